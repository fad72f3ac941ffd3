namespace GalmeLio.Login
{
    partial class FormLogin
    {
        /// <summary>
        ///  Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        ///  Método necessário para suporte do Designer - não modifique 
        ///  o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            textBoxLogin = new TextBox();
            label2 = new Label();
            textBoxSenha = new TextBox();
            buttonEntrar = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(37, 15);
            label1.TabIndex = 0;
            label1.Text = "Login";
            // 
            // textBoxLogin
            // 
            textBoxLogin.Location = new Point(12, 27);
            textBoxLogin.Name = "textBoxLogin";
            textBoxLogin.Size = new Size(260, 23);
            textBoxLogin.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 53);
            label2.Name = "label2";
            label2.Size = new Size(39, 15);
            label2.TabIndex = 2;
            label2.Text = "Senha";
            // 
            // textBoxSenha
            // 
            textBoxSenha.Location = new Point(12, 71);
            textBoxSenha.Name = "textBoxSenha";
            textBoxSenha.Size = new Size(260, 23);
            textBoxSenha.TabIndex = 3;
            textBoxSenha.UseSystemPasswordChar = true;
            // 
            // buttonEntrar
            // 
            buttonEntrar.Location = new Point(187, 100);
            buttonEntrar.Name = "buttonEntrar";
            buttonEntrar.Size = new Size(85, 30);
            buttonEntrar.TabIndex = 4;
            buttonEntrar.Text = "Entrar";
            buttonEntrar.UseVisualStyleBackColor = true;
            buttonEntrar.Click += buttonEntrar_Click;
            // 
            // FormLogin
            // 
            AcceptButton = buttonEntrar;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 141);
            Controls.Add(buttonEntrar);
            Controls.Add(textBoxSenha);
            Controls.Add(label2);
            Controls.Add(textBoxLogin);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox textBoxLogin;
        private Label label2;
        private TextBox textBoxSenha;
        private Button buttonEntrar;
    }
}
