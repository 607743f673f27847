/*
 * Checks that the About window opens from both the menu and the tray icon's menu, and that Exit
 * asks first: No keeps the form and Yes disposes it.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UniTransfer.frm;
using Xunit;

namespace UniTransfer.Tests
{
    public class JanelasTests : Tela
    {
        [Fact]
        public void SobreNoMenuENoIconeDaBandejaAbreAJanelaSobre()
        {
            Form1 f = Abre();
            // The tray icon is private, so it is read through reflection from the notifyIcon
            // field.
            NotifyIcon icone = (NotifyIcon)typeof(Form1).GetField("notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

            Clica(f, "uniTransferToolStripMenuItem");
            icone.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == "Sobre").PerformClick();

            frmSobre[] janelas = Application.OpenForms.OfType<frmSobre>().ToArray();
            // Each route opens its own window, so two About forms are open.
            Assert.Equal(2, janelas.Length);
            Assert.All(janelas, j => Assert.True(j.Visible && j.Text == "Sobre"));
        }

        [Fact]
        public void SairPerguntaAntesNaoMantemESimFecha()
        {
            Form1 f = Abre();

            Resposta = DialogResult.No;
            Clica(f, "sairToolStripMenuItem");
            Assert.Equal(new[] { "Encerrar UniTransfer" }, Caixas);
            Assert.False(f.IsDisposed);

            Resposta = DialogResult.Yes;
            Clica(f, "sairToolStripMenuItem");
            Assert.True(f.IsDisposed);
        }
    }
}
