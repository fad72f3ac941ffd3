/*
 * Tests SGBDCertificadoDigital against the test database and drives the description dialog and the
 * installation search form on an STA thread. Unique company names keep searches and filters on
 * this test's own rows. The tests pin ordering by expiry date, the inclusive cutoff for expired
 * certificates, and the grid's text and colours.
 */
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Utilitario.CertificadoDigital;

namespace GalmeLio.Tests
{
    public class TesteCertificadoDigital
    {
        private readonly SGBDCertificadoDigital sgbd = new();

        public TesteCertificadoDigital() => Banco.Preparar();

        /// <summary>
        /// Arquivo defaults to a single byte when none is given; the other fields come straight
        /// from the arguments.
        /// </summary>
        private int cadastrar(int empresa, int grupo, DateTime vencimento, byte[] arquivo = null, string senha = "S", string observacao = "") =>
            sgbd.cadastrarCertificadoDigital(new ModelCertificadoDigital { IdEmpresa = empresa, IdGrupoUsuario = grupo, Senha = senha, Vencimento = vencimento, Observacao = observacao, Arquivo = arquivo ?? new byte[] { 1 } });

        [Fact]
        public void CadastrarLerArquivoExcluirELog()
        {
            int empresa = Dados.Empresa(Banco.Unico("EMP"));
            int grupo = Dados.Grupo(3);
            // The bytes above 127 check that the file is stored and read back as raw binary,
            // unchanged.
            byte[] arquivo = { 0, 1, 2, 250, 255 };
            int id = cadastrar(empresa, grupo, new DateTime(2031, 5, 20), arquivo, "cifrada");
            Assert.True(id > 0);

            ModelCertificadoDigital listado = Assert.Single(sgbd.getCertificados(empresa));
            Assert.Equal(new DateTime(2031, 5, 20), listado.Vencimento);
            Assert.Equal(string.Empty, listado.Observacao);
            Assert.Equal(grupo, listado.IdGrupoUsuario);

            ModelCertificadoDigital completo = sgbd.getCertificado(id);
            Assert.Equal(arquivo, completo.Arquivo);
            Assert.Equal("cifrada", completo.Senha);

            sgbd.excluirCertificado(id);
            Assert.Empty(sgbd.getCertificados(empresa));
            // After deletion the read by id still returns a model, but its file is null.
            Assert.Null(sgbd.getCertificado(id).Arquivo);

            sgbd.inserirLog(new ModelCertificadoDigitalLog { IdCertificadoDigital = id, IdUsuario = 1, Acao = "Excluiu", DescricaoLog = "log", InstaladoPara = "", DescricaoUsuario = "", DataHora = DateTime.Now });
            object[] log = Banco.Linhas("SELECT acao, instalado_para FROM certificado_digital_log WHERE id_certificado_digital = @id", ("id", id)).Single();
            Assert.Equal("Excluiu", log[0]);
            // An empty InstaladoPara is written as NULL.
            Assert.Equal(DBNull.Value, log[1]);
        }

        [Fact]
        public void EmpresaCertificadosEVencidos()
        {
            string marca = Banco.Unico("CERT");
            int empresa = Dados.Empresa(marca, documento: marca + "DOC");
            // The latest expiry is inserted first, so the expected order below shows that results
            // are sorted by expiry date, not by id.
            int tarde = cadastrar(empresa, Dados.Grupo(6), new DateTime(2035, 1, 1));
            int cedo = cadastrar(empresa, Dados.Grupo(5), new DateTime(2001, 1, 1));
            int restrito = cadastrar(empresa, Dados.Grupo(4), new DateTime(2002, 1, 1));

            // Hierarchy 5 hides the group 4 certificate from the company searches, which match
            // either the name or the document.
            VariavelGlobal.Hierarquia = 5;
            Assert.Equal(new[] { cedo, tarde }, sgbd.getEmpresaCertificados(marca).Select(c => c.CertificadoDigital.Id));
            Assert.Equal(new[] { cedo, tarde }, sgbd.getEmpresaCertificados(marca + "DOC").Select(c => c.CertificadoDigital.Id));

            // The cutoff is inclusive: 2001-01-01 and 2002-01-01 are both returned. The second of
            // these comes from the group 4 certificate, so this listing applies no hierarchy
            // filter. Rows from other tests are dropped by company name.
            var vencidos = sgbd.getCertificadosVencidos(new DateTime(2002, 1, 1)).Where(c => c.Empresa == marca).ToList();
            Assert.Equal(new[] { new DateTime(2001, 1, 1), new DateTime(2002, 1, 1) }, vencidos.Select(c => c.Vencimento));
            Assert.Equal(marca + "DOC", vencidos[0].Documento);
        }

        [Fact]
        public void FormDescricaoInstalacao_ExigeDescricaoEDestino()
        {
            Tela.Rodar(() =>
            {
                FormDescricaoInstalação form = new("InstalarCertificado");
                form.Show();
                RichTextBox descricao = Privado.Campo<RichTextBox>(form, "richTextBoxDescricaoUsuario");
                ComboBox destino = Privado.Campo<ComboBox>(form, "comboBoxInstaladoPara");

                // A five-letter description with trailing spaces is refused even when a
                // destination is chosen.
                descricao.Text = "curta    ";
                destino.SelectedIndex = 1;
                var mensagem = Tela.AoAbrirMensagem();
                Privado.Clicar(form, "buttonConfirmar");
                Assert.Contains("Campo obrigatório", mensagem());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                descricao.Text = "descrição longa o bastante";
                destino.SelectedIndex = -1;
                mensagem = Tela.AoAbrirMensagem();
                Privado.Clicar(form, "buttonConfirmar");
                Assert.Contains("Campo obrigatório", mensagem());

                // No message is expected here; if one opened, nothing would close it and Rodar
                // would time out.
                destino.SelectedIndex = 1;
                Privado.Clicar(form, "buttonConfirmar");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Transmitir", form.InstaladoPara);
                Assert.Equal("descrição longa o bastante", form.DescricaoUsuario);
            });
        }

        [Fact]
        public void FormCertificadoDigitalInstalacao_PesquisaPorVencimento()
        {
            string marca = Banco.Unico("INST");
            int empresa = Dados.Empresa(marca, "CPF", cei: "77", responsavel: "MARIA");
            int grupo = Dados.Grupo(5);
            int valido = cadastrar(empresa, grupo, DateTime.Today, observacao: "A1");
            int vencido = cadastrar(empresa, grupo, DateTime.Today.AddDays(-1));

            Tela.Rodar(() =>
            {
                VariavelGlobal.Hierarquia = 5;
                FormCertificadoDigitalInstalacao form = new();
                form.Show();
                DataGridView grid = Privado.Campo<DataGridView>(form, "dataGridViewCertificados");
                Privado.Campo<TextBox>(form, "textBoxParametroPesquisa").Text = marca.ToLower();
                Privado.Clicar(form, "buttonPesquisar");

                Assert.Equal(new object[] { vencido, valido }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // The certificate that expired yesterday is red and the one expiring today is not,
                // so a certificate expiring today still counts as valid.
                Assert.Equal(Color.Red, grid.Rows[0].DefaultCellStyle.ForeColor);
                Assert.NotEqual(Color.Red, grid.Rows[1].DefaultCellStyle.ForeColor);
                // The description cell joins the company name, the responsible person, the CEI in
                // parentheses and the observation between bars.
                Assert.Equal(marca + " - MARIA - (CEI 77) |A1|", grid.Rows[1].Cells[2].Value);
                // The counts come from each row's document type: both certificates belong to the
                // one CPF company.
                Assert.Equal("Total de Registros: 2 - (CPF: 2, CNPJ: 0)", Privado.Campo<Label>(form, "labelTotalRegistros").Text);
            });
        }
    }
}
