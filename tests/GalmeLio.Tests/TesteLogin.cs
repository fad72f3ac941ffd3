/*
 * Tests SGBDLogin directly, then FormLogin and FormPrincipal through their private controls. Login
 * results are checked both as returned users and as the VariavelGlobal fields that a successful
 * form login fills. The menu test clicks each item in turn and identifies the window it opened.
 */
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Login;
using GalmeLio.Utilitario.Senhas;

namespace GalmeLio.Tests
{
    public class TesteLogin
    {
        public TesteLogin() => Banco.Preparar();

        [Fact]
        public void GetUsuario_ComSenhaCertaErradaEInativo()
        {
            int grupo = Dados.Grupo(7);
            // An inactive user with a known password shows that the active flag, not only the
            // password, decides the login.
            Banco.Executar("INSERT INTO usuario (nome, login, senha, id_grupo_usuario, email, ativo) VALUES ('Inativo', 'inativo', 'x', @g, '', FALSE)", ("g", grupo));
            SGBDLogin sgbd = new();

            var admin = sgbd.getUsuario("admin", "admin");
            Assert.True(admin.Id > 0);
            Assert.Equal("Administrador", admin.Nome);
            Assert.Equal(1, sgbd.getHierarquia(admin.IdGrupoUsuario));
            Assert.Equal(7, sgbd.getHierarquia(grupo));

            // A failed login returns a user with Id 0 rather than null, while the login-only
            // overload below returns null for an inactive user.
            Assert.Equal(0, sgbd.getUsuario("admin", "errada").Id);
            Assert.Equal(0, sgbd.getUsuario("inativo", "x").Id);

            Assert.Equal("Administrador", sgbd.getUsuario("admin").Nome);
            Assert.Null(sgbd.getUsuario("inativo"));
        }

        [Fact]
        public void FormLogin_AdminEntraESenhaErradaFicaNaJanela()
        {
            Tela.Rodar(() =>
            {
                // VariavelGlobal is static and shared with other tests, so it is reset here to
                // show that only this login sets it.
                VariavelGlobal.IdUsuarioLogado = 0;
                VariavelGlobal.NomeUsuarioLogado = null;
                VariavelGlobal.Hierarquia = 0;

                FormLogin errado = new();
                errado.Show();
                Privado.Campo<TextBox>(errado, "textBoxLogin").Text = "admin";
                Privado.Campo<TextBox>(errado, "textBoxSenha").Text = "errada";
                // The message handler is registered before the click, and the returned function
                // gives the captured text afterwards.
                var mensagem = Tela.AoAbrirMensagem();
                Privado.Clicar(errado, "buttonEntrar");
                Assert.Contains("Login ou senha incorretos", mensagem());
                Assert.True(errado.Visible);
                Assert.NotEqual(DialogResult.OK, errado.DialogResult);
                Assert.Equal(0, VariavelGlobal.IdUsuarioLogado);

                FormLogin certo = new();
                certo.Show();
                Privado.Campo<TextBox>(certo, "textBoxLogin").Text = "admin";
                Privado.Campo<TextBox>(certo, "textBoxSenha").Text = "admin";
                Privado.Clicar(certo, "buttonEntrar");
                Assert.Equal(DialogResult.OK, certo.DialogResult);
                Assert.True(VariavelGlobal.IdUsuarioLogado > 0);
                Assert.Equal("Administrador", VariavelGlobal.NomeUsuarioLogado);
                Assert.Equal(1, VariavelGlobal.Hierarquia);
            });
        }

        [Fact]
        public void FormPrincipal_CadaMenuAbreSuaTela()
        {
            Tela.Rodar(() =>
            {
                FormPrincipal principal = new();
                principal.Show();
                // Maps each menu field to the type name of the form it opens or, for
                // FormSenhasCertificado, to the name of its only tab.
                var esperado = new Dictionary<string, string>
                {
                    ["cadastroCertificadoDigitalToolStripMenuItem"] = "tabPageCertificadoDigital",
                    ["cadastroSenhasToolStripMenuItem"] = "tabPageSenhasDiversas",
                    ["instalarCertificadoDigitalToolStripMenuItem"] = "FormCertificadoDigitalInstalacao",
                    ["centralSenhasToolStripMenuItem"] = "FormCentralSenhasPesquisar",
                    ["manutencaoPDFToolStripMenuItem"] = "FormPDF",
                };
                foreach (var item in esperado)
                {
                    Privado.Campo<ToolStripMenuItem>(principal, item.Key).PerformClick();
                    // The newest open form is taken to be the one this click opened.
                    Form aberta = Application.OpenForms.Cast<Form>().Last();
                    // O cadastro de senhas abre com uma só aba: a do tipo pedido.
                    Assert.Equal(item.Value, aberta is FormSenhasCertificado
                        ? Privado.Campo<TabControl>(aberta, "tabControlSenhas").TabPages.Cast<TabPage>().Single().Name
                        : aberta.GetType().Name);
                    // Closing the form keeps the next click's form last in OpenForms.
                    aberta.Close();
                }
            });
        }
    }
}
