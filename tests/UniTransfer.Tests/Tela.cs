/*
 * Base class for the UI tests. It supplies a working folder, a log of message-box captions, and
 * helpers that open Form1, find controls by name, click buttons or menu items, and wait for
 * watcher effects. Other helpers read the grid and the day's log files. A Windows Forms timer
 * answers modal boxes; it fires only while the message loop runs, such as inside a modal box or
 * DoEvents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace UniTransfer.Tests
{
    /// <summary>
    /// Runs each test in a working folder of its own, away from the program's folder that holds
    /// Configuracoes.xml (removed before and after each test), shows Form1 as the program does,
    /// answers its message boxes and closes every window at the end.
    /// </summary>
    public abstract class Tela : IDisposable
    {
        protected readonly string Trabalho = NovaPasta();
        protected readonly List<string> Caixas = new List<string>();
        /// <summary>
        /// Every 100 ms it records the caption of each modal form and sets its DialogResult to
        /// Resposta, which closes the box.
        /// </summary>
        private readonly System.Windows.Forms.Timer respondedor = new System.Windows.Forms.Timer { Interval = 100 };
        protected DialogResult Resposta = DialogResult.OK;
        protected static readonly string Configuracoes = Path.Combine(Application.StartupPath, "Configuracoes.xml");

        protected Tela()
        {
            File.Delete(Configuracoes);
            Environment.CurrentDirectory = Trabalho;
            respondedor.Tick += (s, e) =>
            {
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Caixas.Add(caixa.Text);
                    caixa.DialogResult = Resposta;
                }
            };
            respondedor.Start();
        }

        protected static string NovaPasta()
        {
            // A GUID in N format gives each folder a 32-hex-digit name of its own, so tests do not
            // share folders.
            string pasta = Path.Combine(Path.GetTempPath(), "ut" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        protected static Form1 Abre()
        {
            Form1 f = new Form1();
            f.Show();
            // DoEvents lets Load run. The second Show and the Normal state then leave the form
            // visible and restored, whatever Load did.
            Application.DoEvents();
            f.Show();
            f.WindowState = FormWindowState.Normal;
            return f;
        }

        protected static T Campo<T>(Form f, string nome) where T : Control
        {
            // Searches nested controls too, and throws IndexOutOfRangeException when no control
            // has that name.
            return (T)f.Controls.Find(nome, true)[0];
        }

        protected static void Clica(Form f, string nome)
        {
            // A name not found among the controls is looked up in the main menu. DoEvents
            // afterwards lets the click's effects and any boxes run.
            Control[] botao = f.Controls.Find(nome, true);
            if (botao.Length > 0)
            {
                // A button on the tab that is not shown cannot be clicked: show its tab first.
                TabPage aba = (TabPage)botao[0].Parent.Parent;
                ((TabControl)aba.Parent).SelectedTab = aba;
                ((Button)botao[0]).PerformClick();
            }
            else
                Item(f.MainMenuStrip.Items, nome).PerformClick();
            Application.DoEvents();
        }

        private static ToolStripItem Item(ToolStripItemCollection itens, string nome)
        {
            // Depth-first search: an item matches by name, otherwise a menu item's drop-down is
            // searched. Returns the first non-null result, or null.
            return itens.Cast<ToolStripItem>().Select(i => i.Name == nome ? i
                : i is ToolStripMenuItem m ? Item(m.DropDownItems, nome) : null).FirstOrDefault(i => i != null);
        }

        protected static bool Espera(Func<bool> condicao, int segundos = 20)
        {
            DateTime limite = DateTime.Now.AddSeconds(segundos);
            // Polls every 50 ms while pumping messages, so events posted to the form can run. The
            // condition is checked once more after the deadline, which defaults to 20 seconds.
            while (!condicao() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condicao();
        }

        protected static string[] Grade(Form1 f)
        {
            // Third column of every row except the new-row placeholder.
            return Campo<DataGridView>(f, "grdNotificacoes").Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow).Select(r => (string)r.Cells[2].Value).ToArray();
        }

        protected static string Registro(string extensao, string pasta = null)
        {
            // The file is named after today's short date, with slashes turned into dashes, under
            // Registros. A missing file reads as an empty string.
            string arquivo = Path.Combine(pasta ?? Application.StartupPath, "Registros",
                DateTime.Now.ToShortDateString().Replace("/", "-") + extensao);
            return File.Exists(arquivo) ? File.ReadAllText(arquivo) : "";
        }

        public void Dispose()
        {
            // The responder stops first, so no box is answered while forms close. OpenForms is
            // copied with ToList because disposing a form removes it from that collection.
            respondedor.Stop();
            respondedor.Dispose();
            File.Delete(Configuracoes);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Application.DoEvents();
        }
    }
}
