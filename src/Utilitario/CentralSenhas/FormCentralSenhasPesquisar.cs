/*
 * Searches stored password entries by a typed term and lists them in a read-only grid where one
 * click opens a link, copies a login or copies a decrypted password. The search button and the
 * Enter key both lead to atualizarGridSenhas, which asks SGBDCentralSenhas for matches and
 * rebuilds the grid rows. Each row keeps the encrypted password in a hidden first column. Clicks
 * are matched by column name, but values are read by fixed cell index from the selected row, so
 * the designer column order must stay senha, nome, documento, descricao, link, login.
 */
using GalmeLio.Funcoes.Seguranca;
using System.Windows.Forms;


namespace GalmeLio.Utilitario.CentralSenhas
{
    public partial class FormCentralSenhasPesquisar : Form
    {

        /// <summary>
        /// One data-access instance is created with the form and reused for every search.
        /// </summary>
        private SGBDCentralSenhas sgbdSenhasDiversas = new SGBDCentralSenhas();

        public FormCentralSenhasPesquisar()
        {
            InitializeComponent();
        }
        private void buttonPesquisar_Click(object sender, EventArgs e)
        {
            atualizarGridSenhas();
        }

        private void atualizarGridSenhas()
        {
            // The search text is upper-cased before it is passed to the query.
            List<ModelEmpresaSenha> listEmpresaSenhas = sgbdSenhasDiversas.getSenhasCopiar(textBoxParametroPesquisa.Text.ToUpper());

            // Rows are cleared before the count check, so a search with no matches leaves an empty
            // grid instead of the previous results.
            dataGridViewSenhas.Rows.Clear();

            if (listEmpresaSenhas.Count > 0)
            {
                foreach (ModelEmpresaSenha empresaSenha in listEmpresaSenhas)
                {

                    string empresaNomeObservacao = empresaSenha.Empresa.Nome;

                    // The observation is appended only when it is not empty: for example, name
                    // "ACME" with observation "Filial" shows as "ACME - Filial".
                    if (empresaSenha.SenhasDiversas.Observacao != string.Empty)
                    {
                        empresaNomeObservacao = empresaNomeObservacao + " - " + empresaSenha.SenhasDiversas.Observacao;
                    }

                    // The six values fill the first six columns in order. copiarSenha gets no
                    // value and shows its column image.
                    dataGridViewSenhas.Rows.Add(empresaSenha.SenhasDiversas.Senha, empresaNomeObservacao, empresaSenha.Empresa.Documento, empresaSenha.SenhasDiversas.Descricao, empresaSenha.SenhasDiversas.CaminhoLink, empresaSenha.SenhasDiversas.Login);
                }
            }

        }

        private void textBoxParametroPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // PerformClick sends Enter through the same handler as the button.
                buttonPesquisar.PerformClick();
            }
        }

        /// <summary>
        /// Tooltips are set on each cell as it is formatted, by comparing against column indexes
        /// looked up by name.
        /// </summary>
        private void dataGridViewSenhas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dataGridViewSenhas.Columns["link"].Index)
            {
                dataGridViewSenhas.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Clique aqui para abrir a pagina/pasta!";
            }

            if (e.ColumnIndex == dataGridViewSenhas.Columns["login"].Index)
            {
                dataGridViewSenhas.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Clique no texto para copiar o login!";
            }

            if (e.ColumnIndex == dataGridViewSenhas.Columns["copiarSenha"].Index)
            {
                dataGridViewSenhas.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Clique na imagem para copiar a senha!";
            }
        }

        private void dataGridViewSenhas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header (row -1) and clicks when no row is selected are ignored. Every
            // value below is read from the selected row.
            if (e.RowIndex < 0 || dataGridViewSenhas.SelectedRows.Count == 0)
            {
                return;
            }

            if (dataGridViewSenhas.Columns[e.ColumnIndex].Name == "link")
            {

                // UseShellExecute is needed in .NET 6 so that a link or folder path opens in its
                // default handler instead of being run as an executable. An empty or invalid path
                // is shown in a message.
                try
                {
                    using System.Diagnostics.Process AbrirPaginaPasta = new()
                    {
                        StartInfo = new() { UseShellExecute = true, FileName = dataGridViewSenhas.SelectedRows[0].Cells[4].Value?.ToString() }
                    };

                    AbrirPaginaPasta.Start();
                }
                catch (Exception msg)
                {
                    MessageBox.Show("Não foi possivel abrir a pagina/pasta: \n -  " + msg.Message);
                }
            }

            if (dataGridViewSenhas.Columns[e.ColumnIndex].Name == "login")
            {
                // Login is read from cell index 5.
                Clipboard.SetText(dataGridViewSenhas.SelectedRows[0].Cells[5].Value.ToString());
            }

            if (dataGridViewSenhas.Columns[e.ColumnIndex].Name == "copiarSenha")
            {
                // The hidden senha cell holds the stored form. It is decrypted with a fixed key,
                // and only the result goes to the clipboard.
                Clipboard.SetText(Criptografia.Descriptografar("<CHAVE_SENHAS_DIVERSAS>", dataGridViewSenhas.SelectedRows[0].Cells[0].Value.ToString()));
            }
        }
    }
}
