using System.ComponentModel;

namespace GalmeLio.Utilitario.CertificadoDigital
{
    public partial class FormDescricaoInstalação : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private RichTextBox richTextBoxDescricaoUsuario;
        private Button buttonConfirmar;
        

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDescricaoInstalação));
            richTextBoxDescricaoUsuario = new RichTextBox();
            buttonConfirmar = new Button();
            labelInstaladoPara = new Label();
            label1 = new Label();
            comboBoxInstaladoPara = new ComboBox();
            SuspendLayout();
            // 
            // richTextBoxDescricaoUsuario
            // 
            richTextBoxDescricaoUsuario.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richTextBoxDescricaoUsuario.Location = new Point(12, 71);
            richTextBoxDescricaoUsuario.MaxLength = 200;
            richTextBoxDescricaoUsuario.Name = "richTextBoxDescricaoUsuario";
            richTextBoxDescricaoUsuario.Size = new Size(606, 114);
            richTextBoxDescricaoUsuario.TabIndex = 2;
            richTextBoxDescricaoUsuario.Text = "";
            // 
            // buttonConfirmar
            // 
            buttonConfirmar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonConfirmar.Image = (Image)resources.GetObject("buttonConfirmar.Image");
            buttonConfirmar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonConfirmar.Location = new Point(533, 191);
            buttonConfirmar.Name = "buttonConfirmar";
            buttonConfirmar.Size = new Size(85, 30);
            buttonConfirmar.TabIndex = 3;
            buttonConfirmar.Text = "Instalar";
            buttonConfirmar.TextAlign = ContentAlignment.MiddleRight;
            buttonConfirmar.UseVisualStyleBackColor = true;
            buttonConfirmar.Click += buttonConfirmar_Click;
            // 
            // labelInstaladoPara
            // 
            labelInstaladoPara.AutoSize = true;
            labelInstaladoPara.Location = new Point(12, 9);
            labelInstaladoPara.Name = "labelInstaladoPara";
            labelInstaladoPara.Size = new Size(81, 15);
            labelInstaladoPara.TabIndex = 4;
            labelInstaladoPara.Text = "Instalado para";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 53);
            label1.Name = "label1";
            label1.Size = new Size(58, 15);
            label1.TabIndex = 5;
            label1.Text = "Descrição";
            // 
            // comboBoxInstaladoPara
            // 
            comboBoxInstaladoPara.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxInstaladoPara.FormattingEnabled = true;
            comboBoxInstaladoPara.Items.AddRange(new object[] { "Consultar", "Transmitir", "Retificar", "Assinar" });
            comboBoxInstaladoPara.Location = new Point(12, 27);
            comboBoxInstaladoPara.Name = "comboBoxInstaladoPara";
            comboBoxInstaladoPara.Size = new Size(341, 23);
            comboBoxInstaladoPara.TabIndex = 1;
            // 
            // FormDescricaoInstalação
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(630, 229);
            Controls.Add(comboBoxInstaladoPara);
            Controls.Add(label1);
            Controls.Add(labelInstaladoPara);
            Controls.Add(richTextBoxDescricaoUsuario);
            Controls.Add(buttonConfirmar);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDescricaoInstalação";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Descreva o motivo da instalação deste Certificado Digital";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label labelInstaladoPara;
        private Label label1;
        private ComboBox comboBoxInstaladoPara;


        public string DescricaoUsuario { get; set; }
        public string InstaladoPara { get; set; }

        public FormDescricaoInstalação(string acao)
        {
            InitializeComponent();
            if(acao == "InstalarCertificado")
            {
                this.Text = "Descreva o motivo da instalação deste Certificado Digital";
                buttonConfirmar.Text = "Instalar";
            }
            else if (acao == "CopiarSenha")
            {
                this.Text = "Descreva o motivo da copia da senha deste Certificado Digital";
                labelInstaladoPara.Text = "Copiado para";
                buttonConfirmar.Text = "Copiar";
            }

        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            if (richTextBoxDescricaoUsuario.Text.Trim().Length >= 10 && richTextBoxDescricaoUsuario.Text.Length <= 200 && comboBoxInstaladoPara.SelectedItem != null)
            {
                DescricaoUsuario = richTextBoxDescricaoUsuario.Text;
                InstaladoPara = comboBoxInstaladoPara.GetItemText(comboBoxInstaladoPara.SelectedItem);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Campo obrigatório:"
                    + "\n -  Instalado para" 
                    + "\n -  Descrição"
                    + "\n* O campo Descrição deve ter pelo menos 10 caracteres.", 
                    "Descrição da Instalação");
            }
        }
    }
}
