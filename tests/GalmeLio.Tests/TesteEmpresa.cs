/*
 * Tests SGBDCadastrarEmpresa and FormPesquisarEmpresa against the prepared database. The first
 * test registers four companies that share a marker and deactivates one with raw SQL. It then
 * checks listing, search by several columns, update and the duplicate check. The second test
 * creates companies with Dados.Empresa and drives the search form through its private controls
 * inside Tela.Rodar.
 */
using GalmeLio.Gerencial.ControleEmpresa;

namespace GalmeLio.Tests
{
    public class TesteEmpresa
    {
        public TesteEmpresa() => Banco.Preparar();

        /// <summary>
        /// Builds a complete company with blank optional fields; cei and responsavel are set only
        /// when a row must match a search through those columns.
        /// </summary>
        private static ModelCadastrarEmpresa nova(string nome, string documento, string cei = "", string responsavel = "") => new()
        {
            Nome = nome, TipoDocumento = "CNPJ", Documento = documento, CEI = cei, NomeResponsavel = responsavel,
            Email = "", NomeFantasia = nome, RegimeTributario = "SIMPLES", EnderecoRua = "RUA A", EnderecoNumero = "1",
            EnderecoBairro = "CENTRO", EnderecoCidade = "CIDADE", EnderecoUF = "SP", EnderecoCEP = "01000000",
            EnderecoComplemento = "", IE = "",
        };

        [Fact]
        public void CadastrarPesquisarEAtualizar()
        {
            SGBDCadastrarEmpresa sgbd = new();
            string marca = Banco.Unico("EMP");
            sgbd.cadastrarEmpresa(nova(marca + " NOME", marca + "DOC"));
            sgbd.cadastrarEmpresa(nova("OUTRA", marca + "X", cei: marca + "CEI"));
            sgbd.cadastrarEmpresa(nova("TERCEIRA", Banco.Unico("D"), responsavel: marca + " CONTATO"));
            sgbd.cadastrarEmpresa(nova(marca + " INATIVA", Banco.Unico("D")));
            Banco.Executar("UPDATE empresa SET ativo = FALSE WHERE nome = @n", ("n", marca + " INATIVA"));

            ModelCadastrarEmpresa gravada = sgbd.getEmpresas().Single(e => e.Nome == marca + " NOME");
            Assert.True(gravada.Ativo);
            Assert.Equal(string.Empty, gravada.CEI);
            Assert.Equal(string.Empty, gravada.NomeResponsavel);
            Assert.Equal(string.Empty, gravada.IE);
            // The model shows an empty CEI while the column holds NULL, so a blank optional field
            // is stored as NULL and read back as an empty string.
            Assert.Null(Banco.Executar("SELECT cei FROM empresa WHERE id = @id", ("id", gravada.Id)) as string);
            Assert.DoesNotContain(sgbd.getEmpresas(), e => e.Nome == marca + " INATIVA");

            // Nome, documento, CEI e contato, sem repetir a linha que casa por dois caminhos.
            Assert.Equal(new[] { marca + " NOME", "OUTRA", "TERCEIRA" }, sgbd.getEmpresas(marca).Select(e => e.Nome).OrderBy(n => n));
            Assert.Single(sgbd.getEmpresas(marca + "CEI"));
            // Searching with the lower-cased marker finds nothing, so this search keeps case as
            // given.
            Assert.Empty(sgbd.getEmpresas(marca.ToLower()));

            gravada.Nome = marca + " ALTERADA";
            gravada.CEI = "123";
            sgbd.atualizarEmpresa(gravada);
            ModelCadastrarEmpresa alterada = sgbd.getEmpresas(marca + " ALTERADA").Single();
            Assert.Equal("123", alterada.CEI);

            // After the update the stored CEI is 123, so the document plus that CEI matches, while
            // the document with no CEI does not.
            Assert.True(sgbd.empresaJaCadastrada(new ModelCadastrarEmpresa { Documento = marca + "DOC", CEI = "123" }));
            Assert.False(sgbd.empresaJaCadastrada(new ModelCadastrarEmpresa { Documento = marca + "DOC" }));
            // Neither field matches a stored value on its own. Joined, they spell
            // marca+X+marca+CEI, which is the same text as the second company's document followed
            // by its CEI, and the check reports a match.
            Assert.True(sgbd.empresaJaCadastrada(new ModelCadastrarEmpresa { Documento = marca + "X" + marca, CEI = "CEI" }));
        }

        [Fact]
        public void FormPesquisarEmpresa_PesquisaESelecao()
        {
            string marca = Banco.Unico("PESQ");
            int id = Dados.Empresa(marca + " ALFA", "CNPJ", marca + "1", cei: "555", responsavel: "JOSE");
            Dados.Empresa(marca + " BETA", "CPF", marca + "2");
            Dados.Empresa(marca + " GAMA", "CNPJ", marca + "3");

            Tela.Rodar(() =>
            {
                FormPesquisarEmpresa form = new();
                form.Show();
                DataGridView grid = Privado.Campo<DataGridView>(form, "dataGridViewEmpresa");

                // The form finds all three companies with a lower-case term, unlike the direct
                // getEmpresas call in the first test.
                Privado.Campo<TextBox>(form, "textBoxParametroPesquisa").Text = marca.ToLower();
                Privado.Clicar(form, "buttonPesquisar");
                Assert.Equal(3, grid.Rows.Count);
                // The totals label counts the listed rows per document type: BETA is CPF, while
                // ALFA and GAMA are CNPJ.
                Assert.Equal("Total de Registros: 3 - (CPF: 1, CNPJ: 2)", Privado.Campo<Label>(form, "labelTotalizados").Text);
                DataGridViewRow alfa = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.Equals(id));
                // The name cell joins the company name, the responsible person and the CEI.
                Assert.Equal(marca + " ALFA - JOSE - (CEI 555)", alfa.Cells[1].Value);

                // With no row selected, Selecionar leaves the form open and sets no OK result.
                grid.ClearSelection();
                Privado.Clicar(form, "buttonSelecionar");
                Assert.True(form.Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                alfa.Selected = true;
                Privado.Clicar(form, "buttonSelecionar");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(id, form.CodigoEmpresa);
                Assert.Equal(marca + " ALFA - JOSE - (CEI 555)", form.NomeEmpresa);
                Assert.Equal(marca + "1", form.Documento);
            });
        }
    }
}
