namespace GalmeLio.Gerencial.ControleEmpresa
{
    partial class FormPesquisarEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarEmpresa));
            label1 = new Label();
            textBoxParametroPesquisa = new TextBox();
            buttonPesquisar = new Button();
            groupBox1 = new GroupBox();
            dataGridViewEmpresa = new DataGridView();
            buttonSelecionar = new Button();
            id = new DataGridViewTextBoxColumn();
            nome = new DataGridViewTextBoxColumn();
            tipoDocumento = new DataGridViewTextBoxColumn();
            documento = new DataGridViewTextBoxColumn();
            labelTotalizados = new Label();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewEmpresa).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(200, 15);
            label1.TabIndex = 0;
            label1.Text = "Nome/Documento/CEI/Responsavel";
            // 
            // textBoxParametroPesquisa
            // 
            textBoxParametroPesquisa.Location = new Point(12, 27);
            textBoxParametroPesquisa.Name = "textBoxParametroPesquisa";
            textBoxParametroPesquisa.Size = new Size(344, 23);
            textBoxParametroPesquisa.TabIndex = 1;
            textBoxParametroPesquisa.KeyDown += textBoxParametroPesquisa_KeyDown;
            // 
            // buttonPesquisar
            // 
            buttonPesquisar.Image = (Image)resources.GetObject("buttonPesquisar.Image");
            buttonPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonPesquisar.Location = new Point(362, 22);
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
            groupBox1.Controls.Add(dataGridViewEmpresa);
            groupBox1.Location = new Point(12, 56);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(776, 353);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Empresas";
            // 
            // dataGridViewEmpresa
            // 
            dataGridViewEmpresa.AllowUserToAddRows = false;
            dataGridViewEmpresa.AllowUserToDeleteRows = false;
            dataGridViewEmpresa.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewEmpresa.Columns.AddRange(new DataGridViewColumn[] { id, nome, tipoDocumento, documento });
            dataGridViewEmpresa.Dock = DockStyle.Fill;
            dataGridViewEmpresa.Location = new Point(3, 19);
            dataGridViewEmpresa.MultiSelect = false;
            dataGridViewEmpresa.Name = "dataGridViewEmpresa";
            dataGridViewEmpresa.ReadOnly = true;
            dataGridViewEmpresa.RowTemplate.Height = 25;
            dataGridViewEmpresa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewEmpresa.Size = new Size(770, 331);
            dataGridViewEmpresa.TabIndex = 0;
            dataGridViewEmpresa.DoubleClick += dataGridViewEmpresa_DoubleClick;
            dataGridViewEmpresa.KeyDown += dataGridViewEmpresa_KeyDown;
            // 
            // buttonSelecionar
            // 
            buttonSelecionar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSelecionar.Image = (Image)resources.GetObject("buttonSelecionar.Image");
            buttonSelecionar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonSelecionar.Location = new Point(698, 412);
            buttonSelecionar.Name = "buttonSelecionar";
            buttonSelecionar.Size = new Size(90, 30);
            buttonSelecionar.TabIndex = 4;
            buttonSelecionar.Text = "Selecionar";
            buttonSelecionar.TextAlign = ContentAlignment.MiddleRight;
            buttonSelecionar.UseVisualStyleBackColor = true;
            buttonSelecionar.Click += buttonSelecionar_Click;
            // 
            // id
            // 
            id.HeaderText = "Id";
            id.Name = "id";
            id.ReadOnly = true;
            id.Visible = false;
            // 
            // nome
            // 
            nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nome.HeaderText = "Nome";
            nome.Name = "nome";
            nome.ReadOnly = true;
            // 
            // tipoDocumento
            // 
            tipoDocumento.HeaderText = "Tipo Documento";
            tipoDocumento.Name = "tipoDocumento";
            tipoDocumento.ReadOnly = true;
            // 
            // documento
            // 
            documento.HeaderText = "Documento";
            documento.Name = "documento";
            documento.ReadOnly = true;
            documento.Width = 150;
            // 
            // labelTotalizados
            // 
            labelTotalizados.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelTotalizados.AutoSize = true;
            labelTotalizados.Location = new Point(12, 423);
            labelTotalizados.Name = "labelTotalizados";
            labelTotalizados.Size = new Size(102, 15);
            labelTotalizados.TabIndex = 5;
            labelTotalizados.Text = "Total de Registros:";
            // 
            // FormPesquisarEmpresa
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(labelTotalizados);
            Controls.Add(buttonSelecionar);
            Controls.Add(groupBox1);
            Controls.Add(buttonPesquisar);
            Controls.Add(textBoxParametroPesquisa);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPesquisarEmpresa";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pesquisar Empresa";
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewEmpresa).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox textBoxParametroPesquisa;
        private Button buttonPesquisar;
        private GroupBox groupBox1;
        private DataGridView dataGridViewEmpresa;
        private Button buttonSelecionar;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn tipoDocumento;
        private DataGridViewTextBoxColumn documento;
        private Label labelTotalizados;
    }
}
