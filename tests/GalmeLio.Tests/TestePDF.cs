/*
 * Tests the FormPDF tools: reordering rows in its file grid, splitting a PDF into one file per
 * page, and merging the grid's files in grid order. Test PDFs are built with PdfSharp in a
 * temporary folder. Each page gets its own width, so pages can be recognised again after splitting
 * or merging.
 */
using GalmeLio.Manutencao.PDF;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace GalmeLio.Tests
{
    public class TestePDF
    {
        /// <summary>
        /// Each test instance gets one folder, named with a Banco.Unico marker.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), Banco.Unico("pdf"));

        public TestePDF() => Directory.CreateDirectory(pasta);

        /// <summary>Um PDF com uma página por largura dada, para reconhecer as páginas depois.</summary>
        private string pdf(string nome, params int[] larguras)
        {
            PdfDocument documento = new();
            // Example: larguras 100, 200, 300 give three pages that are 100, 200 and 300 points
            // wide.
            foreach (int largura in larguras)
                documento.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(largura);
            string caminho = Path.Combine(pasta, nome + ".pdf");
            documento.Save(caminho);
            return caminho;
        }

        private static IEnumerable<int> larguras(string caminho) =>
            PdfReader.Open(caminho, PdfDocumentOpenMode.Import).Pages.Cast<PdfPage>().Select(p => (int)p.Width.Point);

        [Fact]
        public void MoverParaCimaEParaBaixo_MantemAsLinhasSelecionadas()
        {
            Tela.Rodar(() =>
            {
                FormPDF form = new();
                form.Show();
                DataGridView grid = Privado.Campo<DataGridView>(form, "dataGridViewArquivos");
                foreach (string arquivo in new[] { "a", "b", "c", "d" })
                    grid.Rows.Add(arquivo);
                string ordem() => string.Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // Selected rows are sorted by index, so the string does not depend on the order in
                // which rows were selected.
                string selecionadas() => string.Concat(grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Cells[0].Value));

                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.Rows[2].Selected = true;
                // Rows b and c move up one place: abcd becomes bcad, and the selection stays on b
                // and c.
                Privado.Clicar(form, "buttonMoverParaCima");
                Assert.Equal("bcad", ordem());
                Assert.Equal("bc", selecionadas());
                // The block is already at the top, so a second move changes nothing.
                Privado.Clicar(form, "buttonMoverParaCima");
                Assert.Equal("bcad", ordem());
                Assert.Equal("bc", selecionadas());

                Privado.Clicar(form, "buttonMoverParaBaixo");
                // From bcad, two moves down give abcd and then adbc.
                Privado.Clicar(form, "buttonMoverParaBaixo");
                Assert.Equal("adbc", ordem());
                Assert.Equal("bc", selecionadas());
            });
        }

        [Fact]
        public void Separar_UmArquivoPorPagina()
        {
            string origem = pdf("origem", 100, 200, 300);
            string destino = Directory.CreateDirectory(Path.Combine(pasta, "separados")).FullName;
            Tela.Rodar(() =>
            {
                FormPDF form = new();
                form.Show();
                // The Separar tab is selected before its fields are filled.
                Privado.Campo<TabControl>(form, "tabControl1").SelectedTab = Privado.Campo<TabPage>(form, "tabPageSeparar");
                Privado.Campo<TextBox>(form, "textBoxArquivoSeparar").Text = origem;
                Privado.Campo<TextBox>(form, "textBoxDestinoSeparar").Text = destino;
                var mensagem = Tela.AoAbrirMensagem();
                Privado.Clicar(form, "buttonSeparar");
                Assert.Contains("separado com sucesso", mensagem());
            });
            Assert.Equal(new[] { "origem-1.pdf", "origem-2.pdf", "origem-3.pdf" }, Directory.GetFiles(destino).Select(Path.GetFileName).OrderBy(n => n));
            // Each output file holds one page whose width matches that page's place in the source.
            Assert.Equal(new[] { 100, 200, 300 }, Enumerable.Range(1, 3).Select(i => larguras(Path.Combine(destino, $"origem-{i}.pdf")).Single()));
        }

        [Fact]
        public void Unir_NaOrdemDaGrade()
        {
            string primeiro = pdf("primeiro", 100);
            string segundo = pdf("segundo", 200, 250);
            string unido = Path.Combine(pasta, "unido.pdf");
            Tela.Rodar(() =>
            {
                FormPDF form = new();
                form.Show();
                DataGridView grid = Privado.Campo<DataGridView>(form, "dataGridViewArquivos");
                // The files are added in reverse order of their names, so merged widths of 200,
                // 250, 100 prove that grid order is used.
                grid.Rows.Add(segundo);
                grid.Rows.Add(primeiro);
                Privado.Campo<SaveFileDialog>(form, "saveFileDialog").FileName = unido;
                // When the merge opens the DialogForm window, this handler accepts it by clicking
                // its AcceptButton.
                Tela.AoAbrir("DialogForm", dialogo => ((Button)dialogo.AcceptButton).PerformClick());
                var mensagem = Tela.AoAbrirMensagem();
                Privado.Clicar(form, "buttonJuntarPDF");
                Assert.Contains("unidos com sucesso", mensagem());
                // A successful merge clears the grid.
                Assert.Empty(grid.Rows);
            });
            Assert.Equal(new[] { 200, 250, 100 }, larguras(unido));
        }
    }
}
