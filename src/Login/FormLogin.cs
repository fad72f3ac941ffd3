/*
 * Checks the typed login and password through SGBDLogin. A user with a positive Id is stored in
 * VariavelGlobal together with its group's hierarchy, and the OK result closes the dialog so that
 * Main can open the main window.
 */
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Gerencial.ControleUsuario;

namespace GalmeLio.Login
{
    public partial class FormLogin : Form
    {
        private SGBDLogin sgbdLogin = new SGBDLogin();

        public FormLogin()
        {
            InitializeComponent();
        }

        private void buttonEntrar_Click(object sender, EventArgs e)
        {
            ModelUsuario usuario = sgbdLogin.getUsuario(textBoxLogin.Text, textBoxSenha.Text);

            if (usuario.Id > 0)
            {
                VariavelGlobal.IdUsuarioLogado = usuario.Id;
                VariavelGlobal.NomeUsuarioLogado = usuario.Nome;
                VariavelGlobal.Hierarquia = sgbdLogin.getHierarquia(usuario.IdGrupoUsuario);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("Login ou senha incorretos", this.Text);
                // On failure only the password is cleared, so the login stays in place for another
                // try.
                textBoxSenha.Text = string.Empty;
                textBoxSenha.Focus();
            }
        }
    }
}
