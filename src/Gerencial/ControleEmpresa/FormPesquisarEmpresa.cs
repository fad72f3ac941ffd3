/*
 * A company search dialog. Text typed in the box filters a query through sgbdCadastrarEmpresa, and
 * the results fill the grid along with CPF/CNPJ totals. Picking a row by double-click, Enter or
 * the Selecionar button copies that row's id, display name and document into the public
 * properties, then closes with DialogResult.OK. Callers should read CodigoEmpresa, NomeEmpresa and
 * Documento only after an OK result.
 */
namespace GalmeLio.Gerencial.ControleEmpresa
{
    public partial class FormPesquisarEmpresa : Form
    {
        SGBDCadastrarEmpresa sgbdCadastrarEmpresa = new SGBDCadastrarEmpresa();
        public int CodigoEmpresa { get; set; }
        public string NomeEmpresa { get; set; }
        public string Documento { get; set; }

        public FormPesquisarEmpresa()
        {
            InitializeComponent();
        }

        private void buttonPesquisar_Click(object sender, EventArgs e)
        {
            atualizarGridEmpresas();
        }

        private void atualizarGridEmpresas()
        {
            // The search text is uppercased before it reaches getEmpresas.
            List<ModelCadastrarEmpresa> empresas = sgbdCadastrarEmpresa.getEmpresas(textBoxParametroPesquisa.Text.ToUpper());

            // Clearing first makes each search replace the rows rather than append to them.
            dataGridViewEmpresa.Rows.Clear();

            if (empresas.Count() > 0)
            {
                foreach (ModelCadastrarEmpresa empresa in empresas)
                {
                    // Builds the display text, e.g. Nome "A", NomeResponsavel "B", CEI "7" gives
                    // "A - B - (CEI 7)". A part is skipped only when it equals the empty string.
                    string nome = empresa.Nome;
                    if (empresa.NomeResponsavel != string.Empty)
                    {
                        nome = nome + " - " + empresa.NomeResponsavel;
                    }

                    if (empresa.CEI != string.Empty)
                    {
                        nome = nome + " - (CEI " + empresa.CEI + ")";
                    }

                    dataGridViewEmpresa.Rows.Add(empresa.Id, nome, empresa.TipoDocumento, empresa.Documento);
                }
            }

            int total = empresas.Count();
            // Only exact "CNPJ" and "CPF" values are counted here, so other document types show up
            // in the total alone.
            int totalCNPJ = empresas.Where(x => x.TipoDocumento == "CNPJ").Count();
            int totalCPF = empresas.Where(x => x.TipoDocumento == "CPF").Count();

            labelTotalizados.Text = $"Total de Registros: {total} - (CPF: {totalCPF}, CNPJ: {totalCNPJ})";

        }

        private void textBoxParametroPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // PerformClick runs the same search as clicking Pesquisar.
                buttonPesquisar.PerformClick();
            }
        }

        private void dataGridViewEmpresa_DoubleClick(object sender, EventArgs e)
        {

            retornarEmpresa();
        }

        private void dataGridViewEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                retornarEmpresa();
            }
        }

        private void buttonSelecionar_Click(object sender, EventArgs e)
        {
            retornarEmpresa();
        }

        private void retornarEmpresa()
        {
            if (dataGridViewEmpresa.SelectedRows.Count > 0)
            {
                // Cell indexes 0, 1 and 3 follow the grid's column order of id, nome,
                // tipoDocumento and documento. NomeEmpresa therefore gets the composed display
                // text.
                CodigoEmpresa = Convert.ToInt32(dataGridViewEmpresa.SelectedRows[0].Cells[0].Value.ToString());
                NomeEmpresa = dataGridViewEmpresa.SelectedRows[0].Cells[1].Value.ToString();
                Documento = dataGridViewEmpresa.SelectedRows[0].Cells[3].Value.ToString();

                // With no selected row nothing is set and the dialog stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }        
    }
}
