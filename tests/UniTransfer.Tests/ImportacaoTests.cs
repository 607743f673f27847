using System.IO;
using System.Linq;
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
            Directory.Delete(destino);

            File.WriteAllText(Path.Combine(origem, "falha.exp"), "x");

            Assert.True(Espera(() => Registro(".err").Contains(Path.Combine(destino, "falha.exp"))));
            Assert.True(File.Exists(Path.Combine(origem, "falha.exp")));
            Assert.False(f.IsDisposed);
        }
    }
}
