using System.ComponentModel;

namespace GalmeLio.Utilitario.CertificadoDigital
{
    public partial class FormCertificadoDigitalInstalacao : Form
    {
        private IContainer components = null;

        private Label label1;
        private TextBox textBoxParametroPesquisa;
        private GroupBox groupBox1;
        private DataGridView dataGridViewCertificados;
        private Button buttonPesquisar;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn senha;
        private DataGridViewTextBoxColumn empresa;
        private DataGridViewTextBoxColumn documento;
        private DataGridViewTextBoxColumn dataVencimento;
        private DataGridViewImageColumn instalarCertificado;
        private Label labelTotalRegistros;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is not null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCertificadoDigitalInstalacao));
            label1 = new Label();
            textBoxParametroPesquisa = new TextBox();
            groupBox1 = new GroupBox();
            dataGridViewCertificados = new DataGridView();
            id = new DataGridViewTextBoxColumn();
            senha = new DataGridViewTextBoxColumn();
            empresa = new DataGridViewTextBoxColumn();
            documento = new DataGridViewTextBoxColumn();
            dataVencimento = new DataGridViewTextBoxColumn();
            instalarCertificado = new DataGridViewImageColumn();
            buttonPesquisar = new Button();
            labelTotalRegistros = new Label();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dataGridViewCertificados).BeginInit();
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
            textBoxParametroPesquisa.Size = new Size(394, 23);
            textBoxParametroPesquisa.TabIndex = 2;
            textBoxParametroPesquisa.KeyDown += textBoxParametroPesquisa_KeyDown;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(dataGridViewCertificados);
            groupBox1.Location = new Point(12, 56);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1018, 449);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Certificados";
            // 
            // dataGridViewCertificados
            // 
            dataGridViewCertificados.AllowUserToAddRows = false;
            dataGridViewCertificados.AllowUserToDeleteRows = false;
            dataGridViewCertificados.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCertificados.Columns.AddRange(new DataGridViewColumn[] { id, senha, empresa, documento, dataVencimento, instalarCertificado });
            dataGridViewCertificados.Dock = DockStyle.Fill;
            dataGridViewCertificados.Location = new Point(3, 19);
            dataGridViewCertificados.MultiSelect = false;
            dataGridViewCertificados.Name = "dataGridViewCertificados";
            dataGridViewCertificados.ReadOnly = true;
            dataGridViewCertificados.RowTemplate.Height = 25;
            dataGridViewCertificados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewCertificados.Size = new Size(1012, 427);
            dataGridViewCertificados.TabIndex = 0;
            dataGridViewCertificados.CellContentClick += dataGridViewCertificados_CellContentClick;
            dataGridViewCertificados.CellFormatting += dataGridViewCertificados_CellFormatting;
            dataGridViewCertificados.DoubleClick += dataGridViewCertificados_DoubleClick;
            // 
            // id
            // 
            id.HeaderText = "ID";
            id.Name = "id";
            id.ReadOnly = true;
            id.Visible = false;
            // 
            // senha
            // 
            senha.HeaderText = "Senha";
            senha.Name = "senha";
            senha.ReadOnly = true;
            senha.Visible = false;
            // 
            // empresa
            // 
            empresa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            empresa.HeaderText = "Empresa";
            empresa.Name = "empresa";
            empresa.ReadOnly = true;
            // 
            // documento
            // 
            documento.HeaderText = "Documento";
            documento.Name = "documento";
            documento.ReadOnly = true;
            documento.Width = 150;
            // 
            // dataVencimento
            // 
            dataVencimento.HeaderText = "Data do Vencimento";
            dataVencimento.Name = "dataVencimento";
            dataVencimento.ReadOnly = true;
            // 
            // instalarCertificado
            // 
            instalarCertificado.Description = "Instalar Certificado";
            instalarCertificado.HeaderText = "Instalar Certificado";
            instalarCertificado.Image = (Image)resources.GetObject("instalarCertificado.Image");
            instalarCertificado.Name = "instalarCertificado";
            instalarCertificado.ReadOnly = true;
            instalarCertificado.ToolTipText = "Copiar Senha";
            // 
            // buttonPesquisar
            // 
            buttonPesquisar.Image = (Image)resources.GetObject("buttonPesquisar.Image");
            buttonPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonPesquisar.Location = new Point(412, 22);
            buttonPesquisar.Name = "buttonPesquisar";
            buttonPesquisar.Size = new Size(85, 30);
            buttonPesquisar.TabIndex = 5;
            buttonPesquisar.Text = "Pesquisar";
            buttonPesquisar.TextAlign = ContentAlignment.MiddleRight;
            buttonPesquisar.UseVisualStyleBackColor = true;
            buttonPesquisar.Click += buttonPesquisar_Click;
            // 
            // labelTotalRegistros
            // 
            labelTotalRegistros.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelTotalRegistros.AutoSize = true;
            labelTotalRegistros.Location = new Point(12, 508);
            labelTotalRegistros.Name = "labelTotalRegistros";
            labelTotalRegistros.Size = new Size(102, 15);
            labelTotalRegistros.TabIndex = 6;
            labelTotalRegistros.Text = "Total de Registros:";
            // 
            // FormCertificadoDigitalInstalacao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1042, 532);
            Controls.Add(labelTotalRegistros);
            Controls.Add(buttonPesquisar);
            Controls.Add(groupBox1);
            Controls.Add(textBoxParametroPesquisa);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormCertificadoDigitalInstalacao";
            Text = "Instalar Certificado Digital Modelo A1";
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)dataGridViewCertificados).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
