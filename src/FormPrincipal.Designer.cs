namespace GalmeLio
{
    partial class FormPrincipal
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
            menuStripPrincipal = new MenuStrip();
            utilitarioToolStripMenuItem = new ToolStripMenuItem();
            cadastroCertificadoDigitalToolStripMenuItem = new ToolStripMenuItem();
            cadastroSenhasToolStripMenuItem = new ToolStripMenuItem();
            instalarCertificadoDigitalToolStripMenuItem = new ToolStripMenuItem();
            centralSenhasToolStripMenuItem = new ToolStripMenuItem();
            manutencaoToolStripMenuItem = new ToolStripMenuItem();
            manutencaoPDFToolStripMenuItem = new ToolStripMenuItem();
            menuStripPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // menuStripPrincipal
            // 
            menuStripPrincipal.Items.AddRange(new ToolStripItem[] { utilitarioToolStripMenuItem, manutencaoToolStripMenuItem });
            menuStripPrincipal.Location = new Point(0, 0);
            menuStripPrincipal.Name = "menuStripPrincipal";
            menuStripPrincipal.Size = new Size(800, 24);
            menuStripPrincipal.TabIndex = 0;
            // 
            // utilitarioToolStripMenuItem
            // 
            utilitarioToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { cadastroCertificadoDigitalToolStripMenuItem, cadastroSenhasToolStripMenuItem, instalarCertificadoDigitalToolStripMenuItem, centralSenhasToolStripMenuItem });
            utilitarioToolStripMenuItem.Name = "utilitarioToolStripMenuItem";
            utilitarioToolStripMenuItem.Text = "Utilitário";
            // 
            // cadastroCertificadoDigitalToolStripMenuItem
            // 
            cadastroCertificadoDigitalToolStripMenuItem.Name = "cadastroCertificadoDigitalToolStripMenuItem";
            cadastroCertificadoDigitalToolStripMenuItem.Text = "Cadastro de Certificado Digital";
            cadastroCertificadoDigitalToolStripMenuItem.Click += cadastroCertificadoDigitalToolStripMenuItem_Click;
            // 
            // cadastroSenhasToolStripMenuItem
            // 
            cadastroSenhasToolStripMenuItem.Name = "cadastroSenhasToolStripMenuItem";
            cadastroSenhasToolStripMenuItem.Text = "Cadastro de Senhas";
            cadastroSenhasToolStripMenuItem.Click += cadastroSenhasToolStripMenuItem_Click;
            // 
            // instalarCertificadoDigitalToolStripMenuItem
            // 
            instalarCertificadoDigitalToolStripMenuItem.Name = "instalarCertificadoDigitalToolStripMenuItem";
            instalarCertificadoDigitalToolStripMenuItem.Text = "Instalar Certificado Digital";
            instalarCertificadoDigitalToolStripMenuItem.Click += instalarCertificadoDigitalToolStripMenuItem_Click;
            // 
            // centralSenhasToolStripMenuItem
            // 
            centralSenhasToolStripMenuItem.Name = "centralSenhasToolStripMenuItem";
            centralSenhasToolStripMenuItem.Text = "Central de Senhas";
            centralSenhasToolStripMenuItem.Click += centralSenhasToolStripMenuItem_Click;
            // 
            // manutencaoToolStripMenuItem
            // 
            manutencaoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { manutencaoPDFToolStripMenuItem });
            manutencaoToolStripMenuItem.Name = "manutencaoToolStripMenuItem";
            manutencaoToolStripMenuItem.Text = "Manutenção";
            // 
            // manutencaoPDFToolStripMenuItem
            // 
            manutencaoPDFToolStripMenuItem.Name = "manutencaoPDFToolStripMenuItem";
            manutencaoPDFToolStripMenuItem.Text = "Manutenção de PDF";
            manutencaoPDFToolStripMenuItem.Click += manutencaoPDFToolStripMenuItem_Click;
            // 
            // FormPrincipal
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(menuStripPrincipal);
            MainMenuStrip = menuStripPrincipal;
            Name = "FormPrincipal";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GalmeLio";
            WindowState = FormWindowState.Maximized;
            menuStripPrincipal.ResumeLayout(false);
            menuStripPrincipal.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private MenuStrip menuStripPrincipal;
        private ToolStripMenuItem utilitarioToolStripMenuItem;
        private ToolStripMenuItem cadastroCertificadoDigitalToolStripMenuItem;
        private ToolStripMenuItem cadastroSenhasToolStripMenuItem;
        private ToolStripMenuItem instalarCertificadoDigitalToolStripMenuItem;
        private ToolStripMenuItem centralSenhasToolStripMenuItem;
        private ToolStripMenuItem manutencaoToolStripMenuItem;
        private ToolStripMenuItem manutencaoPDFToolStripMenuItem;
    }
}
