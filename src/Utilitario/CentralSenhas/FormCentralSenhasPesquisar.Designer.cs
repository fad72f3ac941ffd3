namespace GalmeLio.Utilitario.CentralSenhas
{
    partial class FormCentralSenhasPesquisar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCentralSenhasPesquisar));
            label1 = new Label();
            textBoxParametroPesquisa = new TextBox();
            buttonPesquisar = new Button();
            groupBox1 = new GroupBox();
            dataGridViewSenhas = new DataGridView();
            senha = new DataGridViewTextBoxColumn();
            nome = new DataGridViewTextBoxColumn();
            documento = new DataGridViewTextBoxColumn();
            descricao = new DataGridViewTextBoxColumn();
            link = new DataGridViewLinkColumn();
            login = new DataGridViewTextBoxColumn();
            copiarSenha = new DataGridViewImageColumn();
            toolTip1 = new ToolTip(components);
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewSenhas).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(164, 15);
            label1.TabIndex = 0;
            label1.Text = "Nome/Documento/Descrição";
            // 
            // textBoxParametroPesquisa
            // 
            textBoxParametroPesquisa.Location = new Point(12, 27);
            textBoxParametroPesquisa.Name = "textBoxParametroPesquisa";
            textBoxParametroPesquisa.Size = new Size(617, 23);
            textBoxParametroPesquisa.TabIndex = 1;
            textBoxParametroPesquisa.KeyDown += textBoxParametroPesquisa_KeyDown;
            // 
            // buttonPesquisar
            // 
            buttonPesquisar.Image = (Image)resources.GetObject("buttonPesquisar.Image");
            buttonPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonPesquisar.Location = new Point(635, 22);
            buttonPesquisar.Name = "buttonPesquisar";
            buttonPesquisar.Size = new Size(85, 30);
            buttonPesquisar.TabIndex = 2;
            buttonPesquisar.Text = "Pesquisar";
            buttonPesquisar.TextAlign = ContentAlignment.MiddleRight;
            buttonPesquisar.UseVisualStyleBackColor = true;
            buttonPesquisar.Click += buttonPesquisar_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(dataGridViewSenhas);
            groupBox1.Location = new Point(12, 56);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1005, 400);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Senhas";
            // 
            // dataGridViewSenhas
            // 
            dataGridViewSenhas.AllowUserToAddRows = false;
            dataGridViewSenhas.AllowUserToDeleteRows = false;
            dataGridViewSenhas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewSenhas.Columns.AddRange(new DataGridViewColumn[] { senha, nome, documento, descricao, link, login, copiarSenha });
            dataGridViewSenhas.Dock = DockStyle.Fill;
            dataGridViewSenhas.Location = new Point(3, 19);
            dataGridViewSenhas.MultiSelect = false;
            dataGridViewSenhas.Name = "dataGridViewSenhas";
            dataGridViewSenhas.ReadOnly = true;
            dataGridViewSenhas.RowTemplate.Height = 25;
            dataGridViewSenhas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewSenhas.Size = new Size(999, 378);
            dataGridViewSenhas.TabIndex = 0;
            dataGridViewSenhas.CellContentClick += dataGridViewSenhas_CellContentClick;
            dataGridViewSenhas.CellFormatting += dataGridViewSenhas_CellFormatting;
            // 
            // senha
            // 
            senha.HeaderText = "Senha";
            senha.Name = "senha";
            senha.ReadOnly = true;
            senha.Visible = false;
            // 
            // nome
            // 
            nome.HeaderText = "Nome";
            nome.Name = "nome";
            nome.ReadOnly = true;
            nome.Width = 250;
            // 
            // documento
            // 
            documento.HeaderText = "Documento";
            documento.Name = "documento";
            documento.ReadOnly = true;
            documento.Width = 120;
            // 
            // descricao
            // 
            descricao.HeaderText = "Descrição";
            descricao.Name = "descricao";
            descricao.ReadOnly = true;
            descricao.Width = 300;
            // 
            // link
            // 
            link.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            link.HeaderText = "Link";
            link.Name = "link";
            link.ReadOnly = true;
            link.Resizable = DataGridViewTriState.True;
            link.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // login
            // 
            login.HeaderText = "Login";
            login.Name = "login";
            login.ReadOnly = true;
            login.Width = 120;
            // 
            // copiarSenha
            // 
            copiarSenha.HeaderText = "Copiar Senha";
            copiarSenha.Image = (Image)resources.GetObject("copiarSenha.Image");
            copiarSenha.Name = "copiarSenha";
            copiarSenha.ReadOnly = true;
            copiarSenha.Resizable = DataGridViewTriState.True;
            copiarSenha.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // toolTip1
            // 
            toolTip1.ToolTipTitle = "Teste";
            // 
            // FormCentralSenhasPesquisar
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1029, 468);
            Controls.Add(groupBox1);
            Controls.Add(buttonPesquisar);
            Controls.Add(textBoxParametroPesquisa);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormCentralSenhasPesquisar";
            Text = "Central de Senhas Pesquisar";
            WindowState = FormWindowState.Maximized;
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewSenhas).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox textBoxParametroPesquisa;
        private Button buttonPesquisar;
        private GroupBox groupBox1;
        private DataGridView dataGridViewSenhas;
        private DataGridViewTextBoxColumn senha;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn documento;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewLinkColumn link;
        private DataGridViewTextBoxColumn login;
        private DataGridViewImageColumn copiarSenha;
        private ToolTip toolTip1;
    }
}
