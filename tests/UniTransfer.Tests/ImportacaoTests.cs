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
    }
}
