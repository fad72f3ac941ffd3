/*
 * Tests SGBDCentralSenhas against the test database and drives FormCentralSenhasPesquisar on an
 * STA thread. Each test creates a company with a unique name, so searches and single-row asserts
 * see only its own rows. Setting the static VariavelGlobal.Hierarquia works because test
 * parallelization is disabled. A user sees passwords of groups whose number is equal to or greater
 * than their own.
 */
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Utilitario.CentralSenhas;

namespace GalmeLio.Tests
{
    public class TesteCentralSenhas
    {
        private readonly SGBDCentralSenhas sgbd = new();

        public TesteCentralSenhas() => Banco.Preparar();

        /// <summary>
        /// Fills the fields the insert needs with fixed values and returns the new id.
        /// </summary>
        private int cadastrar(int empresa, int grupo, string descricao, string login = "", string senha = "S") =>
            sgbd.cadastrarSenha(new ModelCentralSenhas { IdEmpresa = empresa, IdGrupoUsuario = grupo, Tipo = "SITE", Descricao = descricao, CaminhoLink = "", Login = login, Senha = senha, Observacao = "" });

        [Fact]
        public void CadastrarAtualizarExcluirELog()
        {
            int empresa = Dados.Empresa(Banco.Unico("EMP"));
            int grupo = Dados.Grupo(3);
            int id = cadastrar(empresa, grupo, "PORTAL", login: "usuario");
            Assert.True(id > 0);

            ModelCentralSenhas gravada = sgbd.getSenhasCadastro(empresa).Single();
            Assert.Equal(id, gravada.Id);
            Assert.Equal("usuario", gravada.Login);
            // The link was registered as an empty string and must come back as string.Empty, not
            // null.
            Assert.Equal(string.Empty, gravada.CaminhoLink);
            Assert.Equal(grupo, gravada.IdGrupoUsuario);

            gravada.Descricao = "PORTAL NOVO";
            gravada.Observacao = "obs";
            sgbd.atualizarSenha(gravada);
            Assert.Equal("PORTAL NOVO", sgbd.getSenhasCadastro(empresa).Single().Descricao);

            sgbd.excluirSenha(id);
            Assert.Empty(sgbd.getSenhasCadastro(empresa));

            // The log insert still succeeds for the id of a password that was just deleted.
            sgbd.inserirLog(new ModelCentralSenhasLog { IdSenha = id, IdUsuario = 1, Acao = "Excluiu", Descricao = "log", DataHora = DateTime.Now });
            Assert.Equal("Excluiu", Banco.Executar("SELECT acao FROM senha_log WHERE id_senha = @id", ("id", id)));
        }

        [Fact]
        public void GetSenhasCopiar_SoGruposNaHierarquiaOuAbaixo()
        {
            string marca = Banco.Unico("COPIAR");
            int empresa = Dados.Empresa(marca);
            cadastrar(empresa, Dados.Grupo(4), "ACIMA");
            cadastrar(empresa, Dados.Grupo(5), "IGUAL");
            cadastrar(empresa, Dados.Grupo(6), "ABAIXO");

            // With hierarchy 5, groups 5 and 6 are returned and group 4 is not. The results are
            // sorted by description because the query's own order isn't asserted.
            VariavelGlobal.Hierarquia = 5;
            Assert.Equal(new[] { "ABAIXO", "IGUAL" }, sgbd.getSenhasCopiar(marca).Select(s => s.SenhasDiversas.Descricao).OrderBy(d => d));
        }

        [Fact]
        public void FormCentralSenhasPesquisar_PesquisaCopiaLoginELinkVazio()
        {
            string marca = Banco.Unico("CENTRAL");
            int empresa = Dados.Empresa(marca);
            cadastrar(empresa, Dados.Grupo(2), "RESTRITA", login: "restrito");
            cadastrar(empresa, Dados.Grupo(8), "LIVRE", login: "livre@" + marca);

            Tela.Rodar(() =>
            {
                VariavelGlobal.Hierarquia = 8;
                FormCentralSenhasPesquisar form = new();
                form.Show();
                DataGridView grid = Privado.Campo<DataGridView>(form, "dataGridViewSenhas");
                // A lowercase search text must still find the uppercase company name.
                Privado.Campo<TextBox>(form, "textBoxParametroPesquisa").Text = marca.ToLower();
                Privado.Chamar(form, "buttonPesquisar_Click", form, EventArgs.Empty);

                DataGridViewRow linha = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal("LIVRE", linha.Cells["descricao"].Value);
                // Row 0 is both selected and passed as the clicked row. The click puts the login
                // on the clipboard, which needs the STA thread that Rodar provides.
                linha.Selected = true;
                Privado.Chamar(form, "dataGridViewSenhas_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["login"].Index, 0));
                Assert.Equal("livre@" + marca, Clipboard.GetText());

                // Uma senha sem link: o clique no link mostra uma mensagem e a tela continua aberta.
                var mensagem = Tela.AoAbrirMensagem();
                // The message box is modal, so the handler registered just above has to close it
                // from its timer; without it, this call would block until Rodar times out.
                Privado.Chamar(form, "dataGridViewSenhas_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["link"].Index, 0));
                Assert.Contains("Não foi possivel abrir", mensagem());
            });
        }
    }
}
