/*
 * Searches stored company certificates by a text filter, lists them in a grid, and installs a
 * selected one into the current user's personal certificate store, recording each successful
 * installation in a log. A search starts from the button or from Enter in the text box and refills
 * the grid through the shared data-access object. An installation starts from a double-click on
 * the grid or a click on the image column. It then requires a selected row and a confirmed reason
 * dialog, and it writes the log only if the install succeeded. The installation code reads grid
 * cells by position, so it relies on the column order id, senha, empresa, documento,
 * dataVencimento.
 */
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Funcoes.Seguranca;
using System.Security.Cryptography.X509Certificates;

namespace GalmeLio.Utilitario.CertificadoDigital
{
    public partial class FormCertificadoDigitalInstalacao : Form
    {
        /// <summary>
        /// One data-access instance serves the search, the certificate fetch and the log insert for
        /// the whole life of the form.
        /// </summary>
        SGBDCertificadoDigital sgbdCertificadoDigital = new SGBDCertificadoDigital();

        public FormCertificadoDigitalInstalacao()
        {
            InitializeComponent();
        }

        private void buttonPesquisar_Click(object sender, EventArgs e)
        {
            atualizarGridEmpresaCertificados();
        }

        
        private void atualizarGridEmpresaCertificados()
        {
            // The filter is upper-cased before the query, so "silva" is sent as "SILVA".
            List<ModelEmpresaCertificado> empresaCertificados = sgbdCertificadoDigital.getEmpresaCertificados(textBoxParametroPesquisa.Text.ToUpper());

            // Clearing first keeps row index cont equal to the position in the list, which the red
            // styling below relies on.
            dataGridViewCertificados.Rows.Clear();
            int cont = 0;
            // On an empty result the grid is cleared and the total label shows zero.
            if (empresaCertificados.Count > 0)
            {
                // Comparing against midnight today means a certificate that expires today is not
                // marked, but one dated yesterday is.
                DateTime dataHoraAtual = DateTime.Now.Date;
                foreach (var empresaCertificado in empresaCertificados)
                {
                    // The display text joins only the non-empty parts: Nome "ACME", responsible
                    // "JOAO", CEI "123" and note "X" give "ACME - JOAO - (CEI 123) |X|".
                    string empresa = empresaCertificado.Empresa.Nome;
                    if (empresaCertificado.Empresa.NomeResponsavel != String.Empty)
                    {
                        empresa += " - " + empresaCertificado.Empresa.NomeResponsavel;
                    }
                    if (empresaCertificado.Empresa.CEI != String.Empty)
                    {
                        empresa += " - (CEI " + empresaCertificado.Empresa.CEI + ")";
                    }
                    if (empresaCertificado.CertificadoDigital.Observacao != String.Empty)
                    {
                        empresa += " |" + empresaCertificado.CertificadoDigital.Observacao + "|";
                    }
                    // The hidden id cell is read back as Cells[0] when installing, and the
                    // composed text and date as Cells[2] and Cells[4] for the log.
                    dataGridViewCertificados.Rows.Add(empresaCertificado.CertificadoDigital.Id,
                        empresaCertificado.CertificadoDigital.Senha,
                        empresa,
                        empresaCertificado.Empresa.Documento,
                        empresaCertificado.CertificadoDigital.Vencimento.ToString("dd/MM/yyyy")
                    );
                    if (empresaCertificado.CertificadoDigital.Vencimento < dataHoraAtual)
                    {
                        dataGridViewCertificados.Rows[cont].DefaultCellStyle.SelectionBackColor = Color.Red;
                        dataGridViewCertificados.Rows[cont].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    cont++;
                }
                int totalRegistros = empresaCertificados.Count;
                // Only the exact values "CNPJ" and "CPF" are counted, so other document types
                // appear in the total but in neither count.
                int totalCNPJ = empresaCertificados.Where(x => x.Empresa.TipoDocumento == "CNPJ").Count();
                int totalCPF = empresaCertificados.Where(x => x.Empresa.TipoDocumento == "CPF").Count();


                labelTotalRegistros.Text = $"Total de Registros: {totalRegistros} - (CPF: {totalCPF}, CNPJ: {totalCNPJ})";
            }
            else
            {
                labelTotalRegistros.Text = "Total de Registros: 0 - (CPF: 0, CNPJ: 0)";
            }
        }

        private void textBoxParametroPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same click handler as the button.
                buttonPesquisar.PerformClick();
            }
        }

        private void dataGridViewCertificados_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the image column starts an install; clicks on other cells do nothing here.
            if (dataGridViewCertificados.Columns[e.ColumnIndex].Name == "instalarCertificado")
            {
                instalarCertificadoDigital();
            }
        }

        private void dataGridViewCertificados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dataGridViewCertificados.Columns["instalarCertificado"].Index)
            {
                dataGridViewCertificados.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Clique na imagem para instalar o certificado digital!";
            }
        }

        private bool instalouCertificadoDigital(byte[] arquivo,string senha)
        {
            try
            {
                // PersistKeySet keeps the private key stored after this object is gone. A wrong
                // password or bad file data throws here and lands in the catch.
                X509Certificate2 cert = new X509Certificate2(arquivo, senha, X509KeyStorageFlags.PersistKeySet);

                if(cert.FriendlyName.Trim() == String.Empty)
                {
                    // Components after the first keep a leading space after Split, so only a CN at
                    // the start of the Subject matches; "CN=ACME, O=X" gives "ACME".
                    string[] camposNome = cert.Subject.Split(',');
                    foreach (var campoNome in camposNome)
                    {
                        if (campoNome.StartsWith("CN="))
                        {
                            cert.FriendlyName = campoNome.Replace("CN=","").Trim();
                            break;
                        }
                    }
                }
    
                // The personal store of the current user has to be opened ReadWrite before Add.
                X509Store store = new X509Store(StoreName.My,StoreLocation.CurrentUser );

                store.Open(OpenFlags.ReadWrite);

                store.Add(cert);

                store.Close();

                
                MessageBox.Show("Certificado Digital instalado com sucesso!!!");

                return true;
            }
            catch(Exception msg)
            {
                // Any failure in loading or storing shows the message and returns false, so the
                // caller writes no log.
                MessageBox.Show("Não foi possivel instalar o Certificado Digital: \n -  " + msg.Message);

                return false;
            }

        }

        private void dataGridViewCertificados_DoubleClick(object sender, EventArgs e)
        {
            instalarCertificadoDigital();
        }

        private void instalarCertificadoDigital()
        {
            // With no selected row, no dialog opens.
            if (dataGridViewCertificados.SelectedRows.Count == 0)
            {
                return;
            }
            using FormDescricaoInstalação descricaoInstalacao = new FormDescricaoInstalação("InstalarCertificado");
            // Closing the dialog without a valid confirmation skips both the install and the log.
            if(descricaoInstalacao.ShowDialog()==DialogResult.OK)
            {
                // The password comes from the database record fetched by this id, not from the
                // hidden senha cell.
                int idCertificadoDigital = Convert.ToInt32(dataGridViewCertificados.SelectedRows[0].Cells[0].Value);

                ModelCertificadoDigital certificadoDigital = sgbdCertificadoDigital.getCertificado(idCertificadoDigital);

                // The stored password is decrypted before the certificate is loaded.
                if (instalouCertificadoDigital(certificadoDigital.Arquivo, Criptografia.Descriptografar("<CHAVE_CERTIFICADO_DIGITAL>", certificadoDigital.Senha)))
                {
                    ModelCertificadoDigitalLog certificadoDigitalLog = new ModelCertificadoDigitalLog();
                    certificadoDigitalLog.IdCertificadoDigital = Convert.ToInt32(dataGridViewCertificados.SelectedRows[0].Cells[0].Value);
                    certificadoDigitalLog.IdUsuario = VariavelGlobal.IdUsuarioLogado;
                    certificadoDigitalLog.Acao = "Instalou Certificado";
                    certificadoDigitalLog.DescricaoLog = $"{VariavelGlobal.NomeUsuarioLogado} instalou o certificado digital de {dataGridViewCertificados.SelectedRows[0].Cells[2].Value} que possui validade até {dataGridViewCertificados.SelectedRows[0].Cells[4].Value}";
                    // These values are set by the dialog only when its validation passed.
                    certificadoDigitalLog.InstaladoPara = descricaoInstalacao.InstaladoPara;
                    certificadoDigitalLog.DescricaoUsuario = descricaoInstalacao.DescricaoUsuario;
                    certificadoDigitalLog.DataHora = DateTime.Now;

                    sgbdCertificadoDigital.inserirLog(certificadoDigitalLog);
                }

            }
        }
    }
}
