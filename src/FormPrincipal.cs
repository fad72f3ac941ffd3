/*
 * Handlers for the main window's menu. Each Utilitário or Manutenção item creates a new modeless
 * form and calls Show on it, so clicking the same item again opens a second instance beside the
 * first.
 */
using GalmeLio.Manutencao.PDF;
using GalmeLio.Utilitario.CentralSenhas;
using GalmeLio.Utilitario.CertificadoDigital;
using GalmeLio.Utilitario.Senhas;

namespace GalmeLio
{
    public partial class FormPrincipal : Form
    {
        public FormPrincipal()
        {
            InitializeComponent();
        }

        private void cadastroCertificadoDigitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both password registries use this same form class; the only difference from the next
            // handler is the string passed to its constructor.
            new FormSenhasCertificado("CertificadoDigital").Show();
        }

        private void cadastroSenhasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormSenhasCertificado("SenhasDiversas").Show();
        }

        private void instalarCertificadoDigitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormCertificadoDigitalInstalacao().Show();
        }

        private void centralSenhasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormCentralSenhasPesquisar().Show();
        }

        private void manutencaoPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormPDF().Show();
        }
    }
}
