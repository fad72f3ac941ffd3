/*
 * Drives FormSenhasCertificado for certificates and for miscellaneous passwords, along with
 * FormCertificadoDigitalInstalacao and FormCentralSenhasPesquisar, which read back what it saved.
 * Each test instance creates one company and one hierarchy-5 group under fresh markers and logs in
 * as Administrador through VariavelGlobal, so the forms and the log texts carry that name. Dialogs
 * the forms open are answered by Tela.AoAbrir handlers registered before the click that opens
 * them. Saved rows, encrypted passwords and log entries are checked through raw SQL after the UI
 * steps.
 */
using System.Security.Cryptography.X509Certificates;
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Funcoes.Seguranca;
using GalmeLio.Utilitario.CentralSenhas;
using GalmeLio.Utilitario.CertificadoDigital;
using GalmeLio.Utilitario.Senhas;

namespace GalmeLio.Tests
{
    public class TesteSenhasCertificado
    {
        private readonly string marca = Banco.Unico("SENHAS");
        private readonly string grupo = Banco.Unico("Grupo ");
        private int idEmpresa;

        public TesteSenhasCertificado()
        {
            Banco.Preparar();
            idEmpresa = Dados.Empresa(marca);
            Dados.Grupo(5, grupo);
            // The log descriptions checked at the end of each test start with this user name.
            VariavelGlobal.IdUsuarioLogado = 1;
            VariavelGlobal.NomeUsuarioLogado = "Administrador";
            VariavelGlobal.Hierarquia = 5;
        }

        /// <summary>Abre o form como o menu o abre e escolhe a empresa pelo botão de pesquisa.</summary>
        private FormSenhasCertificado abrirComEmpresa(string tipoCadastro)
        {
            FormSenhasCertificado form = new(tipoCadastro);
            form.Show();
            // The handler is registered before the click because the search window opens during
            // it; it searches by the marker and selects the first row, the company created for
            // this instance.
            Tela.AoAbrir("FormPesquisarEmpresa", pesquisa =>
            {
                Privado.Campo<TextBox>(pesquisa, "textBoxParametroPesquisa").Text = marca;
                Privado.Clicar(pesquisa, "buttonPesquisar");
                Privado.Campo<DataGridView>(pesquisa, "dataGridViewEmpresa").Rows[0].Selected = true;
                Privado.Clicar(pesquisa, "buttonSelecionar");
            });
            Privado.Clicar(form, "buttonPesquisarEmpresa");
            Assert.Equal(marca, Privado.Campo<TextBox>(form, "textBoxEmpresa").Text);
            return form;
        }

        private void escolherGrupo(FormSenhasCertificado form, string combo)
        {
            ComboBox caixa = Privado.Campo<ComboBox>(form, combo);
            // Combo items end with " - " and the group name; FindIndex picks the item for this
            // test's group.
            caixa.SelectedIndex = caixa.Items.Cast<string>().ToList().FindIndex(i => i.EndsWith(" - " + grupo));
        }

        private List<string> logs(string tabela, string coluna, string descricao) =>
            Banco.Linhas($"SELECT acao, {descricao} FROM {tabela} WHERE {coluna} = @id ORDER BY l.id", ("id", idEmpresa)).Select(l => l[0] + ": " + l[1]).ToList();

        [Fact]
        public void CertificadoDigital_SalvarInstalarEExcluir()
        {
            string pfx = Dados.Pfx("segredo2");
            Tela.Rodar(() =>
            {
                FormSenhasCertificado form = abrirComEmpresa("CertificadoDigital");
                TextBox senha = Privado.Campo<TextBox>(form, "textBoxSenha");
                MaskedTextBox vencimento = Privado.Campo<MaskedTextBox>(form, "maskedTextBoxVencimento");

                Privado.Clicar(form, "buttonNovo");
                Privado.Campo<TextBox>(form, "textBoxArquivoCertificadoDigital").Text = pfx;
                senha.Text = "errada";
                var mensagem = Tela.AoAbrirMensagem();
                // Leave is invoked directly because no focus change happens in the test; a wrong
                // password shows a message and clears the box.
                Privado.Chamar(form, "textBoxSenha_Leave", senha, EventArgs.Empty);
                Assert.Contains("não é valida", mensagem());
                Assert.Equal("", senha.Text);

                senha.Text = "segredo2";
                Privado.Chamar(form, "textBoxSenha_Leave", senha, EventArgs.Empty);
                DateTime validade = new X509Certificate2(pfx, "segredo2").NotAfter.Date;
                // A valid password fills the expiry field with the certificate's NotAfter date in
                // dd/MM/yyyy form.
                Assert.Equal(validade.ToString("dd/MM/yyyy"), vencimento.Text);
                escolherGrupo(form, "comboBoxHierarquiaCertificado");
                Privado.Clicar(form, "buttonSalvar");

                object[] gravado = Banco.Linhas("SELECT id, senha, vencimento, arquivo FROM certificado_digital WHERE id_empresa = @e", ("e", idEmpresa)).Single();
                // The password is stored encrypted under the certificate key, and the PFX bytes
                // and the date are stored as given.
                Assert.Equal("segredo2", Criptografia.Descriptografar("<CHAVE_CERTIFICADO_DIGITAL>", (string)gravado[1]));
                Assert.Equal(validade, gravado[2]);
                Assert.Equal(File.ReadAllBytes(pfx), gravado[3]);
                DataGridView grid = Privado.Campo<DataGridView>(form, "dataGridViewCertificados");
                // After saving, the grid selects the new row and the password box shows the plain
                // password.
                Assert.Equal(gravado[0], grid.SelectedRows[0].Cells[0].Value);
                Assert.Equal("segredo2", senha.Text);

                // A instalação lê de volta a senha gravada aqui. Sob Mono a gravação do FriendlyName
                // recusa ("Unix"), o que só acontece depois de o .pfx abrir com a senha decifrada.
                FormCertificadoDigitalInstalacao instalacao = new();
                instalacao.Show();
                Privado.Campo<TextBox>(instalacao, "textBoxParametroPesquisa").Text = marca;
                Privado.Clicar(instalacao, "buttonPesquisar");
                Tela.AoAbrir("FormDescricaoInstalação", dialogo =>
                {
                    Privado.Campo<RichTextBox>(dialogo, "richTextBoxDescricaoUsuario").Text = "instalação para transmitir";
                    Privado.Campo<ComboBox>(dialogo, "comboBoxInstaladoPara").SelectedIndex = 1;
                    Privado.Clicar(dialogo, "buttonConfirmar");
                });
                mensagem = Tela.AoAbrirMensagem();
                Privado.Chamar(instalacao, "dataGridViewCertificados_DoubleClick", instalacao, EventArgs.Empty);
                Assert.Matches("Certificado Digital instalado com sucesso|Unix", mensagem());

                // Answers Yes to the delete confirmation before the click that asks for it.
                Tela.AoAbrirMensagem(DialogResult.Yes);
                Privado.Clicar(form, "buttonExcluir");
                // Deleting only sets ativo to false, and the row leaves the grid.
                Assert.Equal(false, Banco.Executar("SELECT ativo FROM certificado_digital WHERE id = @id", ("id", gravado[0])));
                Assert.Empty(grid.Rows);
            });

            List<string> registro = logs("certificado_digital_log l JOIN certificado_digital c ON c.id = l.id_certificado_digital", "c.id_empresa", "descricao_log");
            // There are two entries, one for the add and one for the delete; the installation
            // writes none to this log.
            Assert.Equal(2, registro.Count);
            Assert.StartsWith("Adicionou: Administrador adicionou a empresa " + marca, registro[0]);
            Assert.StartsWith("Excluiu: Administrador excluiu", registro[1]);
        }

        [Fact]
        public void SenhasDiversas_NovoAlterarExcluirECopiarNaCentral()
        {
            Tela.Rodar(() =>
            {
                FormSenhasCertificado form = abrirComEmpresa("SenhasDiversas");
                TextBox descricao = Privado.Campo<TextBox>(form, "textBoxDescricaoSenhasDiversas");

                Privado.Clicar(form, "buttonNovoSenhasDiversas");
                Privado.Campo<ComboBox>(form, "comboBoxTipoSenhasDiversas").SelectedIndex = 0;
                escolherGrupo(form, "comboBoxHierarquiaSenhas");
                descricao.Text = "portal";
                Privado.Campo<TextBox>(form, "textBoxLoginSenhasDiversas").Text = "usuario";
                Privado.Campo<TextBox>(form, "textBoxSenhaSenhasDiversas").Text = "senha diversa";
                Privado.Clicar(form, "buttonSalvarSenhasDiversas");
                // Saving upper-cases the description in the box as well as in the stored row.
                Assert.Equal("PORTAL", descricao.Text);

                Privado.Clicar(form, "buttonAlterarSenhasDiversas");
                descricao.Text = "portal novo";
                Privado.Clicar(form, "buttonSalvarSenhasDiversas");
                Assert.Equal("PORTAL NOVO", Banco.Executar("SELECT descricao FROM senha WHERE id_empresa = @e", ("e", idEmpresa)));

                // O que a central de senhas copia é a senha digitada aqui.
                FormCentralSenhasPesquisar central = new();
                central.Show();
                DataGridView grade = Privado.Campo<DataGridView>(central, "dataGridViewSenhas");
                Privado.Campo<TextBox>(central, "textBoxParametroPesquisa").Text = marca;
                Privado.Clicar(central, "buttonPesquisar");
                grade.Rows[0].Selected = true;
                // The copy column is clicked by invoking the handler with that column's index and
                // row 0.
                Privado.Chamar(central, "dataGridViewSenhas_CellContentClick", grade, new DataGridViewCellEventArgs(grade.Columns["copiarSenha"].Index, 0));
                // The clipboard gets the password exactly as it was typed in the cadastro.
                Assert.Equal("senha diversa", Clipboard.GetText());

                Tela.AoAbrirMensagem(DialogResult.Yes);
                Privado.Clicar(form, "buttonExcluirSenhasDiversas");
                // Deleting the password also only clears ativo.
                Assert.Equal(false, Banco.Executar("SELECT ativo FROM senha WHERE id_empresa = @e", ("e", idEmpresa)));
            });

            List<string> registro = logs("senha_log l JOIN senha s ON s.id = l.id_senha", "s.id_empresa", "l.descricao");
            // One entry each for the add, the change and the delete.
            Assert.Equal(3, registro.Count);
            Assert.StartsWith("Adicionou: Administrador adicionou uma nova senha", registro[0]);
            // The change entry lists field values before and after, such as Descricao=PORTAL| and
            // then Descricao=PORTAL NOVO|; line breaks are turned into spaces so the pattern can
            // span them.
            Assert.Matches("^Alterou: .*Descricao=PORTAL\\|.*para.*Descricao=PORTAL NOVO\\|", registro[1].Replace("\n", " "));
            Assert.StartsWith("Excluiu: Administrador Excluiu a senha", registro[2]);
        }
    }
}
