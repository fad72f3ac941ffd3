using PdfSharp.Pdf.IO;
using PdfSharp.Pdf;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace GalmeLio.Manutencao.PDF
{
    public partial class FormPDF : Form
    {
        public FormPDF()
        {
            InitializeComponent();
        }

        private void buttonAdicionar_Click(object sender, System.EventArgs e)
        {
            // The same dialog is shared with the Separar tab, so Multiselect is set before every
            // use.
            openFileDialogArquivoPDF.Multiselect = true;
            if (openFileDialogArquivoPDF.ShowDialog() == DialogResult.OK)
            {
                foreach (string nomeArquivo in openFileDialogArquivoPDF.FileNames)
                {
                    // Column 0 holds the full path, which the merge later reads.
                    dataGridViewArquivos.Rows.Add(nomeArquivo);
                }
            }
        }

        private void buttonRemover_Click(object sender, System.EventArgs e)
        {
            if (dataGridViewArquivos.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow item in dataGridViewArquivos.SelectedRows)
                {
                    dataGridViewArquivos.Rows.Remove(item);
                }
            }
        }

        private void buttonJuntarPDF_Click(object sender, System.EventArgs e)
        {
            // Merging needs at least two rows; the output file is chosen in the save dialog.
            if (dataGridViewArquivos.Rows.Count > 1)
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Cria o PdfDocument
                    PdfDocument arquivoFinal = new PdfDocument();

                    // The output keeps the grid order. Each source file is opened in Import mode
                    // so its pages can be added to another document. The output version ends as
                    // the version of the last file.
                    foreach (DataGridViewRow item in dataGridViewArquivos.Rows)
                    {
                        // Abre o PDF para ser juntado
                        PdfDocument arquivoAdicionar = PdfReader.Open(item.Cells[0].Value.ToString(), PdfDocumentOpenMode.Import);

                        // Seta versão do arquivo conforme o arquivo adicionado
                        arquivoFinal.Version = arquivoAdicionar.Version;

                        // Faz a interação de todas as páginas
                        foreach (PdfPage pagina in arquivoAdicionar.Pages)
                        {
                            // Adiciona a página no arquivo final
                            arquivoFinal.AddPage(pagina);
                        }
                    }

                    // Salva arquivo em disco fisico
                    arquivoFinal.Save(saveFileDialog.FileName);

                    MessageBox.Show("Arquivos unidos com sucesso!", this.Text);
                    // The grid is cleared only after the file is saved.
                    limparJuntar();
                }
            }
            else
                MessageBox.Show("Para utilizar a função de Juntar PDF é necessário:" +
                                "\n\n  -  Selecionar pelo menos 2 arquivos" +
                                "\n  -  Selecionar a pasta de destino", this.Text);
        }

        private void buttonPDFOrigem_Click(object sender, System.EventArgs e)
        {
            // Reset to a single file, since the Unir tab may have left Multiselect on.
            openFileDialogArquivoPDF.Multiselect = false;
            if (openFileDialogArquivoPDF.ShowDialog() == DialogResult.OK)
            {
                textBoxArquivoSeparar.Text = openFileDialogArquivoPDF.FileName;
            }
        }

        private void buttonDestino_Click(object sender, System.EventArgs e)
        {
            if (folderBrowserDialogPasta.ShowDialog() == DialogResult.OK)
            {
                textBoxDestinoSeparar.Text = folderBrowserDialogPasta.SelectedPath;
            }
        }

        private void buttonSeparar_Click(object sender, System.EventArgs e)
        {
            // Only checks that both text boxes are not empty, not that the file or folder exists.
            if (textBoxArquivoSeparar.Text.Length > 0 && textBoxDestinoSeparar.Text.Length > 0)
            {
                // Abre PDF
                PdfDocument arquivoSeparar = PdfReader.Open(textBoxArquivoSeparar.Text, PdfDocumentOpenMode.Import);
                // Pega Nome do arquivo sem caminho e sem extensão
                string nomeArquivoSeparar = Path.GetFileNameWithoutExtension(textBoxArquivoSeparar.Text);

                // Percorrer o número de paginas do arquivo
                for (int i = 0; i < arquivoSeparar.PageCount; i++)
                {
                    // Criar novo documento
                    PdfDocument arquivoSeparado = new PdfDocument();

                    // Seta versão do arquivo como a do arquivo original
                    arquivoSeparado.Version = arquivoSeparar.Version;

                    // Adiciona a página no arquivo separado
                    arquivoSeparado.AddPage(arquivoSeparar.Pages[i]);

                    // Salva o arquivo separado com nome+número            //exemplo: arquivo-1.pdf
                    arquivoSeparado.Save($@"{textBoxDestinoSeparar.Text}/{nomeArquivoSeparar}-{i+1}.pdf");
                }

                MessageBox.Show("Arquivo separado com sucesso!", this.Text);
                limparSeparar();
            }
            else
                MessageBox.Show("Para utilizar a função de Separar PDF é necessário:" +
                                "\n\n  -  Selecionar o arquivo PDF" +
                                "\n  -  Selecionar a pasta de destino", this.Text);
        }

        private void limparJuntar()
        {
            dataGridViewArquivos.Rows.Clear();
        }

        private void limparSeparar()
        {
            textBoxArquivoSeparar.Text = string.Empty;
            textBoxDestinoSeparar.Text = string.Empty;
        }

        private void buttonMoverParaCima_Click(object sender, System.EventArgs e)
        {
            // verifica se a grid tem linhas e linhas selecionadas
            if (dataGridViewArquivos.Rows.Count > 1 && dataGridViewArquivos.SelectedRows.Count > 0)
            {
                // Ordena o retorno conforme o index da linha
                List<DataGridViewRow> linhasOrdenadas = linhasGridSelecionadas().OrderBy(x => x.Index).ToList();

                // obtem a linha dos indexs selecionados
                int[] linhaSelecionada = indexLinhasSelecionadas(linhasOrdenadas);

                // contador para pegar o proximo index para joga no Selecionado
                int countIndexLinhaSelecionada = 0;

                // Rows go from top to bottom so each moves into a slot the row above has already
                // left. Once the topmost selected row is at index 0, the break leaves every
                // selected row in place. For example, selected rows 2 and 3 end at 1 and 2, while
                // rows 0 and 1 stay put.
                foreach (DataGridViewRow linha in linhasOrdenadas)
                {
                    // caso a linha chegue em 0 ele quebra o laço
                    if (linha.Index <= 0) break;

                    // Obtem linha e remove para depois poder inserir na linha anterior
                    int indexLinha = linha.Index;
                    // The index is read before RemoveAt, while the row is still in the grid. A new
                    // row holding the same file path is then inserted one slot higher.
                    dataGridViewArquivos.Rows.RemoveAt(indexLinha);
                    dataGridViewArquivos.Rows.Insert(indexLinha - 1, linha.Cells[0].Value);
                    linhaSelecionada[countIndexLinhaSelecionada++] = indexLinha - 1;
                }

                // Recebe o array com os index e seleciona novamente as linhas
                selecionarLinhas(linhaSelecionada);
            }
        }

        private void buttonMoverParaBaixo_Click(object sender, System.EventArgs e)
        {
            // verifica se a grid tem linhas e linhas selecionadas
            if (dataGridViewArquivos.Rows.Count > 1 && dataGridViewArquivos.SelectedRows.Count > 0)
            {
                // Ordena o retorno conforme o index da linha
                List<DataGridViewRow> linhasOrdenadas = linhasGridSelecionadas().OrderByDescending(x => x.Index).ToList();

                // obtem a linha dos indexs selecionados
                int[] linhaSelecionada = indexLinhasSelecionadas(linhasOrdenadas);

                // contador para pegar o proximo index para joga no Selecionado
                int countIndexLinhaSelecionada = 0;

                // Rows go from bottom to top so that moving one row never pushes down another
                // selected row that has not moved yet. If the lowest selected row is already last,
                // nothing moves.
                foreach (DataGridViewRow linha in linhasOrdenadas)
                {
                    // caso a linha chegue na última ele quebra o laço
                    if (linha.Index >= dataGridViewArquivos.Rows.Count - 1) break;

                    // Obtem linha e remove para depois poder inserir na linha seguinte
                    int indexLinha = linha.Index;
                    dataGridViewArquivos.Rows.RemoveAt(indexLinha);
                    // The removed row is reinserted as a new row built from its path, one slot
                    // lower.
                    dataGridViewArquivos.Rows.Insert(indexLinha + 1, linha.Cells[0].Value);
                    linhaSelecionada[countIndexLinhaSelecionada++] = indexLinha + 1;
                }

                // Recebe o array com os index e seleciona novamente as linhas
                selecionarLinhas(linhaSelecionada);
            }
        }

        /// <summary>
        /// The array starts with the current indices so that, when the loop breaks early, the
        /// reselection keeps the rows that did not move.
        /// </summary>
        private int[] indexLinhasSelecionadas(List<DataGridViewRow> linhas)
        {
            // Tamanho do array
            int[] indexLinhas = new int[linhas.Count];

            // pega o index da linha e adiciona no array
            for (int i = 0; i < linhas.Count; i++)
                indexLinhas[i] = linhas[i].Index;

            // retorna array
            return indexLinhas;
        }

        /// <summary>
        /// The indices must point at rows that exist after the moves, or Rows[x] throws.
        /// </summary>
        private void selecionarLinhas(int[] linhasSelecionadas)
        {
            // Limpa as linhas selecionadas
            dataGridViewArquivos.ClearSelection();

            // seleciona novamente as linhas que estava selecionada
            foreach (int x in linhasSelecionadas)
                dataGridViewArquivos.Rows[x].Selected = true;
        }

        private List<DataGridViewRow> linhasGridSelecionadas()
        {
            List<DataGridViewRow> linhasGridSelecionadas = new List<DataGridViewRow>();

            // adiciona as linhas selecionadas na grid na lista
            foreach (DataGridViewRow item in dataGridViewArquivos.SelectedRows)
                linhasGridSelecionadas.Add(item);

            return linhasGridSelecionadas;
        }
    }
}
