/*
 * Keeps a company's digital certificates and its other stored passwords in two tabs of one form;
 * the constructor can drop either tab. The user first picks a company, which loads both grids; the
 * New and Alter buttons unlock the edit fields and set the gravarAtivo flags that Save checks, and
 * Save, Cancel and Delete clear the fields and reload the grid. Each tab encrypts passwords with
 * its own key before storing them and decrypts them when a grid row is selected. Each insert,
 * change or delete, and each certificate password copy, writes a log record naming the logged-in
 * user. User groups are loaded once into listaGrupoUsuario and into both group combos, and their
 * indexes match.
 */
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Funcoes.Seguranca;
using GalmeLio.Gerencial.ControleEmpresa;
using GalmeLio.Gerencial.ControleUsuario;
using GalmeLio.Utilitario.CentralSenhas;
using GalmeLio.Utilitario.CertificadoDigital;
using System.Data;
using System.Security.Cryptography.X509Certificates;

namespace GalmeLio.Utilitario.Senhas
{
    public partial class FormSenhasCertificado : Form
    {
        /// <summary>
        /// Only the certificate tab uses this key. The other tab's passwords go through
        /// chaveSenhasDiversas, so changing one constant affects only its own tab's records.
        /// </summary>
        private const string chaveCertificadoDigital = "<CHAVE_CERTIFICADO_DIGITAL>";
        private const string chaveSenhasDiversas = "<CHAVE_SENHAS_DIVERSAS>";

        /// <summary>
        /// Rows of the current company, replaced on every grid reload. The selection handlers look
        /// up the selected id here, so this list and its grid must always be reloaded together.
        /// </summary>
        private List<ModelCertificadoDigital> listaCertificado = new();
        private List<ModelCentralSenhas> listaSenhas = new();

        private SGBDCertificadoDigital sgbdCertificadoDigital = new();
        private SGBDCentralSenhas sgbdSenhasDiversas = new();

        /// <summary>
        /// Record shown by the last selection in the password grid. The Alter and Delete logs print
        /// it as the state before the action.
        /// </summary>
        private ModelCentralSenhas senhaSelecionada;
        /// <summary>
        /// The New buttons refuse to start until Id is greater than zero. That happens once
        /// buttonPesquisarEmpresa_Click copies a chosen company in.
        /// </summary>
        private ModelCadastrarEmpresa empresaSelecionada = new();
        /// <summary>
        /// Combo index i shows item i of this list, so the order must not change after the combos
        /// are filled.
        /// </summary>
        private List<ModelGrupoUsuario> listaGrupoUsuario = new();
        private SGBDControleUsuario sgbdControleUsuario = new();
        /// <summary>
        /// The gravarAtivo flags gate Save and are checked by Delete to refuse deleting mid-edit.
        /// novoRegistroSenhasDiversas picks insert or update in the password Save.
        /// </summary>
        private bool gravarAtivoCertificadoDigital, gravarAtivoSenhasDiversas, novoRegistroSenhasDiversas;

        /// <summary>
        /// "CertificadoDigital" keeps only the certificate tab and retitles the window.
        /// "SenhasDiversas" keeps only the password tab. Any other value leaves both tabs.
        /// </summary>
        public FormSenhasCertificado(string TipoCadastro)
        {
            InitializeComponent();
            if (TipoCadastro == "CertificadoDigital")
            {
                tabControlSenhas.Controls.Remove(tabPageSenhasDiversas);
                this.Text = "Cadastro de Certificado Digital modelo A1";
            }
            else if (TipoCadastro == "SenhasDiversas")
            {
                tabControlSenhas.Controls.Remove(tabPageCertificadoDigital);
            }
            // The groups must exist before any selection or save, since both selection handlers
            // and getIdGrupoUsuario read listaGrupoUsuario.
            atualizarGridHierarquia();
        }

        private void buttonPesquisarEmpresa_Click(object sender, EventArgs e)
        {

            FormPesquisarEmpresa pesquisarEmpresa = new();
            if (pesquisarEmpresa.ShowDialog() == DialogResult.OK)
            {
                // Clears the certificate fields, and with them the certificate edit flag, before
                // the company changes. Otherwise a pending insert could be saved under the new
                // company id.
                limparCamposCertificadoDigital();
                this.empresaSelecionada.Id = pesquisarEmpresa.CodigoEmpresa;
                this.empresaSelecionada.Nome = pesquisarEmpresa.NomeEmpresa;
                this.empresaSelecionada.Documento = pesquisarEmpresa.Documento;
                textBoxEmpresa.Text = this.empresaSelecionada.Nome;
                textBoxDocumento.Text = this.empresaSelecionada.Documento;
                // Both grids reload for the new company, whichever tab is visible.
                atualizarGridCertificados(this.empresaSelecionada.Id);
                atualizarGridSenhasDiversas(this.empresaSelecionada.Id);
            }

        }

        /// <summary>
        /// A certificate can only be added once a company has been chosen.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            if (empresaSelecionada.Id > 0)
            {
                limparCamposCertificadoDigital();
                habilitarCamposCertificadoDigital(true);
                // Save ignores clicks until this flag is set.
                gravarAtivoCertificadoDigital = true;
                comboBoxHierarquiaCertificado.Focus();
            }
            else
            {
                MessageBox.Show("Selecione a empresa em que o certificado sera adicionado");

            }
        }

        /// <summary>
        /// true unlocks the edit fields and locks the company search, the grid and the copy button.
        /// That keeps the user from changing the selection while editing, because the selection
        /// handler would overwrite the fields.
        /// </summary>
        private void habilitarCamposCertificadoDigital(bool habilitar)
        {

            buttonSelecionarArquivoCertificadoDigital.Enabled = habilitar;
            textBoxSenha.Enabled = habilitar;
            maskedTextBoxVencimento.Enabled = habilitar;
            textBoxObservacao.Enabled = habilitar;

            buttonPesquisarEmpresa.Enabled = !habilitar;
            dataGridViewCertificados.Enabled = !habilitar;

            buttonCopiarSenha.Enabled = !habilitar;
            comboBoxHierarquiaCertificado.Enabled = habilitar;
        }

        /// <summary>
        /// Leaves edit mode, drops the typed values and rebuilds the grid from the database.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            habilitarCamposCertificadoDigital(false);
            limparCamposCertificadoDigital();
            atualizarGridCertificados(empresaSelecionada.Id);
        }

        /// <summary>
        /// This handler only inserts certificates; there is no update path for an existing one.
        /// </summary>
        private void buttonGravar_Click(object sender, EventArgs e)
        {
            if (gravarAtivoCertificadoDigital)
            {
                // All four must hold: a password, an expiry strictly after now (see dataValida), a
                // chosen file path and a chosen user group.
                if (textBoxSenha.Text.Length > 0 &&
                dataValida(maskedTextBoxVencimento.Text) &&
                textBoxArquivoCertificadoDigital.Text.Length > 0 &&
                comboBoxHierarquiaCertificado.SelectedIndex > -1)
                {
                    ModelCertificadoDigital modelCertificadoDigital = new();

                    modelCertificadoDigital.IdEmpresa = empresaSelecionada.Id;
                    //--- Convertando arquivo do certitificado em Array de bytes
                    byte[] arquivoByteCertificado;

                    // The whole file is read from the path in the text box and stored as bytes
                    // with the record. A file moved or deleted since it was chosen makes
                    // FileStream throw here.
                    using (FileStream fs = new FileStream(textBoxArquivoCertificadoDigital.Text, FileMode.Open, FileAccess.Read))
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        arquivoByteCertificado = br.ReadBytes((int)fs.Length);
                    }

                    // The group id is recovered from the combo's display text, not from its index.
                    modelCertificadoDigital.IdGrupoUsuario = getIdGrupoUsuario(comboBoxHierarquiaCertificado);
                    modelCertificadoDigital.Arquivo = arquivoByteCertificado;
                    // This must be encrypted with the same key used to decrypt in
                    // dataGridViewCertificados_SelectionChanged. The certificate passwords and the
                    // other passwords each use their own key.
                    modelCertificadoDigital.Senha = Criptografia.Criptografar(chaveCertificadoDigital, textBoxSenha.Text);
                    // Convert.ToDateTime parses with the current culture, the same way dataValida
                    // has just accepted the text.
                    modelCertificadoDigital.Vencimento = Convert.ToDateTime(maskedTextBoxVencimento.Text);
                    modelCertificadoDigital.Observacao = textBoxObservacao.Text.ToUpper();

                    // The returned id links the log record and is used to reselect the new row
                    // after the reload.
                    int idCertificado = sgbdCertificadoDigital.cadastrarCertificadoDigital(modelCertificadoDigital);

                    ModelCertificadoDigitalLog certificadoDigitalLog = new();

                    certificadoDigitalLog.IdCertificadoDigital = idCertificado;
                    certificadoDigitalLog.IdUsuario = VariavelGlobal.IdUsuarioLogado;
                    certificadoDigitalLog.Acao = "Adicionou";
                    certificadoDigitalLog.DescricaoLog = $"{VariavelGlobal.NomeUsuarioLogado} adicionou a empresa {this.empresaSelecionada.Nome}, um novo certificado digital valido até {modelCertificadoDigital.Vencimento.ToString("dd/MM/yyyy")}";
                    certificadoDigitalLog.DataHora = DateTime.Now;

                    sgbdCertificadoDigital.inserirLog(certificadoDigitalLog);

                    // Fields are locked and cleared before the reload, so the reselection below
                    // fills them from the stored record.
                    habilitarCamposCertificadoDigital(false);
                    limparCamposCertificadoDigital();
                    atualizarGridCertificados(empresaSelecionada.Id);
                    selecionarLinhaGridCertificado(idCertificado.ToString());
                }
                else
                {
                    MessageBox.Show("Campos obrigatórios:\n\n -  Selecionar o arquivo do Certificado Digital\n -  Modelo\n -  Senha\n -  Vencimento\n\n * A data de vencimento do certificado deve ser maior que a data atual", this.Text);
                }
            }

        }

        /// <summary>
        /// Accepts only text that parses as a date strictly later than DateTime.Now. A date earlier
        /// than today fails. An empty mask does not parse and fails too. Today's date parses to
        /// midnight, which is already past, so the earliest accepted expiry is tomorrow.
        /// </summary>
        private bool dataValida(string data)
        {
            if (DateTime.TryParse(data, out DateTime dataConvertida))
            {
                if (dataConvertida > DateTime.Now)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Also resets gravarAtivoCertificadoDigital, so every clear ends certificate edit mode as
        /// far as Save and Delete are concerned.
        /// </summary>
        private void limparCamposCertificadoDigital()
        {
            textBoxSenha.Text = string.Empty;
            maskedTextBoxVencimento.Text = string.Empty;
            textBoxObservacao.Text = string.Empty;
            gravarAtivoCertificadoDigital = false;
            textBoxArquivoCertificadoDigital.Text = string.Empty;
            comboBoxHierarquiaCertificado.SelectedIndex = -1;
        }

        /// <summary>
        /// The company name and document in each row come from empresaSelecionada, not from the
        /// certificate. The values follow the designer's column order: hidden id, company,
        /// document, expiry.
        /// </summary>
        private void atualizarGridCertificados(int codigoEmpresa)
        {
            listaCertificado = sgbdCertificadoDigital.getCertificados(codigoEmpresa);

            dataGridViewCertificados.Rows.Clear();

            if (listaCertificado.Count > 0)
            {
                foreach (ModelCertificadoDigital certificado in listaCertificado)
                {
                    dataGridViewCertificados.Rows.Add(criarLinha(dataGridViewCertificados,
                        certificado.Id, empresaSelecionada.Nome, empresaSelecionada.Documento, certificado.Vencimento.ToString("dd/MM/yyyy")
                        ));
                }

            }
        }

        /// <summary>
        /// Cell 0 is the hidden id column. The full record, including the encrypted password, is
        /// taken from listaCertificado and not from the grid.
        /// </summary>
        private void dataGridViewCertificados_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewCertificados.SelectedRows.Count > 0)
            {
                var codigoCertificado = Convert.ToInt32(dataGridViewCertificados.SelectedRows[0].Cells[0].Value);

                ModelCertificadoDigital certificadoSelecionado = listaCertificado.Find(obj => obj.Id == codigoCertificado);

                // When the stored group is missing from the list, Find returns null and
                // IndexOf(null) gives -1, which leaves the combo empty.
                comboBoxHierarquiaCertificado.SelectedIndex = listaGrupoUsuario.IndexOf(listaGrupoUsuario.Find(obj => obj.Id == certificadoSelecionado.IdGrupoUsuario));
                textBoxSenha.Text = Criptografia.Descriptografar(chaveCertificadoDigital, certificadoSelecionado.Senha);
                maskedTextBoxVencimento.Text = certificadoSelecionado.Vencimento.ToString();
                textBoxObservacao.Text = certificadoSelecionado.Observacao;

            }
        }

        /// <summary>
        /// Refused while a new certificate is being entered, and it needs a Yes in the confirmation
        /// box.
        /// </summary>
        private void buttonExcluir_Click(object sender, EventArgs e)
        {
            if (dataGridViewCertificados.SelectedRows.Count > 0 && !gravarAtivoCertificadoDigital)
            {
                if (MessageBox.Show("Deseja realmente excluir este certificado?", "Excluir Certificado Digital", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var codigoCertificado = Convert.ToInt32(dataGridViewCertificados.SelectedRows[0].Cells[0].Value);

                    sgbdCertificadoDigital.excluirCertificado(codigoCertificado);

                    ModelCertificadoDigitalLog certificadoDigitalLog = new();

                    certificadoDigitalLog.IdCertificadoDigital = codigoCertificado;
                    certificadoDigitalLog.IdUsuario = VariavelGlobal.IdUsuarioLogado;
                    certificadoDigitalLog.Acao = "Excluiu";
                    // The expiry in the log is the text currently in the masked box, which the
                    // selection handler filled from the selected row.
                    certificadoDigitalLog.DescricaoLog = $"{VariavelGlobal.NomeUsuarioLogado} excluiu da empresa {this.empresaSelecionada.Nome}, o certificado digital valido até {maskedTextBoxVencimento.Text}";
                    certificadoDigitalLog.DataHora = DateTime.Now;

                    sgbdCertificadoDigital.inserirLog(certificadoDigitalLog);

                    limparCamposCertificadoDigital();
                    atualizarGridCertificados(empresaSelecionada.Id);
                }
            }
        }

        /// <summary>
        /// Delegates to the company search by raising the search button's click.
        /// </summary>
        private void textBoxSenha_MouseClick(object sender, MouseEventArgs e)
        {
            buttonPesquisarEmpresa.PerformClick();
        }

        /// <summary>
        /// Same gate as the certificate New. It also marks the record as new, so Save inserts
        /// instead of updating.
        /// </summary>
        private void buttonNovoSenhasDiversas_Click(object sender, EventArgs e)
        {
            if (empresaSelecionada.Id > 0)
            {
                limparCamposSenhasDiversas();
                habilitarCamposSenhasDiversas(true);
                gravarAtivoSenhasDiversas = true;
                novoRegistroSenhasDiversas = true;
                comboBoxHierarquiaSenhas.Focus();
            }
            else
            {
                MessageBox.Show("Selecione a empresa em que a senha sera adicionado");

            }
        }

        /// <summary>
        /// Resets gravarAtivoSenhasDiversas but leaves novoRegistroSenhasDiversas alone; Novo and
        /// Alterar each set that flag before Save can run.
        /// </summary>
        private void limparCamposSenhasDiversas()
        {
            comboBoxTipoSenhasDiversas.SelectedIndex = -1;
            textBoxDescricaoSenhasDiversas.Text = string.Empty;
            textBoxCaminhoLinkSenhasDiversas.Text = string.Empty;
            textBoxLoginSenhasDiversas.Text = string.Empty;
            textBoxSenhaSenhasDiversas.Text = string.Empty;
            textBoxObservacaoSenhasDiversas.Text = string.Empty;
            gravarAtivoSenhasDiversas = false;
            comboBoxHierarquiaSenhas.SelectedIndex = -1;
        }

        /// <summary>
        /// Mirrors habilitarCamposCertificadoDigital for this tab and also locks the company search
        /// while editing.
        /// </summary>
        private void habilitarCamposSenhasDiversas(bool habilitar)
        {
            comboBoxTipoSenhasDiversas.Enabled = habilitar;
            textBoxDescricaoSenhasDiversas.Enabled = habilitar;
            textBoxCaminhoLinkSenhasDiversas.Enabled = habilitar;
            textBoxLoginSenhasDiversas.Enabled = habilitar;
            textBoxSenhaSenhasDiversas.Enabled = habilitar;
            textBoxObservacaoSenhasDiversas.Enabled = habilitar;

            buttonPesquisarEmpresa.Enabled = !habilitar;
            dataGridViewSenhasDiversas.Enabled = !habilitar;

            comboBoxHierarquiaSenhas.Enabled = habilitar;
        }

        private void buttonCancelarSenhasDiversas_Click(object sender, EventArgs e)
        {
            habilitarCamposSenhasDiversas(false);
            limparCamposSenhasDiversas();
            atualizarGridSenhasDiversas(empresaSelecionada.Id);
        }

        /// <summary>
        /// The password never reaches the grid; it is decrypted only when a row is selected. The
        /// values follow the designer's column order, with the hidden id first.
        /// </summary>
        private void atualizarGridSenhasDiversas(int codigoEmpresa)
        {
            listaSenhas = sgbdSenhasDiversas.getSenhasCadastro(codigoEmpresa);

            dataGridViewSenhasDiversas.Rows.Clear();

            if (listaSenhas.Count > 0)
            {
                foreach (ModelCentralSenhas senhas in listaSenhas)
                {
                    dataGridViewSenhasDiversas.Rows.Add(criarLinha(dataGridViewSenhasDiversas, senhas.Id, senhas.Tipo, senhas.Descricao, senhas.CaminhoLink, senhas.Login, senhas.Observacao));
                }

            }
        }

        /// <summary>
        /// One Save serves both insert and update, chosen by novoRegistroSenhasDiversas.
        /// </summary>
        private void buttonSalvarSenhasDiversas_Click(object sender, EventArgs e)
        {
            if (gravarAtivoSenhasDiversas)
            {
                // Type, group, description and password are required; link, login and note may
                // stay empty.
                if (comboBoxTipoSenhasDiversas.SelectedIndex > -1 &&
                    comboBoxHierarquiaSenhas.SelectedIndex > -1 &&
                    textBoxDescricaoSenhasDiversas.Text.Length > 0 &&
                    textBoxSenhaSenhasDiversas.Text.Length > 0)
                {
                    ModelCentralSenhas modelSenhas = new();

                    modelSenhas.IdEmpresa = empresaSelecionada.Id;
                    modelSenhas.IdGrupoUsuario = getIdGrupoUsuario(comboBoxHierarquiaSenhas);
                    modelSenhas.Tipo = comboBoxTipoSenhasDiversas.Text;
                    // Only the description is uppercased; the other fields are stored as typed.
                    modelSenhas.Descricao = textBoxDescricaoSenhasDiversas.Text.ToUpper();
                    modelSenhas.CaminhoLink = textBoxCaminhoLinkSenhasDiversas.Text;
                    modelSenhas.Login = textBoxLoginSenhasDiversas.Text;
                    // This must use the same key as the decryption in
                    // dataGridViewSenhasDiversas_SelectionChanged.
                    modelSenhas.Senha = Criptografia.Criptografar(chaveSenhasDiversas, textBoxSenhaSenhasDiversas.Text);
                    modelSenhas.Observacao = textBoxObservacaoSenhasDiversas.Text;

                    ModelCentralSenhasLog centralSenhasLog = new();

                    centralSenhasLog.IdUsuario = VariavelGlobal.IdUsuarioLogado;
                    centralSenhasLog.DataHora = DateTime.Now;

                    // Filled by either branch and used for the log and the reselection after the
                    // reload.
                    int idSenha = 0;

                    if (novoRegistroSenhasDiversas)
                    {
                        idSenha = sgbdSenhasDiversas.cadastrarSenha(modelSenhas);
                        centralSenhasLog.IdSenha = idSenha;
                        centralSenhasLog.Acao = "Adicionou";
                        centralSenhasLog.Descricao = VariavelGlobal.NomeUsuarioLogado + " adicionou uma nova senha " +
                                                    "\n(" + modelSenhas.ToString() + ")";
                    }
                    else
                    {
                        // The grid is locked while editing, so the selected row is still the one
                        // chosen before Alterar was pressed.
                        idSenha = Convert.ToInt32(dataGridViewSenhasDiversas.SelectedRows[0].Cells[0].Value);
                        modelSenhas.Id = idSenha;
                        sgbdSenhasDiversas.atualizarSenha(modelSenhas);
                        centralSenhasLog.IdSenha = idSenha;
                        centralSenhasLog.Acao = "Alterou";
                        // The "before" text comes from senhaSelecionada, set by the last
                        // selection, and the "after" text comes from the model just saved.
                        centralSenhasLog.Descricao = $"{VariavelGlobal.NomeUsuarioLogado} Alterou o resgistro de \n({senhaSelecionada.ToString()}) \npara \n({modelSenhas.ToString()})";
                    }
                    sgbdSenhasDiversas.inserirLog(centralSenhasLog);

                    habilitarCamposSenhasDiversas(false);
                    limparCamposSenhasDiversas();
                    atualizarGridSenhasDiversas(empresaSelecionada.Id);
                    // Selecting the row raises SelectionChanged, which refills the now locked
                    // fields from the reloaded record.
                    selecionarLinhaGridSenha(idSenha.ToString());
                }
                else
                {
                    MessageBox.Show("Campos obrigatórios:\n -  Hierarquia\n -  Tipo\n -  Descrição\n -  Senha", "Cadastro de Senhas Diversas");
                }
            }
        }

        /// <summary>
        /// Fills the password tab's fields from the selected record and decrypts its password for
        /// display.
        /// </summary>
        private void dataGridViewSenhasDiversas_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewSenhasDiversas.SelectedRows.Count > 0)
            {
                int idSenha = Convert.ToInt32(dataGridViewSenhasDiversas.SelectedRows[0].Cells[0].Value);

                senhaSelecionada = listaSenhas.Find(obj => obj.Id == idSenha);

                // FindStringExact matches the stored type against the "Programa" and "Site" items
                // and gives -1 when nothing matches.
                comboBoxTipoSenhasDiversas.SelectedIndex = comboBoxTipoSenhasDiversas.FindStringExact(senhaSelecionada.Tipo);
                comboBoxHierarquiaSenhas.SelectedIndex = listaGrupoUsuario.IndexOf(listaGrupoUsuario.Find(obj => obj.Id == senhaSelecionada.IdGrupoUsuario));
                textBoxDescricaoSenhasDiversas.Text = senhaSelecionada.Descricao;
                textBoxCaminhoLinkSenhasDiversas.Text = senhaSelecionada.CaminhoLink;
                textBoxLoginSenhasDiversas.Text = senhaSelecionada.Login;
                textBoxSenhaSenhasDiversas.Text = Criptografia.Descriptografar(chaveSenhasDiversas, senhaSelecionada.Senha);
                textBoxObservacaoSenhasDiversas.Text = senhaSelecionada.Observacao;
            }
        }

        /// <summary>
        /// Unlocks the fields with the values already loaded by the selection handler, and marks
        /// Save as an update.
        /// </summary>
        private void buttonAlterarSenhasDiversas_Click(object sender, EventArgs e)
        {
            if (dataGridViewSenhasDiversas.SelectedRows.Count > 0)
            {
                novoRegistroSenhasDiversas = false;
                gravarAtivoSenhasDiversas = true;
                habilitarCamposSenhasDiversas(true);
            }
        }

        /// <summary>
        /// The log text uses senhaSelecionada, which the selection handler set for this same row.
        /// </summary>
        private void buttonExcluirSenhasDiversas_Click(object sender, EventArgs e)
        {
            if (dataGridViewSenhasDiversas.SelectedRows.Count > 0 && !gravarAtivoSenhasDiversas)
            {
                if (MessageBox.Show("Deseja realmente excluir esta senha?", "Excluir Senha", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int idSenha = Convert.ToInt32(dataGridViewSenhasDiversas.SelectedRows[0].Cells[0].Value);

                    sgbdSenhasDiversas.excluirSenha(idSenha);

                    ModelCentralSenhasLog centralSenhasLog = new();

                    centralSenhasLog.IdSenha = idSenha;
                    centralSenhasLog.IdUsuario = VariavelGlobal.IdUsuarioLogado;
                    centralSenhasLog.Acao = "Excluiu";
                    centralSenhasLog.Descricao = VariavelGlobal.NomeUsuarioLogado + " Excluiu a senha " +
                                                "\n(" + senhaSelecionada.ToString() + ")";
                    centralSenhasLog.DataHora = DateTime.Now;

                    sgbdSenhasDiversas.inserirLog(centralSenhasLog);

                    limparCamposSenhasDiversas();
                    atualizarGridSenhasDiversas(empresaSelecionada.Id);
                }
            }
        }

        /// <summary>
        /// Only the path is kept here; the file is read when Save runs. The dialog filter offers
        /// .pfx and .p12 files.
        /// </summary>
        private void buttonSelecionarArquivoCertificadoDigital_Click(object sender, EventArgs e)
        {
            if (openFileDialogArquivoCertificadoDigital.ShowDialog() == DialogResult.OK)
            {
                textBoxArquivoCertificadoDigital.Text = openFileDialogArquivoCertificadoDigital.FileName;
            }
        }

        /// <summary>
        /// Both combos get identical items and start with nothing selected.
        /// </summary>
        private void atualizarGridHierarquia()
        {

            listaGrupoUsuario = sgbdControleUsuario.getGruposUsuario();
            comboBoxHierarquiaSenhas.Items.Clear();
            comboBoxHierarquiaCertificado.Items.Clear();

            if (listaGrupoUsuario.Count > 0)
            {
                string hierarquiaUsuario;
                foreach (ModelGrupoUsuario grupoUsuario in listaGrupoUsuario)
                {
                    // This format must stay in step with the parsing in getIdGrupoUsuario. Both
                    // combos get the items in the same order as listaGrupoUsuario, so a combo
                    // index equals a list index. The selection handlers rely on that.
                    hierarquiaUsuario = $"{grupoUsuario.Hierarquia} - {grupoUsuario.Nome}";
                    comboBoxHierarquiaSenhas.Items.Add(hierarquiaUsuario);
                    comboBoxHierarquiaCertificado.Items.Add(hierarquiaUsuario);

                }
            }

            comboBoxHierarquiaSenhas.SelectedIndex = -1;
            comboBoxHierarquiaCertificado.SelectedIndex = -1;
        }

        /// <summary>
        /// When the user leaves the password box with both a file and a password present, opening
        /// the certificate with that password checks it. On success the expiry box is filled from
        /// the certificate. Any exception, whether from a wrong password or an unreadable file,
        /// clears the password and puts the focus back.
        /// </summary>
        private void textBoxSenha_Leave(object sender, EventArgs e)
        {
            if (textBoxArquivoCertificadoDigital.Text.Length > 0 && textBoxSenha.Text.Length > 0)
            {
                try
                {
                    X509Certificate2 x509 = new(textBoxArquivoCertificadoDigital.Text, textBoxSenha.Text);

                    maskedTextBoxVencimento.Text = x509.GetExpirationDateString();
                }
                catch
                {
                    MessageBox.Show("A senha informada não é valida para este certificado");
                    textBoxSenha.Text = string.Empty;
                    textBoxSenha.Focus();
                }
            }
        }

        /// <summary>
        /// Cells 1 and 3 of the row are the company name and the expiry. The extra InstaladoPara
        /// and DescricaoUsuario come from the dialog, and nothing is copied or logged unless it
        /// returns OK.
        /// </summary>
        private void buttonCopiarSenha_Click(object sender, EventArgs e)
        {
            if (dataGridViewCertificados.SelectedRows.Count > 0)
            {
                FormDescricaoInstalação descricaoInstalação = new("CopiarSenha");

                if (descricaoInstalação.ShowDialog() == DialogResult.OK)
                {
                    int idCertificado = Convert.ToInt32(dataGridViewCertificados.SelectedRows[0].Cells[0].Value);

                    ModelCertificadoDigitalLog certificadoDigitalLog = new();

                    certificadoDigitalLog.IdCertificadoDigital = idCertificado;
                    certificadoDigitalLog.IdUsuario = VariavelGlobal.IdUsuarioLogado;
                    certificadoDigitalLog.Acao = "Copiou Senha";
                    certificadoDigitalLog.DescricaoLog = $"{VariavelGlobal.NomeUsuarioLogado} copiou a senha do certificado digital de {dataGridViewCertificados.SelectedRows[0].Cells[1].Value}, " +
                                                         $"que possui valido até {dataGridViewCertificados.SelectedRows[0].Cells[3].Value}";
                    certificadoDigitalLog.InstaladoPara = descricaoInstalação.InstaladoPara;
                    certificadoDigitalLog.DescricaoUsuario = descricaoInstalação.DescricaoUsuario;

                    certificadoDigitalLog.DataHora = DateTime.Now;

                    sgbdCertificadoDigital.inserirLog(certificadoDigitalLog);

                    // The clipboard receives the text shown in textBoxSenha, which the selection
                    // handler decrypted.
                    Clipboard.SetText(textBoxSenha.Text);
                }

            }
        }

        /// <summary>
        /// Takes the text after the first " - " and matches it to a group by name. For example, "1
        /// - Financeiro" gives IndexOf 1 and a start of 1 + 3 = 4, which yields "Financeiro". With
        /// duplicate names the first match wins. It returns 0 when nothing is selected or no name
        /// matches.
        /// </summary>
        private int getIdGrupoUsuario(ComboBox combo)
        {
            if (combo.SelectedIndex > -1)
            {
                string nomeGrupoUsuario = combo.Text.Substring(combo.Text.IndexOf(" - ") + 3);

                var grupoUsuario = listaGrupoUsuario.Find(obj => obj.Nome.Equals(nomeGrupoUsuario));
                if (grupoUsuario == null)
                    return 0;

                return grupoUsuario.Id;
            }

            return 0;
        }

        /// <summary>
        /// The row gets its cell values before it is added. Under Mono, Rows.Add(values) raises
        /// SelectionChanged before the values are set, and the selection handlers read the id from
        /// the new row.
        /// </summary>
        private DataGridViewRow criarLinha(DataGridView grid, params object[] valores)
        {
            // CreateCells builds one cell per grid column and fills them with the values in column
            // order.
            DataGridViewRow linha = new DataGridViewRow();
            linha.CreateCells(grid, valores);
            return linha;
        }

        /// <summary>
        /// Finds the row whose hidden idCertificado cell matches id; First throws when no row
        /// matches. Selecting the row raises SelectionChanged, and the scroll makes the row
        /// visible.
        /// </summary>
        private void selecionarLinhaGridCertificado(string id)
        {
            var linha = dataGridViewCertificados.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["idCertificado"].Value.ToString().Equals(id)).First();
            dataGridViewCertificados.Rows[linha.Index].Selected = true;

            dataGridViewCertificados.FirstDisplayedScrollingRowIndex = linha.Index;
        }

        /// <summary>
        /// Same as selecionarLinhaGridCertificado, but matched on the hidden idSenha column of the
        /// password grid.
        /// </summary>
        private void selecionarLinhaGridSenha(string id)
        {
            var linha = dataGridViewSenhasDiversas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["idSenha"].Value.ToString().Equals(id)).First();
            dataGridViewSenhasDiversas.Rows[linha.Index].Selected = true;

            dataGridViewSenhasDiversas.FirstDisplayedScrollingRowIndex = linha.Index;
        }
    }
}
