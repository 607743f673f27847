/*
 * Checks that Form1 writes its import and export settings to Configuracoes.xml, restores them in a
 * new Form1, and sweeps both sides at start. Each test makes its folders with NovaPasta and drives
 * the form through Tela's Abre, Campo and Clica. Message boxes are read back from Caixas, the
 * captions Tela recorded. Folder checks apply only to an enabled side. The last test opens
 * frmConfig from the menu and reads the lines it lists.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using UniTransfer.frm;
using Xunit;

namespace UniTransfer.Tests
{
    public class ConfiguracoesTests : Tela
    {
        [Fact]
        public void InicioComConfiguracoesSalvasRestauraAsAbasEVarreOsDoisLados()
        {
            // The watched export folder holds the trigger in upper case, OK.FLG, while the saved
            // filter is ok.flg, so the start-up sweep has to match it without regard to case.
            string imp = NovaPasta(), impDest = NovaPasta(), monitorada = NovaPasta(), origem = NovaPasta(), expDest = NovaPasta();
            File.WriteAllText(Path.Combine(imp, "a.exp"), "x");
            File.WriteAllText(Path.Combine(monitorada, "OK.FLG"), "");
            File.WriteAllText(Path.Combine(origem, "b.txt"), "x");
            new XElement("UniTransfer", new XElement("Configuracoes",
                new XElement("pastaOrigImp", imp), new XElement("pastaDestImp", impDest),
                new XElement("FiltroImp", "*.exp"), new XElement("SubDiretoriosImp", false),
                new XElement("HabilitadoImp", true), new XElement("pastaMonitExp", monitorada),
                new XElement("pastaOrigExp", origem), new XElement("pastaDestExp", expDest),
                new XElement("FiltroExp", "ok.flg"), new XElement("SubDiretoriosExp", true),
                new XElement("HabilitadoExp", true))).Save(Configuracoes);

            // Opening the form loads the file above. With both sides enabled, it must move a.exp
            // to the import destination and b.txt to the export destination, and remove the
            // trigger.
            Form1 f = Abre();

            Assert.Equal(imp, Campo<TextBox>(f, "txtPasta").Text);
            // cboSubDir is checked because SubDiretoriosExp was saved as true, while
            // SubDiretoriosImp was false.
            Assert.Equal(expDest, Campo<TextBox>(f, "textPastaDest").Text);
            Assert.True(Campo<CheckBox>(f, "cboSubDir").Checked);
            Assert.True(File.Exists(Path.Combine(impDest, "a.exp")));
            Assert.True(File.Exists(Path.Combine(expDest, "b.txt")));
            Assert.False(File.Exists(Path.Combine(monitorada, "OK.FLG")));
            // No message box may appear when every saved folder exists.
            Assert.Empty(Caixas);

            // A disabled side whose folder is gone, and an enabled side whose watched folder is gone.
            XElement salvo = XElement.Load(Configuracoes);
            salvo.Element("Configuracoes").SetElementValue("HabilitadoImp", false);
            salvo.Element("Configuracoes").SetElementValue("pastaOrigImp", Path.Combine(Trabalho, "sumiu"));
            salvo.Element("Configuracoes").SetElementValue("pastaMonitExp", Path.Combine(Trabalho, "sumiu"));
            salvo.Save(Configuracoes);

            // The disabled import side is not checked, though its folder is gone. The enabled
            // export side with a missing watched folder raises the folder error box, and the form
            // stays shown.
            Form1 g = Abre();

            // Mono may run Load a second time here, so the box may come twice.
            Assert.Equal(new[] { "Erro! Configurações de Pasta" }, Caixas.Distinct());
            Assert.True(g.Visible);
        }

        [Fact]
        public void OsTresBotoesDeSalvarGravamEUmNovoForm1CarregaOsMesmosValores()
        {
            // Folders map by index onto the boxes: import source and destination, then export
            // watched, source and destination.
            string[] pastas = { NovaPasta(), NovaPasta(), NovaPasta(), NovaPasta(), NovaPasta() };
            string[] caixas = { "txtPasta", "txtPastaDest", "textPastaExp", "textPstOrigem", "textPastaDest" };
            Form1 f = Abre();
            for (int i = 0; i < caixas.Length; i++)
                Campo<TextBox>(f, caixas[i]).Text = pastas[i];
            Campo<TextBox>(f, "txtFiltro").Text = "*.dat";
            Campo<TextBox>(f, "textFilter").Text = "go.flg";
            Campo<CheckBox>(f, "cboIncluirSubDiretorios").Checked = true;
            Campo<CheckBox>(f, "cboHabilitaEventos").Checked = false;
            Campo<CheckBox>(f, "cboHabilitaExp").Checked = false;

            // Deleting the file before each click makes each of the three save routes, the import
            // button, the export button and the menu item, prove that it writes the file itself.
            foreach (string botao in new[] { "btRecImp", "button2", "salvarConfiguraçõesToolStripMenuItem" })
            {
                File.Delete(Configuracoes);
                Clica(f, botao);
                Assert.True(File.Exists(Configuracoes), botao);
            }
            // Both tab buttons confirm with a box titled Configurações; the menu item confirms
            // with one titled Aviso.
            Assert.Equal(new[] { "Configurações", "Configurações", "Aviso" }, Caixas);

            // A fresh Form1 reads the last file written. cboSubDir stays false because it was
            // never checked.
            Form1 g = Abre();
            for (int i = 0; i < caixas.Length; i++)
                Assert.Equal(pastas[i], Campo<TextBox>(g, caixas[i]).Text);
            Assert.Equal("*.dat", Campo<TextBox>(g, "txtFiltro").Text);
            Assert.Equal("go.flg", Campo<TextBox>(g, "textFilter").Text);
            Assert.True(Campo<CheckBox>(g, "cboIncluirSubDiretorios").Checked);
            Assert.False(Campo<CheckBox>(g, "cboSubDir").Checked);
            Assert.False(Campo<CheckBox>(g, "cboHabilitaEventos").Checked);
            Assert.False(Campo<CheckBox>(g, "cboHabilitaExp").Checked);
        }

        [Fact]
        public void PastaVaziaOuInexistenteNumLadoHabilitadoRecusaEDesabilitadoNaoEVerificado()
        {
            Form1 f = Abre();

            // With empty folders, saving from the menu writes no file. The aviso text then holds
            // the three export messages, joined with no separator.
            Clica(f, "salvarConfiguraçõesToolStripMenuItem");
            Assert.False(File.Exists(Configuracoes));
            Assert.Equal(new[] { "Erro! Configurações de Pasta" }, Caixas);
            Assert.Equal("Informe uma pasta para Monitorar a Exportação.Informe uma pasta de Origem da Exportação."
                + "Informe uma pasta de Destino da Exportação.", f.aviso);

            Campo<TextBox>(f, "txtPasta").Text = Path.Combine(Trabalho, "nao-existe");
            Campo<TextBox>(f, "txtPastaDest").Text = Trabalho;
            // A source path that does not exist fails validation with its own message, even when
            // the destination is valid.
            Assert.False(f.ValidaCamposImportacao(Campo<TextBox>(f, "txtPasta").Text, Trabalho));
            Assert.Equal("Pasta para Monitorar a Importação é Inválida.", f.aviso);

            Campo<CheckBox>(f, "cboHabilitaExp").Checked = false;
            // With the export side unchecked, three empty paths pass and aviso is reset to an
            // empty string.
            Assert.True(f.ValidaCamposExportacao("", "", ""));
            Assert.Equal("", f.aviso);
        }

        [Fact]
        public void JanelaConfiguracoesListaAsConfiguracoesSalvas()
        {
            Form1 f = Abre();
            // Both sides are unchecked so that the save below is not refused for empty folders.
            Campo<CheckBox>(f, "cboHabilitaEventos").Checked = false;
            Campo<CheckBox>(f, "cboHabilitaExp").Checked = false;

            Clica(f, "configuraçõesToolStripMenuItem");
            // Before any save the window holds only the notice line.
            Assert.Equal(new[] { "Nenhuma configuração salva." }, Linhas());

            Clica(f, "salvarConfiguraçõesToolStripMenuItem");
            Clica(f, "configuraçõesToolStripMenuItem");
            string[] linhas = Linhas();
            // There is one line per saved setting, eleven in all. Defaults appear as written, such
            // as the *.exp import filter and the lower-case false of the unchecked export side.
            Assert.Equal(11, linhas.Length);
            Assert.Contains("FiltroImp: *.exp", linhas);
            Assert.Contains("HabilitadoExp: false", linhas);
        }

        private static string[] Linhas()
        {
            // Last picks the window opened by the latest click when an earlier one is still open.
            frmConfig janela = Application.OpenForms.OfType<frmConfig>().Last();
            return Campo<ListBox>(janela, "lstConfiguracoes").Items.Cast<string>().ToArray();
        }
    }
}
