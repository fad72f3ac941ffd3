namespace GalmeLio.Utilitario.Senhas
{
    partial class FormSenhasCertificado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSenhasCertificado));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxEmpresa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDocumento = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSenha = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.maskedTextBoxVencimento = new System.Windows.Forms.MaskedTextBox();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewCertificados = new System.Windows.Forms.DataGridView();
            this.idCertificado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxHierarquiaCertificado = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonSelecionarArquivoCertificadoDigital = new System.Windows.Forms.Button();
            this.textBoxArquivoCertificadoDigital = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxObservacao = new System.Windows.Forms.TextBox();
            this.buttonExcluir = new System.Windows.Forms.Button();
            this.buttonPesquisarEmpresa = new System.Windows.Forms.Button();
            this.tabControlSenhas = new System.Windows.Forms.TabControl();
            this.tabPageCertificadoDigital = new System.Windows.Forms.TabPage();
            this.buttonCopiarSenha = new System.Windows.Forms.Button();
            this.tabPageSenhasDiversas = new System.Windows.Forms.TabPage();
            this.buttonExcluirSenhasDiversas = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGridViewSenhasDiversas = new System.Windows.Forms.DataGridView();
            this.idSenha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrição = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.caminhoLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxHierarquiaSenhas = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLoginSenhasDiversas = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxObservacaoSenhasDiversas = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonSalvarSenhasDiversas = new System.Windows.Forms.Button();
            this.buttonCancelarSenhasDiversas = new System.Windows.Forms.Button();
            this.buttonAlterarSenhasDiversas = new System.Windows.Forms.Button();
            this.buttonNovoSenhasDiversas = new System.Windows.Forms.Button();
            this.textBoxSenhaSenhasDiversas = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxCaminhoLinkSenhasDiversas = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxDescricaoSenhasDiversas = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxTipoSenhasDiversas = new System.Windows.Forms.ComboBox();
            this.openFileDialogArquivoCertificadoDigital = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCertificados)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControlSenhas.SuspendLayout();
            this.tabPageCertificadoDigital.SuspendLayout();
            this.tabPageSenhasDiversas.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSenhasDiversas)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Empresa";
            // 
            // textBoxEmpresa
            // 
            this.textBoxEmpresa.Enabled = false;
            this.textBoxEmpresa.Location = new System.Drawing.Point(12, 26);
            this.textBoxEmpresa.MaxLength = 100;
            this.textBoxEmpresa.Name = "textBoxEmpresa";
            this.textBoxEmpresa.Size = new System.Drawing.Size(547, 23);
            this.textBoxEmpresa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(565, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "CPF/CNPJ";
            // 
            // textBoxDocumento
            // 
            this.textBoxDocumento.Enabled = false;
            this.textBoxDocumento.Location = new System.Drawing.Point(565, 27);
            this.textBoxDocumento.MaxLength = 20;
            this.textBoxDocumento.Name = "textBoxDocumento";
            this.textBoxDocumento.Size = new System.Drawing.Size(215, 23);
            this.textBoxDocumento.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "Senha";
            // 
            // textBoxSenha
            // 
            this.textBoxSenha.Enabled = false;
            this.textBoxSenha.Location = new System.Drawing.Point(6, 91);
            this.textBoxSenha.MaxLength = 30;
            this.textBoxSenha.Name = "textBoxSenha";
            this.textBoxSenha.Size = new System.Drawing.Size(172, 23);
            this.textBoxSenha.TabIndex = 4;
            this.textBoxSenha.UseSystemPasswordChar = true;
            this.textBoxSenha.Leave += new System.EventHandler(this.textBoxSenha_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(184, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "Vencimento";
            // 
            // maskedTextBoxVencimento
            // 
            this.maskedTextBoxVencimento.Enabled = false;
            this.maskedTextBoxVencimento.Location = new System.Drawing.Point(184, 91);
            this.maskedTextBoxVencimento.Mask = "00/00/0000";
            this.maskedTextBoxVencimento.Name = "maskedTextBoxVencimento";
            this.maskedTextBoxVencimento.Size = new System.Drawing.Size(83, 23);
            this.maskedTextBoxVencimento.TabIndex = 5;
            this.maskedTextBoxVencimento.ValidatingType = typeof(System.DateTime);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovo.Image = ((System.Drawing.Image)(resources.GetObject("buttonNovo.Image")));
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(6, 120);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Size = new System.Drawing.Size(85, 30);
            this.buttonNovo.TabIndex = 7;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = true;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelar.Location = new System.Drawing.Point(784, 120);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(85, 30);
            this.buttonCancelar.TabIndex = 8;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.Image = ((System.Drawing.Image)(resources.GetObject("buttonSalvar.Image")));
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(875, 120);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new System.Drawing.Size(85, 30);
            this.buttonSalvar.TabIndex = 9;
            this.buttonSalvar.Text = "Salvar";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = true;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonGravar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dataGridViewCertificados);
            this.groupBox1.Location = new System.Drawing.Point(6, 167);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1146, 245);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Certificados Cadastrados";
            // 
            // dataGridViewCertificados
            // 
            this.dataGridViewCertificados.AllowUserToAddRows = false;
            this.dataGridViewCertificados.AllowUserToDeleteRows = false;
            this.dataGridViewCertificados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCertificados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idCertificado,
            this.empresa,
            this.documento,
            this.vencimento});
            this.dataGridViewCertificados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCertificados.Location = new System.Drawing.Point(3, 19);
            this.dataGridViewCertificados.MultiSelect = false;
            this.dataGridViewCertificados.Name = "dataGridViewCertificados";
            this.dataGridViewCertificados.ReadOnly = true;
            this.dataGridViewCertificados.RowHeadersVisible = false;
            this.dataGridViewCertificados.RowTemplate.Height = 25;
            this.dataGridViewCertificados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCertificados.Size = new System.Drawing.Size(1140, 223);
            this.dataGridViewCertificados.TabIndex = 12;
            this.dataGridViewCertificados.SelectionChanged += new System.EventHandler(this.dataGridViewCertificados_SelectionChanged);
            // 
            // idCertificado
            // 
            this.idCertificado.HeaderText = "idCertificado";
            this.idCertificado.Name = "idCertificado";
            this.idCertificado.ReadOnly = true;
            this.idCertificado.Visible = false;
            // 
            // empresa
            // 
            this.empresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.empresa.HeaderText = "Empresa";
            this.empresa.Name = "empresa";
            this.empresa.ReadOnly = true;
            // 
            // documento
            // 
            this.documento.HeaderText = "Documento";
            this.documento.Name = "documento";
            this.documento.ReadOnly = true;
            this.documento.Width = 200;
            // 
            // vencimento
            // 
            this.vencimento.HeaderText = "Vencimento";
            this.vencimento.Name = "vencimento";
            this.vencimento.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxHierarquiaCertificado);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.buttonSelecionarArquivoCertificadoDigital);
            this.groupBox2.Controls.Add(this.textBoxArquivoCertificadoDigital);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBoxObservacao);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBoxSenha);
            this.groupBox2.Controls.Add(this.buttonCancelar);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.buttonSalvar);
            this.groupBox2.Controls.Add(this.maskedTextBoxVencimento);
            this.groupBox2.Controls.Add(this.buttonNovo);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(966, 155);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Certificado Digital";
            // 
            // comboBoxHierarquiaCertificado
            // 
            this.comboBoxHierarquiaCertificado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHierarquiaCertificado.Enabled = false;
            this.comboBoxHierarquiaCertificado.FormattingEnabled = true;
            this.comboBoxHierarquiaCertificado.Location = new System.Drawing.Point(6, 37);
            this.comboBoxHierarquiaCertificado.Name = "comboBoxHierarquiaCertificado";
            this.comboBoxHierarquiaCertificado.Size = new System.Drawing.Size(172, 23);
            this.comboBoxHierarquiaCertificado.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 15);
            this.label14.TabIndex = 13;
            this.label14.Text = "Grupo Usuário (Acesso)";
            // 
            // buttonSelecionarArquivoCertificadoDigital
            // 
            this.buttonSelecionarArquivoCertificadoDigital.Enabled = false;
            this.buttonSelecionarArquivoCertificadoDigital.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelecionarArquivoCertificadoDigital.Image")));
            this.buttonSelecionarArquivoCertificadoDigital.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelecionarArquivoCertificadoDigital.Location = new System.Drawing.Point(825, 32);
            this.buttonSelecionarArquivoCertificadoDigital.Name = "buttonSelecionarArquivoCertificadoDigital";
            this.buttonSelecionarArquivoCertificadoDigital.Size = new System.Drawing.Size(135, 30);
            this.buttonSelecionarArquivoCertificadoDigital.TabIndex = 3;
            this.buttonSelecionarArquivoCertificadoDigital.Text = "Selecionar Arquivo";
            this.buttonSelecionarArquivoCertificadoDigital.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionarArquivoCertificadoDigital.UseVisualStyleBackColor = true;
            this.buttonSelecionarArquivoCertificadoDigital.Click += new System.EventHandler(this.buttonSelecionarArquivoCertificadoDigital_Click);
            // 
            // textBoxArquivoCertificadoDigital
            // 
            this.textBoxArquivoCertificadoDigital.Enabled = false;
            this.textBoxArquivoCertificadoDigital.Location = new System.Drawing.Point(184, 37);
            this.textBoxArquivoCertificadoDigital.Name = "textBoxArquivoCertificadoDigital";
            this.textBoxArquivoCertificadoDigital.Size = new System.Drawing.Size(635, 23);
            this.textBoxArquivoCertificadoDigital.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(184, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 15);
            this.label13.TabIndex = 11;
            this.label13.Text = "Arquivo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(273, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = "Observação";
            // 
            // textBoxObservacao
            // 
            this.textBoxObservacao.Enabled = false;
            this.textBoxObservacao.Location = new System.Drawing.Point(273, 91);
            this.textBoxObservacao.MaxLength = 50;
            this.textBoxObservacao.Name = "textBoxObservacao";
            this.textBoxObservacao.Size = new System.Drawing.Size(687, 23);
            this.textBoxObservacao.TabIndex = 6;
            // 
            // buttonExcluir
            // 
            this.buttonExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcluir.Image = ((System.Drawing.Image)(resources.GetObject("buttonExcluir.Image")));
            this.buttonExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcluir.Location = new System.Drawing.Point(1067, 418);
            this.buttonExcluir.Name = "buttonExcluir";
            this.buttonExcluir.Size = new System.Drawing.Size(85, 30);
            this.buttonExcluir.TabIndex = 10;
            this.buttonExcluir.Text = "Excluir";
            this.buttonExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExcluir.UseVisualStyleBackColor = true;
            this.buttonExcluir.Click += new System.EventHandler(this.buttonExcluir_Click);
            // 
            // buttonPesquisarEmpresa
            // 
            this.buttonPesquisarEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("buttonPesquisarEmpresa.Image")));
            this.buttonPesquisarEmpresa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPesquisarEmpresa.Location = new System.Drawing.Point(786, 22);
            this.buttonPesquisarEmpresa.Name = "buttonPesquisarEmpresa";
            this.buttonPesquisarEmpresa.Size = new System.Drawing.Size(137, 30);
            this.buttonPesquisarEmpresa.TabIndex = 1;
            this.buttonPesquisarEmpresa.Text = "Pesquisar Empresa";
            this.buttonPesquisarEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPesquisarEmpresa.UseVisualStyleBackColor = true;
            this.buttonPesquisarEmpresa.Click += new System.EventHandler(this.buttonPesquisarEmpresa_Click);
            // 
            // tabControlSenhas
            // 
            this.tabControlSenhas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSenhas.Controls.Add(this.tabPageCertificadoDigital);
            this.tabControlSenhas.Controls.Add(this.tabPageSenhasDiversas);
            this.tabControlSenhas.Location = new System.Drawing.Point(12, 58);
            this.tabControlSenhas.Name = "tabControlSenhas";
            this.tabControlSenhas.SelectedIndex = 0;
            this.tabControlSenhas.Size = new System.Drawing.Size(1166, 482);
            this.tabControlSenhas.TabIndex = 11;
            // 
            // tabPageCertificadoDigital
            // 
            this.tabPageCertificadoDigital.Controls.Add(this.buttonCopiarSenha);
            this.tabPageCertificadoDigital.Controls.Add(this.groupBox2);
            this.tabPageCertificadoDigital.Controls.Add(this.groupBox1);
            this.tabPageCertificadoDigital.Controls.Add(this.buttonExcluir);
            this.tabPageCertificadoDigital.Location = new System.Drawing.Point(4, 24);
            this.tabPageCertificadoDigital.Name = "tabPageCertificadoDigital";
            this.tabPageCertificadoDigital.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCertificadoDigital.Size = new System.Drawing.Size(1158, 454);
            this.tabPageCertificadoDigital.TabIndex = 0;
            this.tabPageCertificadoDigital.Text = "Certificado Digital";
            this.tabPageCertificadoDigital.UseVisualStyleBackColor = true;
            // 
            // buttonCopiarSenha
            // 
            this.buttonCopiarSenha.Image = ((System.Drawing.Image)(resources.GetObject("buttonCopiarSenha.Image")));
            this.buttonCopiarSenha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCopiarSenha.Location = new System.Drawing.Point(1043, 126);
            this.buttonCopiarSenha.Name = "buttonCopiarSenha";
            this.buttonCopiarSenha.Size = new System.Drawing.Size(109, 30);
            this.buttonCopiarSenha.TabIndex = 11;
            this.buttonCopiarSenha.Text = "Copiar Senha";
            this.buttonCopiarSenha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCopiarSenha.UseVisualStyleBackColor = true;
            this.buttonCopiarSenha.Click += new System.EventHandler(this.buttonCopiarSenha_Click);
            // 
            // tabPageSenhasDiversas
            // 
            this.tabPageSenhasDiversas.Controls.Add(this.buttonExcluirSenhasDiversas);
            this.tabPageSenhasDiversas.Controls.Add(this.groupBox4);
            this.tabPageSenhasDiversas.Controls.Add(this.groupBox3);
            this.tabPageSenhasDiversas.Location = new System.Drawing.Point(4, 24);
            this.tabPageSenhasDiversas.Name = "tabPageSenhasDiversas";
            this.tabPageSenhasDiversas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSenhasDiversas.Size = new System.Drawing.Size(1158, 454);
            this.tabPageSenhasDiversas.TabIndex = 1;
            this.tabPageSenhasDiversas.Text = "Senhas Diversas";
            this.tabPageSenhasDiversas.UseVisualStyleBackColor = true;
            // 
            // buttonExcluirSenhasDiversas
            // 
            this.buttonExcluirSenhasDiversas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcluirSenhasDiversas.Image = ((System.Drawing.Image)(resources.GetObject("buttonExcluirSenhasDiversas.Image")));
            this.buttonExcluirSenhasDiversas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcluirSenhasDiversas.Location = new System.Drawing.Point(1067, 418);
            this.buttonExcluirSenhasDiversas.Name = "buttonExcluirSenhasDiversas";
            this.buttonExcluirSenhasDiversas.Size = new System.Drawing.Size(85, 30);
            this.buttonExcluirSenhasDiversas.TabIndex = 12;
            this.buttonExcluirSenhasDiversas.Text = "Excluir";
            this.buttonExcluirSenhasDiversas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExcluirSenhasDiversas.UseVisualStyleBackColor = true;
            this.buttonExcluirSenhasDiversas.Click += new System.EventHandler(this.buttonExcluirSenhasDiversas_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dataGridViewSenhasDiversas);
            this.groupBox4.Location = new System.Drawing.Point(6, 208);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1146, 204);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Senhas Salvas";
            // 
            // dataGridViewSenhasDiversas
            // 
            this.dataGridViewSenhasDiversas.AllowUserToAddRows = false;
            this.dataGridViewSenhasDiversas.AllowUserToDeleteRows = false;
            this.dataGridViewSenhasDiversas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSenhasDiversas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idSenha,
            this.tipo,
            this.descrição,
            this.caminhoLink,
            this.login,
            this.observacao});
            this.dataGridViewSenhasDiversas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSenhasDiversas.Location = new System.Drawing.Point(3, 19);
            this.dataGridViewSenhasDiversas.MultiSelect = false;
            this.dataGridViewSenhasDiversas.Name = "dataGridViewSenhasDiversas";
            this.dataGridViewSenhasDiversas.ReadOnly = true;
            this.dataGridViewSenhasDiversas.RowHeadersVisible = false;
            this.dataGridViewSenhasDiversas.RowTemplate.Height = 25;
            this.dataGridViewSenhasDiversas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSenhasDiversas.Size = new System.Drawing.Size(1140, 182);
            this.dataGridViewSenhasDiversas.TabIndex = 0;
            this.dataGridViewSenhasDiversas.SelectionChanged += new System.EventHandler(this.dataGridViewSenhasDiversas_SelectionChanged);
            // 
            // idSenha
            // 
            this.idSenha.HeaderText = "Id";
            this.idSenha.Name = "idSenha";
            this.idSenha.ReadOnly = true;
            this.idSenha.Visible = false;
            // 
            // tipo
            // 
            this.tipo.HeaderText = "Tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            // 
            // descrição
            // 
            this.descrição.HeaderText = "Descrição";
            this.descrição.Name = "descrição";
            this.descrição.ReadOnly = true;
            this.descrição.Width = 200;
            // 
            // caminhoLink
            // 
            this.caminhoLink.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.caminhoLink.HeaderText = "Caminho/Link";
            this.caminhoLink.Name = "caminhoLink";
            this.caminhoLink.ReadOnly = true;
            // 
            // login
            // 
            this.login.HeaderText = "Login";
            this.login.Name = "login";
            this.login.ReadOnly = true;
            // 
            // observacao
            // 
            this.observacao.HeaderText = "Observação";
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            this.observacao.Width = 200;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxHierarquiaSenhas);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBoxLoginSenhasDiversas);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBoxObservacaoSenhasDiversas);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.buttonSalvarSenhasDiversas);
            this.groupBox3.Controls.Add(this.buttonCancelarSenhasDiversas);
            this.groupBox3.Controls.Add(this.buttonAlterarSenhasDiversas);
            this.groupBox3.Controls.Add(this.buttonNovoSenhasDiversas);
            this.groupBox3.Controls.Add(this.textBoxSenhaSenhasDiversas);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBoxCaminhoLinkSenhasDiversas);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxDescricaoSenhasDiversas);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.comboBoxTipoSenhasDiversas);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1146, 196);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Senhas Diversas";
            // 
            // comboBoxHierarquiaSenhas
            // 
            this.comboBoxHierarquiaSenhas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHierarquiaSenhas.Enabled = false;
            this.comboBoxHierarquiaSenhas.FormattingEnabled = true;
            this.comboBoxHierarquiaSenhas.Location = new System.Drawing.Point(6, 37);
            this.comboBoxHierarquiaSenhas.Name = "comboBoxHierarquiaSenhas";
            this.comboBoxHierarquiaSenhas.Size = new System.Drawing.Size(173, 23);
            this.comboBoxHierarquiaSenhas.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "Grupo Usuário (Acesso)";
            // 
            // textBoxLoginSenhasDiversas
            // 
            this.textBoxLoginSenhasDiversas.Enabled = false;
            this.textBoxLoginSenhasDiversas.Location = new System.Drawing.Point(6, 125);
            this.textBoxLoginSenhasDiversas.MaxLength = 100;
            this.textBoxLoginSenhasDiversas.Name = "textBoxLoginSenhasDiversas";
            this.textBoxLoginSenhasDiversas.Size = new System.Drawing.Size(376, 23);
            this.textBoxLoginSenhasDiversas.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 15);
            this.label12.TabIndex = 13;
            this.label12.Text = "Login";
            // 
            // textBoxObservacaoSenhasDiversas
            // 
            this.textBoxObservacaoSenhasDiversas.Enabled = false;
            this.textBoxObservacaoSenhasDiversas.Location = new System.Drawing.Point(576, 125);
            this.textBoxObservacaoSenhasDiversas.MaxLength = 100;
            this.textBoxObservacaoSenhasDiversas.Name = "textBoxObservacaoSenhasDiversas";
            this.textBoxObservacaoSenhasDiversas.Size = new System.Drawing.Size(564, 23);
            this.textBoxObservacaoSenhasDiversas.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(576, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 15);
            this.label11.TabIndex = 11;
            this.label11.Text = "Observação";
            // 
            // buttonSalvarSenhasDiversas
            // 
            this.buttonSalvarSenhasDiversas.Image = ((System.Drawing.Image)(resources.GetObject("buttonSalvarSenhasDiversas.Image")));
            this.buttonSalvarSenhasDiversas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvarSenhasDiversas.Location = new System.Drawing.Point(1055, 154);
            this.buttonSalvarSenhasDiversas.Name = "buttonSalvarSenhasDiversas";
            this.buttonSalvarSenhasDiversas.Size = new System.Drawing.Size(85, 30);
            this.buttonSalvarSenhasDiversas.TabIndex = 10;
            this.buttonSalvarSenhasDiversas.Text = "Salvar";
            this.buttonSalvarSenhasDiversas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvarSenhasDiversas.UseVisualStyleBackColor = true;
            this.buttonSalvarSenhasDiversas.Click += new System.EventHandler(this.buttonSalvarSenhasDiversas_Click);
            // 
            // buttonCancelarSenhasDiversas
            // 
            this.buttonCancelarSenhasDiversas.Location = new System.Drawing.Point(964, 154);
            this.buttonCancelarSenhasDiversas.Name = "buttonCancelarSenhasDiversas";
            this.buttonCancelarSenhasDiversas.Size = new System.Drawing.Size(85, 30);
            this.buttonCancelarSenhasDiversas.TabIndex = 9;
            this.buttonCancelarSenhasDiversas.Text = "Cancelar";
            this.buttonCancelarSenhasDiversas.UseVisualStyleBackColor = true;
            this.buttonCancelarSenhasDiversas.Click += new System.EventHandler(this.buttonCancelarSenhasDiversas_Click);
            // 
            // buttonAlterarSenhasDiversas
            // 
            this.buttonAlterarSenhasDiversas.Image = ((System.Drawing.Image)(resources.GetObject("buttonAlterarSenhasDiversas.Image")));
            this.buttonAlterarSenhasDiversas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAlterarSenhasDiversas.Location = new System.Drawing.Point(97, 154);
            this.buttonAlterarSenhasDiversas.Name = "buttonAlterarSenhasDiversas";
            this.buttonAlterarSenhasDiversas.Size = new System.Drawing.Size(85, 30);
            this.buttonAlterarSenhasDiversas.TabIndex = 8;
            this.buttonAlterarSenhasDiversas.Text = "Alterar";
            this.buttonAlterarSenhasDiversas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAlterarSenhasDiversas.UseVisualStyleBackColor = true;
            this.buttonAlterarSenhasDiversas.Click += new System.EventHandler(this.buttonAlterarSenhasDiversas_Click);
            // 
            // buttonNovoSenhasDiversas
            // 
            this.buttonNovoSenhasDiversas.Image = ((System.Drawing.Image)(resources.GetObject("buttonNovoSenhasDiversas.Image")));
            this.buttonNovoSenhasDiversas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovoSenhasDiversas.Location = new System.Drawing.Point(6, 154);
            this.buttonNovoSenhasDiversas.Name = "buttonNovoSenhasDiversas";
            this.buttonNovoSenhasDiversas.Size = new System.Drawing.Size(85, 30);
            this.buttonNovoSenhasDiversas.TabIndex = 7;
            this.buttonNovoSenhasDiversas.Text = "Novo";
            this.buttonNovoSenhasDiversas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovoSenhasDiversas.UseVisualStyleBackColor = true;
            this.buttonNovoSenhasDiversas.Click += new System.EventHandler(this.buttonNovoSenhasDiversas_Click);
            // 
            // textBoxSenhaSenhasDiversas
            // 
            this.textBoxSenhaSenhasDiversas.Enabled = false;
            this.textBoxSenhaSenhasDiversas.Location = new System.Drawing.Point(388, 125);
            this.textBoxSenhaSenhasDiversas.MaxLength = 30;
            this.textBoxSenhaSenhasDiversas.Name = "textBoxSenhaSenhasDiversas";
            this.textBoxSenhaSenhasDiversas.Size = new System.Drawing.Size(182, 23);
            this.textBoxSenhaSenhasDiversas.TabIndex = 5;
            this.textBoxSenhaSenhasDiversas.UseSystemPasswordChar = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(388, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 15);
            this.label10.TabIndex = 5;
            this.label10.Text = "Senha";
            // 
            // textBoxCaminhoLinkSenhasDiversas
            // 
            this.textBoxCaminhoLinkSenhasDiversas.Enabled = false;
            this.textBoxCaminhoLinkSenhasDiversas.Location = new System.Drawing.Point(6, 81);
            this.textBoxCaminhoLinkSenhasDiversas.MaxLength = 1000;
            this.textBoxCaminhoLinkSenhasDiversas.Name = "textBoxCaminhoLinkSenhasDiversas";
            this.textBoxCaminhoLinkSenhasDiversas.Size = new System.Drawing.Size(1134, 23);
            this.textBoxCaminhoLinkSenhasDiversas.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 15);
            this.label9.TabIndex = 3;
            this.label9.Text = "Caminho/Link";
            // 
            // textBoxDescricaoSenhasDiversas
            // 
            this.textBoxDescricaoSenhasDiversas.Enabled = false;
            this.textBoxDescricaoSenhasDiversas.Location = new System.Drawing.Point(327, 37);
            this.textBoxDescricaoSenhasDiversas.MaxLength = 100;
            this.textBoxDescricaoSenhasDiversas.Name = "textBoxDescricaoSenhasDiversas";
            this.textBoxDescricaoSenhasDiversas.Size = new System.Drawing.Size(551, 23);
            this.textBoxDescricaoSenhasDiversas.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(327, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 15);
            this.label8.TabIndex = 1;
            this.label8.Text = "Descrição";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(185, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "Tipo";
            // 
            // comboBoxTipoSenhasDiversas
            // 
            this.comboBoxTipoSenhasDiversas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoSenhasDiversas.Enabled = false;
            this.comboBoxTipoSenhasDiversas.FormattingEnabled = true;
            this.comboBoxTipoSenhasDiversas.Items.AddRange(new object[] {
            "Programa",
            "Site"});
            this.comboBoxTipoSenhasDiversas.Location = new System.Drawing.Point(185, 37);
            this.comboBoxTipoSenhasDiversas.Name = "comboBoxTipoSenhasDiversas";
            this.comboBoxTipoSenhasDiversas.Size = new System.Drawing.Size(136, 23);
            this.comboBoxTipoSenhasDiversas.TabIndex = 1;
            // 
            // openFileDialogArquivoCertificadoDigital
            // 
            this.openFileDialogArquivoCertificadoDigital.FileName = "openFileDialogArquivoCertificadoDigital";
            this.openFileDialogArquivoCertificadoDigital.Filter = "Certificado Digital|*.pfx;*.p12";
            // 
            // FormSenhasCertificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 552);
            this.Controls.Add(this.tabControlSenhas);
            this.Controls.Add(this.buttonPesquisarEmpresa);
            this.Controls.Add(this.textBoxDocumento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxEmpresa);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSenhasCertificado";
            this.Text = "SYSPASS Cofre de Senhas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCertificados)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControlSenhas.ResumeLayout(false);
            this.tabPageCertificadoDigital.ResumeLayout(false);
            this.tabPageSenhasDiversas.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSenhasDiversas)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxEmpresa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxDocumento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSenha;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxVencimento;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridViewCertificados;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonExcluir;
        private System.Windows.Forms.Button buttonPesquisarEmpresa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxObservacao;
        private System.Windows.Forms.TabControl tabControlSenhas;
        private System.Windows.Forms.TabPage tabPageCertificadoDigital;
        private System.Windows.Forms.TabPage tabPageSenhasDiversas;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxTipoSenhasDiversas;
        private System.Windows.Forms.Button buttonExcluirSenhasDiversas;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonSalvarSenhasDiversas;
        private System.Windows.Forms.Button buttonCancelarSenhasDiversas;
        private System.Windows.Forms.Button buttonAlterarSenhasDiversas;
        private System.Windows.Forms.Button buttonNovoSenhasDiversas;
        private System.Windows.Forms.TextBox textBoxSenhaSenhasDiversas;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxCaminhoLinkSenhasDiversas;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxDescricaoSenhasDiversas;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxObservacaoSenhasDiversas;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dataGridViewSenhasDiversas;
        private System.Windows.Forms.TextBox textBoxLoginSenhasDiversas;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonSelecionarArquivoCertificadoDigital;
        private System.Windows.Forms.TextBox textBoxArquivoCertificadoDigital;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCertificado;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimento;
        private System.Windows.Forms.OpenFileDialog openFileDialogArquivoCertificadoDigital;
        private System.Windows.Forms.Button buttonCopiarSenha;
        private System.Windows.Forms.ComboBox comboBoxHierarquiaSenhas;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn idSenha;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrição;
        private System.Windows.Forms.DataGridViewTextBoxColumn caminhoLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn login;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao;
        private System.Windows.Forms.ComboBox comboBoxHierarquiaCertificado;
        private System.Windows.Forms.Label label14;
    }
}
