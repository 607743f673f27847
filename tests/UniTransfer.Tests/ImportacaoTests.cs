/*
 * Checks Form1's import side. Called directly, moveArquivo moves every source file to the
 * destination, replacing same-named files, and records each move in the grid and in the day's .txt
 * log. A file that is locked and then deleted while the move waits is skipped, and the others
 * still move. After saving through btRecImp, a file created in the source is moved by the watcher,
 * and a failed move is written to the .err log while the form stays open.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace UniTransfer.Tests
{
    public class ImportacaoTests : Tela
    {
        [Fact]
        public void MoveArquivoLevaOsArquivosParaODestinoComGradeERegistro()
        {
            string origem = NovaPasta(), destino = NovaPasta();
            File.WriteAllText(Path.Combine(origem, "a.exp"), "novo");
            File.WriteAllText(Path.Combine(origem, "b.exp"), "b");
            // This older copy must be overwritten by the source's a.exp, as asserted after the
            // move.
            File.WriteAllText(Path.Combine(destino, "a.exp"), "antigo");
            Form1 f = Abre();
            Campo<TextBox>(f, "txtPasta").Text = origem;
            Campo<TextBox>(f, "txtPastaDest").Text = destino;

            f.moveArquivo();

            Assert.Empty(Directory.GetFiles(origem));
            Assert.Equal("novo", File.ReadAllText(Path.Combine(destino, "a.exp")));
            Assert.True(File.Exists(Path.Combine(destino, "b.exp")));
            Assert.Contains("Movido: a.exp", Grade(f));
            Assert.Contains("Movido: b.exp", Grade(f));
            Assert.Contains("Destino: " + Path.Combine(destino, "b.exp"), Registro(".txt"));
        }

        [Fact]
        public void ArquivoQueSomeEnquantoEsperaEDeixadoEOsOutrosSaoMovidos()
        {
            string origem = NovaPasta(), destino = NovaPasta(), preso = Path.Combine(origem, "preso.exp");
            File.WriteAllText(Path.Combine(origem, "livre.exp"), "x");
            // The exclusive write handle keeps preso.exp locked, so livre.exp can move while
            // preso.exp cannot yet.
            FileStream escrita = new FileStream(preso, FileMode.Create, FileAccess.Write, FileShare.None);
            // The writer removes the file while moveArquivo waits for it, and writes it again only
            // after moveArquivo should have given it up.
            Task.Run(() => { Thread.Sleep(3000); escrita.Dispose(); File.Delete(preso); Thread.Sleep(6000); File.WriteAllText(preso, "x"); });
            Form1 f = Abre();
            Campo<TextBox>(f, "txtPasta").Text = origem;
            Campo<TextBox>(f, "txtPastaDest").Text = destino;

            f.moveArquivo();

            Assert.True(File.Exists(Path.Combine(destino, "livre.exp")));
            // preso.exp must not reach the destination, even though it reappears in the source
            // about nine seconds in (3000 ms plus 6000 ms).
            Assert.False(File.Exists(Path.Combine(destino, "preso.exp")));
        }

        /// <summary>
        /// Opens a form with only the import side enabled and its two folders saved through
        /// btRecImp, the state the watcher tests start from.
        /// </summary>
        private Form1 AbreComImportacao(string origem, string destino)
        {
            Form1 f = Abre();
            Campo<CheckBox>(f, "cboHabilitaExp").Checked = false;
            Campo<TextBox>(f, "txtPasta").Text = origem;
            Campo<TextBox>(f, "txtPastaDest").Text = destino;
            Clica(f, "btRecImp");
            return f;
        }

        [Fact]
        public void ArquivoCriadoNaPastaMonitoradaEMovidoPeloEvento()
        {
            string origem = NovaPasta(), destino = NovaPasta();
            Form1 f = AbreComImportacao(origem, destino);

            File.WriteAllText(Path.Combine(origem, "vivo.exp"), "x");

            Assert.True(Espera(() => File.Exists(Path.Combine(destino, "vivo.exp"))));
            Assert.Contains("Criação: " + Path.Combine(origem, "vivo.exp"), Grade(f));
            Assert.Contains("** ------- Importação ------- **", Grade(f));
            Assert.Contains("Criação: " + Path.Combine(origem, "vivo.exp"), Registro(".txt"));
        }

        [Fact]
        public void FalhaAoMoverNoEventoVaiParaOArquivoErr()
        {
            string origem = NovaPasta(), destino = NovaPasta();
            Form1 f = AbreComImportacao(origem, destino);
            // Removing the destination after saving makes the move of the next created file fail.
            Directory.Delete(destino);

            File.WriteAllText(Path.Combine(origem, "falha.exp"), "x");

            // The failure is logged to .err with the destination path, and the file stays in the
            // source.
            Assert.True(Espera(() => Registro(".err").Contains(Path.Combine(destino, "falha.exp"))));
            Assert.True(File.Exists(Path.Combine(origem, "falha.exp")));
            Assert.False(f.IsDisposed);
        }
    }
}
