namespace GalmeLio.Manutencao.PDF
{
    partial class FormPDF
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPDF));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageUnir = new System.Windows.Forms.TabPage();
            this.buttonMoverParaBaixo = new System.Windows.Forms.Button();
            this.buttonMoverParaCima = new System.Windows.Forms.Button();
            this.buttonJuntarPDF = new System.Windows.Forms.Button();
            this.buttonRemover = new System.Windows.Forms.Button();
            this.buttonAdicionar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewArquivos = new System.Windows.Forms.DataGridView();
            this.arquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageSeparar = new System.Windows.Forms.TabPage();
            this.buttonDestino = new System.Windows.Forms.Button();
            this.textBoxDestinoSeparar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonPDFOrigem = new System.Windows.Forms.Button();
            this.buttonSeparar = new System.Windows.Forms.Button();
            this.textBoxArquivoSeparar = new System.Windows.Forms.TextBox();
            this.openFileDialogArquivoPDF = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogPasta = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPageUnir.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewArquivos)).BeginInit();
            this.tabPageSeparar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageUnir);
            this.tabControl1.Controls.Add(this.tabPageSeparar);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 426);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageUnir
            // 
            this.tabPageUnir.Controls.Add(this.buttonMoverParaBaixo);
            this.tabPageUnir.Controls.Add(this.buttonMoverParaCima);
            this.tabPageUnir.Controls.Add(this.buttonJuntarPDF);
            this.tabPageUnir.Controls.Add(this.buttonRemover);
            this.tabPageUnir.Controls.Add(this.buttonAdicionar);
            this.tabPageUnir.Controls.Add(this.groupBox1);
            this.tabPageUnir.Location = new System.Drawing.Point(4, 24);
            this.tabPageUnir.Name = "tabPageUnir";
            this.tabPageUnir.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUnir.Size = new System.Drawing.Size(768, 398);
            this.tabPageUnir.TabIndex = 0;
            this.tabPageUnir.Text = "Unir";
            this.tabPageUnir.UseVisualStyleBackColor = true;
            // 
            // buttonMoverParaBaixo
            // 
            this.buttonMoverParaBaixo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonMoverParaBaixo.Image = ((System.Drawing.Image)(resources.GetObject("buttonMoverParaBaixo.Image")));
            this.buttonMoverParaBaixo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMoverParaBaixo.Location = new System.Drawing.Point(672, 211);
            this.buttonMoverParaBaixo.Name = "buttonMoverParaBaixo";
            this.buttonMoverParaBaixo.Size = new System.Drawing.Size(30, 30);
            this.buttonMoverParaBaixo.TabIndex = 5;
            this.buttonMoverParaBaixo.UseVisualStyleBackColor = true;
            this.buttonMoverParaBaixo.Click += new System.EventHandler(this.buttonMoverParaBaixo_Click);
            // 
            // buttonMoverParaCima
            // 
            this.buttonMoverParaCima.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonMoverParaCima.Image = ((System.Drawing.Image)(resources.GetObject("buttonMoverParaCima.Image")));
            this.buttonMoverParaCima.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMoverParaCima.Location = new System.Drawing.Point(672, 175);
            this.buttonMoverParaCima.Name = "buttonMoverParaCima";
            this.buttonMoverParaCima.Size = new System.Drawing.Size(30, 30);
            this.buttonMoverParaCima.TabIndex = 4;
            this.buttonMoverParaCima.UseVisualStyleBackColor = true;
            this.buttonMoverParaCima.Click += new System.EventHandler(this.buttonMoverParaCima_Click);
            // 
            // buttonJuntarPDF
            // 
            this.buttonJuntarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonJuntarPDF.Image = ((System.Drawing.Image)(resources.GetObject("buttonJuntarPDF.Image")));
            this.buttonJuntarPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonJuntarPDF.Location = new System.Drawing.Point(672, 362);
            this.buttonJuntarPDF.Name = "buttonJuntarPDF";
            this.buttonJuntarPDF.Size = new System.Drawing.Size(90, 30);
            this.buttonJuntarPDF.TabIndex = 3;
            this.buttonJuntarPDF.Text = "Unir";
            this.buttonJuntarPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonJuntarPDF.UseVisualStyleBackColor = true;
            this.buttonJuntarPDF.Click += new System.EventHandler(this.buttonJuntarPDF_Click);
            // 
            // buttonRemover
            // 
            this.buttonRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemover.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemover.Image")));
            this.buttonRemover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemover.Location = new System.Drawing.Point(672, 49);
            this.buttonRemover.Name = "buttonRemover";
            this.buttonRemover.Size = new System.Drawing.Size(90, 30);
            this.buttonRemover.TabIndex = 2;
            this.buttonRemover.Text = "Remover";
            this.buttonRemover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRemover.UseVisualStyleBackColor = true;
            this.buttonRemover.Click += new System.EventHandler(this.buttonRemover_Click);
            // 
            // buttonAdicionar
            // 
            this.buttonAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdicionar.Image")));
            this.buttonAdicionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdicionar.Location = new System.Drawing.Point(672, 13);
            this.buttonAdicionar.Name = "buttonAdicionar";
            this.buttonAdicionar.Size = new System.Drawing.Size(90, 30);
            this.buttonAdicionar.TabIndex = 1;
            this.buttonAdicionar.Text = "Adicionar";
            this.buttonAdicionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAdicionar.UseVisualStyleBackColor = true;
            this.buttonAdicionar.Click += new System.EventHandler(this.buttonAdicionar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dataGridViewArquivos);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 386);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Arquivos";
            // 
            // dataGridViewArquivos
            // 
            this.dataGridViewArquivos.AllowUserToAddRows = false;
            this.dataGridViewArquivos.AllowUserToDeleteRows = false;
            this.dataGridViewArquivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewArquivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.arquivo});
            this.dataGridViewArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewArquivos.Location = new System.Drawing.Point(3, 19);
            this.dataGridViewArquivos.Name = "dataGridViewArquivos";
            this.dataGridViewArquivos.ReadOnly = true;
            this.dataGridViewArquivos.RowHeadersVisible = false;
            this.dataGridViewArquivos.RowTemplate.Height = 25;
            this.dataGridViewArquivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewArquivos.Size = new System.Drawing.Size(654, 364);
            this.dataGridViewArquivos.TabIndex = 0;
            // 
            // arquivo
            // 
            this.arquivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.arquivo.HeaderText = "Arquivo";
            this.arquivo.Name = "arquivo";
            this.arquivo.ReadOnly = true;
            // 
            // tabPageSeparar
            // 
            this.tabPageSeparar.Controls.Add(this.buttonDestino);
            this.tabPageSeparar.Controls.Add(this.textBoxDestinoSeparar);
            this.tabPageSeparar.Controls.Add(this.label3);
            this.tabPageSeparar.Controls.Add(this.label1);
            this.tabPageSeparar.Controls.Add(this.buttonPDFOrigem);
            this.tabPageSeparar.Controls.Add(this.buttonSeparar);
            this.tabPageSeparar.Controls.Add(this.textBoxArquivoSeparar);
            this.tabPageSeparar.Location = new System.Drawing.Point(4, 24);
            this.tabPageSeparar.Name = "tabPageSeparar";
            this.tabPageSeparar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSeparar.Size = new System.Drawing.Size(768, 398);
            this.tabPageSeparar.TabIndex = 1;
            this.tabPageSeparar.Text = "Separar";
            this.tabPageSeparar.UseVisualStyleBackColor = true;
            // 
            // buttonDestino
            // 
            this.buttonDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDestino.Image = ((System.Drawing.Image)(resources.GetObject("buttonDestino.Image")));
            this.buttonDestino.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDestino.Location = new System.Drawing.Point(672, 81);
            this.buttonDestino.Name = "buttonDestino";
            this.buttonDestino.Size = new System.Drawing.Size(90, 30);
            this.buttonDestino.TabIndex = 8;
            this.buttonDestino.Text = "Destino";
            this.buttonDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDestino.UseVisualStyleBackColor = true;
            this.buttonDestino.Click += new System.EventHandler(this.buttonDestino_Click);
            // 
            // textBoxDestinoSeparar
            // 
            this.textBoxDestinoSeparar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDestinoSeparar.Location = new System.Drawing.Point(6, 86);
            this.textBoxDestinoSeparar.Name = "textBoxDestinoSeparar";
            this.textBoxDestinoSeparar.Size = new System.Drawing.Size(660, 23);
            this.textBoxDestinoSeparar.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Selecione a pasta de destino";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "Arquivo para ser separado";
            // 
            // buttonPDFOrigem
            // 
            this.buttonPDFOrigem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPDFOrigem.Image = ((System.Drawing.Image)(resources.GetObject("buttonPDFOrigem.Image")));
            this.buttonPDFOrigem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPDFOrigem.Location = new System.Drawing.Point(672, 16);
            this.buttonPDFOrigem.Name = "buttonPDFOrigem";
            this.buttonPDFOrigem.Size = new System.Drawing.Size(90, 30);
            this.buttonPDFOrigem.TabIndex = 3;
            this.buttonPDFOrigem.Text = "Arquivo";
            this.buttonPDFOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPDFOrigem.UseVisualStyleBackColor = true;
            this.buttonPDFOrigem.Click += new System.EventHandler(this.buttonPDFOrigem_Click);
            // 
            // buttonSeparar
            // 
            this.buttonSeparar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSeparar.Image = ((System.Drawing.Image)(resources.GetObject("buttonSeparar.Image")));
            this.buttonSeparar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSeparar.Location = new System.Drawing.Point(672, 362);
            this.buttonSeparar.Name = "buttonSeparar";
            this.buttonSeparar.Size = new System.Drawing.Size(90, 30);
            this.buttonSeparar.TabIndex = 1;
            this.buttonSeparar.Text = "Separar";
            this.buttonSeparar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSeparar.UseVisualStyleBackColor = true;
            this.buttonSeparar.Click += new System.EventHandler(this.buttonSeparar_Click);
            // 
            // textBoxArquivoSeparar
            // 
            this.textBoxArquivoSeparar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxArquivoSeparar.Location = new System.Drawing.Point(6, 21);
            this.textBoxArquivoSeparar.Name = "textBoxArquivoSeparar";
            this.textBoxArquivoSeparar.Size = new System.Drawing.Size(660, 23);
            this.textBoxArquivoSeparar.TabIndex = 0;
            // 
            // openFileDialogArquivoPDF
            // 
            this.openFileDialogArquivoPDF.FileName = "openFileDialogArquivoPDF";
            this.openFileDialogArquivoPDF.Filter = "Arquivo PDF|*.pdf";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Arquivo PDF|*.pdf";
            // 
            // FormPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPDF";
            this.Text = "Manutenção de PDF";
            this.tabControl1.ResumeLayout(false);
            this.tabPageUnir.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewArquivos)).EndInit();
            this.tabPageSeparar.ResumeLayout(false);
            this.tabPageSeparar.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageUnir;
        private System.Windows.Forms.TabPage tabPageSeparar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonPDFOrigem;
        private System.Windows.Forms.Button buttonSeparar;
        private System.Windows.Forms.TextBox textBoxArquivoSeparar;
        private System.Windows.Forms.Button buttonJuntarPDF;
        private System.Windows.Forms.Button buttonRemover;
        private System.Windows.Forms.Button buttonAdicionar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridViewArquivos;
        private System.Windows.Forms.Button buttonDestino;
        private System.Windows.Forms.TextBox textBoxDestinoSeparar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.OpenFileDialog openFileDialogArquivoPDF;
        private System.Windows.Forms.DataGridViewTextBoxColumn arquivo;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogPasta;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button buttonMoverParaBaixo;
        private System.Windows.Forms.Button buttonMoverParaCima;
    }
}
