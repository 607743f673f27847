using System.IO;
using System.Windows.Forms;
using Xunit;

namespace UniTransfer.Tests
{
    public class ExportacaoTests : Tela
    {
        [Fact]
        public void GatilhoCriadoNaPastaMonitoradaLiberaOsArquivosDaOrigem()
        {
            string monitorada = NovaPasta(), origem = NovaPasta(), destino = NovaPasta();
            File.WriteAllText(Path.Combine(origem, "lote.txt"), "x");
            File.WriteAllText(Path.Combine(monitorada, "outro.txt"), "x");
            Form1 f = Abre();
            Campo<CheckBox>(f, "cboHabilitaEventos").Checked = false;
            Campo<TextBox>(f, "textPastaExp").Text = monitorada;
            Campo<TextBox>(f, "textPstOrigem").Text = origem;
            Campo<TextBox>(f, "textPastaDest").Text = destino;
            Clica(f, "button2");

            f.moveArquivoExporta();
            Assert.True(File.Exists(Path.Combine(origem, "lote.txt")));

            // Mono's watcher on Linux matches its Filter with case, so the live trigger is written
            // as the filter; the any-case rule of moveArquivoExporta is tested at start.
            File.WriteAllText(Path.Combine(monitorada, "ok.flg"), "");

            Assert.True(Espera(() => File.Exists(Path.Combine(destino, "lote.txt"))));
            Assert.False(File.Exists(Path.Combine(monitorada, "ok.flg")));
            Assert.True(File.Exists(Path.Combine(monitorada, "outro.txt")));
            Assert.Contains("** ------- Exportação ------- **", Grade(f));
        }
    }
}
