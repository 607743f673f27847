/*
 * Moves files between folders when watched folders receive new files, and logs each step to an
 * on-screen grid and to LogClass. On import, fsw raises Created for names matching the import
 * filter, and moveArquivo then moves every file in the monitored folder to the import destination,
 * waiting while a file is locked. On export, fswExp waits for a flag file named by textFilter;
 * moveArquivoExporta deletes that flag and moves every file from the export origin folder to the
 * export destination. Settings are saved to an XML file beside the executable and reloaded at
 * startup, which reconfigures both watchers and runs one pass of each transfer. The window starts
 * minimized, hides to the tray, and clears its grid on a timer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using UniTransfer.Log;
using System.Xml;
using UniTransfer.frm;
using System.Xml.Linq;

namespace UniTransfer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Passed as the first argument to every LogClass.Executa call in this class.
        /// </summary>
        string PastaExecutavel = Application.StartupPath;
        /// <summary>
        /// Beside the executable, so a start from another working directory finds it too.
        /// </summary>
        public string arquivoXML = Path.Combine(Application.StartupPath, "Configuracoes.xml"); //Variavel com o nome do arquivo de configurações XML.
        /// <summary>
        /// Holds the error text built by the latest ValidaCamposImportacao or
        /// ValidaCamposExportacao call; each call resets it to empty before appending messages.
        /// </summary>
        public string aviso;
        /// <summary>
        /// This instance is replaced when InitializeComponent assigns a new watcher whose
        /// SynchronizingObject is the form. The same happens to fswExp.
        /// </summary>
        FileSystemWatcher fsw = new FileSystemWatcher(); //Classe que vai monitorar a pasta.
        FileSystemWatcher fswExp = new FileSystemWatcher(); //Instancia da Classe de exportação.
        /// <summary>
        /// Set only by SalvarConfiguracoes, which rebuilds it on every save; CarregaConfiguracoes
        /// reads through a local XmlDocument of the same name instead.
        /// </summary>
        XElement doc;
        /// <summary>
        /// Right-click menu of the tray icon, built once by MenuSystray during Form1_Load.
        /// </summary>
        ContextMenu trayMenu;

        public Form1()
        {
            InitializeComponent();
            // With the designer setting WindowState to Minimized, the form starts out of the
            // taskbar; HideSystray puts it back once the window is restored to Normal.
            this.ShowInTaskbar = false;
        }

        #region [Eventos]

        /// <summary>
        /// Builds the tray menu and grid columns first, so that notifications raised by the startup
        /// transfer passes below have somewhere to go.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            MenuSystray();
            grdNotificacoes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdNotificacoes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            //Otimiza a largura das colunas no Grid
            grdNotificacoes.ColumnCount = 3;
            // The three columns match the three cells per row that adicionainfoGrid builds; their
            // widths, 70 + 55 + 265 = 390 pixels, fit inside the 434-pixel grid.
            grdNotificacoes.Columns[0].Name = "Data";
            grdNotificacoes.Columns[0].Width = 70;
            grdNotificacoes.Columns[1].Name = "Hora";
            grdNotificacoes.Columns[1].Width = 55;
            grdNotificacoes.Columns[2].Name = "Notificação";
            grdNotificacoes.Columns[2].Width = 265;
            //Verifica se existem configurações salvas e as carrega.
            if (File.Exists(arquivoXML))
            {
                // Fills the fields and configures both watchers; without a settings file the
                // watchers keep the state given by InitializeComponent and no startup pass runs.
                CarregaConfiguracoes();

                // This pass moves files that were already in the monitored folder before the
                // watcher started, since Created is raised only for files that appear later.
                if (cboHabilitaEventos.Checked == true)
                {
                    //Primeira inciailzação do serviço que Monitora a Pasta de Importação.
                    moveArquivo();
                }

                if (cboHabilitaExp.Checked == true)
                {
                    //Primeira inciailzação do serviço que Monitora a Pasta de Exportação.
                    moveArquivoExporta();
                }
            }

        }

        /// <summary>
        /// Resize also fires when the window is minimized or restored, which is what HideSystray
        /// reacts to.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            HideSystray();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Windows shutdown closes without asking; any other close, including
            // Application.Exit from the tray menu, shows the prompt and may be cancelled.
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                DialogResult result = MessageBox.Show("Tem certeza que deseja fechar o UniTransfer?\nA exportação dos arquivos serão interrompidos!", "Encerrar UniTransfer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// DefineConfigImportacao shows its own success message, so SalvarConfiguracoes is passed
        /// true to skip a second one. The save still validates the export tab too, so an invalid
        /// export setting keeps the file from being written even though the import watcher was
        /// already reconfigured.
        /// </summary>
        private void btRecImp_Click(object sender, EventArgs e)
        {
            DefineConfigImportacao(false);  //Defini uma nova configuração, e avisa que foi configurado.
            SalvarConfiguracoes(true);
        }

        /// <summary>
        /// Same sequence as btRecImp_Click, for the export tab.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DefineConfigExportacao(false);
            SalvarConfiguracoes(true);
        }

        /// <summary>
        /// Saves both tabs without reconfiguring either watcher; the new values take effect on the
        /// next start or after pressing a tab's apply button.
        /// </summary>
        private void salvarConfiguraçõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalvarConfiguracoes(false);
        }

        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Built by string concatenation with a backslash, so it assumes a Windows path;
            // Process.Start hands the file to the shell's default program for PDFs.
            string arquivo = Application.StartupPath + @"\Unitransfer2.pdf";

            if (File.Exists(arquivo))
            {
                Process.Start(arquivo);
            }
            else
            {
                MessageBox.Show("Não foi encontrado o Manual do UniTransfer.", "Manual não encontrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void arquivosDeLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only opens the folder under the executable when it exists; starting a folder path
            // through Process.Start opens it in the shell's file browser.
            string pasta = Application.StartupPath + @"\Registros\";

            if (Directory.Exists(pasta))
            {
                Process.Start(pasta);
            }
            else
            {
                MessageBox.Show("Não existem Log's gerados", "Pasta de Log não existe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through Form1_FormClosing, so the user still gets the confirmation prompt.
            this.Close();
        }

        private void uniTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSobre frms = new frmSobre();
            frms.Show();
        }

        private void configuraçõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receives the settings file path; the two forms are not otherwise linked here.
            frmConfig frmc = new frmConfig(arquivoXML);
            frmc.Show();
        }

        /// <summary>
        /// Setting Normal raises Resize, and HideSystray then shows the form in the taskbar again.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Each browse button follows this pattern: the dialog opens at the folder already typed in
        /// its text box, and the box changes only when the user confirms with OK.
        /// </summary>
        private void brwImpMon_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDlg = new FolderBrowserDialog();
            folderBrowserDlg.SelectedPath = txtPasta.Text;
            folderBrowserDlg.Description = "Selecione a pasta para Monitorar a Importação.";

            if (folderBrowserDlg.ShowDialog(this) == DialogResult.OK)
            {
                txtPasta.Text = folderBrowserDlg.SelectedPath;
            }
        }

        private void brwImpDest_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDlg = new FolderBrowserDialog();
            folderBrowserDlg.SelectedPath = txtPastaDest.Text;
            folderBrowserDlg.Description = "Selecione a pasta de destino dos arquivos de Importação.";

            if (folderBrowserDlg.ShowDialog(this) == DialogResult.OK)
            {
                txtPastaDest.Text = folderBrowserDlg.SelectedPath;
            }
        }

        private void brwExpMon_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDlg = new FolderBrowserDialog();
            folderBrowserDlg.SelectedPath = textPastaExp.Text;
            folderBrowserDlg.Description = "Selecione a pasta para Monitorar a Exportação";

            if (folderBrowserDlg.ShowDialog(this) == DialogResult.OK)
            {
                textPastaExp.Text = folderBrowserDlg.SelectedPath;
            }
        }

        private void brwExpDest_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDlg = new FolderBrowserDialog();
            folderBrowserDlg.SelectedPath = textPastaDest.Text;
            folderBrowserDlg.Description = "Selecione a pasta de Destino dos arquivos de Exportação";

            if (folderBrowserDlg.ShowDialog(this) == DialogResult.OK)
            {
                textPastaDest.Text = folderBrowserDlg.SelectedPath;
            }
        }

        private void btOrigExp_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDlg = new FolderBrowserDialog();
            folderBrowserDlg.SelectedPath = textPstOrigem.Text;
            folderBrowserDlg.Description = "Selecione a pasta de Origem dos arquivos de Exportação";

            if (folderBrowserDlg.ShowDialog(this) == DialogResult.OK)
            {
                textPstOrigem.Text = folderBrowserDlg.SelectedPath;
            }
        }

        /// <summary>
        /// The designer sets SynchronizingObject to the form, so this handler runs on the UI thread
        /// and may update the grid directly.
        /// </summary>
        private void fsw_Created(object sender, FileSystemEventArgs e)
        {
            try
            {
                string vDataEvento, vHoraEvento;

                vDataEvento = DateTime.Now.ToShortDateString();
                vHoraEvento = DateTime.Now.ToLongTimeString();

                // Four rows of date, time and text: a header, the full path, the name, and the
                // change type, which is Created for this event.
                string[,] dadosNotificacao = new string[4, 3] { {vDataEvento, vHoraEvento , "** ------- Importação ------- **" },
                                                         {vDataEvento, vHoraEvento , "Criação: " + e.FullPath },
                                                         {vDataEvento, vHoraEvento , "Nome: " + e.Name },
                                                         {vDataEvento, vHoraEvento , "Evento: " + e.ChangeType.ToString() }
                                                       };

                this.adicionainfoGrid(dadosNotificacao);
                LogClass.Executa(PastaExecutavel, dadosNotificacao);
                // Runs a full pass over the monitored folder, not only the file that raised the
                // event, so files that arrived together are all moved by the first pass.
                moveArquivo();
            }
            catch (Exception err)
            {
                // Exceptions rethrown by moveArquivo end up here, written to the log instead of
                // being shown to the user.
                LogClass.Executa(PastaExecutavel, err.ToString());
            }

        }

        /// <summary>
        /// Export counterpart of fsw_Created, raised when a file matching the flag name appears in
        /// the monitored export folder.
        /// </summary>
        private void fswExp_Created(object sender, FileSystemEventArgs e)
        {
            try
            {
                string vDataEvento, vHoraEvento;

                vDataEvento = DateTime.Now.ToShortDateString();
                vHoraEvento = DateTime.Now.ToLongTimeString();

                string[,] dadosNotificacao = new string[4, 3] { {vDataEvento, vHoraEvento , "** ------- Exportação ------- **" },
                                                         {vDataEvento, vHoraEvento , "Criação: " + e.FullPath },
                                                         {vDataEvento, vHoraEvento , "Nome: " + e.Name },
                                                         {vDataEvento, vHoraEvento , "Evento: " + e.ChangeType.ToString() }
                                                       };

                this.adicionainfoGrid(dadosNotificacao);
                LogClass.Executa(PastaExecutavel, dadosNotificacao);
                moveArquivoExporta();
            }
            catch (Exception err)
            {
                LogClass.Executa(PastaExecutavel, err.ToString());
            }
        }

        #endregion

        #region [Metodos]

        /// <summary>
        /// Called from Form1_Load and from fsw_Created. A file that already exists in the
        /// destination is deleted first so that File.Move does not fail on it. Any exception
        /// propagates to the caller and leaves the remaining files for a later pass.
        /// </summary>
        public void moveArquivo()
        {
            try
            {
                //Aguarda os 2 segundos iniciais para que o arquivo seja criado antes de começar a transferencia.
                System.Threading.Thread.Sleep(2000);

                //Origem
                string s = txtPasta.Text;
                //Destino
                string destino = txtPastaDest.Text;

                if (Directory.Exists(s))
                {
                    // GetFiles with no pattern returns every file directly in the folder, whatever
                    // the import filter or the subdirectory setting says; files in subfolders are
                    // not moved.
                    string[] files = System.IO.Directory.GetFiles(s);

                    foreach (string file in files)
                    {
                        String vArquivoMovido = Path.GetFileName(file);
                        string vArquivoMod = Path.Combine(destino, vArquivoMovido);

                        bool vPerm = false;

                        // Retries the same file every 3 seconds while another program holds it,
                        // and gives it up once it is gone.
                        while (vPerm == false && File.Exists(file))
                        {

                            // A false result makes the loop sleep 3 seconds and retry; the loop
                            // also ends when the file disappears, since File.Exists is checked
                            // again each time.
                            vPerm = VerficaArquivo(file);
                            if (vPerm == true)
                            {
                                // Files that already exist in the destination are overwritten this
                                // way.
                                if (File.Exists(vArquivoMod))
                                {
                                    File.Delete(vArquivoMod);
                                }

                                File.Move(file, vArquivoMod);

                                // The notification is written only after confirming the source is
                                // gone and the target exists.
                                if ((!File.Exists(file)) && (File.Exists(vArquivoMod)))
                                {
                                    eventoMovido(vArquivoMovido, file, vArquivoMod);
                                }

                            }
                            else
                            {
                                // This wait runs on the calling thread, so the next file is not
                                // touched until this one is released.
                                System.Threading.Thread.Sleep(3000);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs only if both the monitored folder and the origin folder exist. For example, with
        /// textFilter "ok.flg", a file "OK.FLG" in the monitored folder is deleted, then every file
        /// in the origin folder is moved to the destination folder.
        /// </summary>
        public void moveArquivoExporta()
        {
            try
            {
                System.Threading.Thread.Sleep(2000);

                //Pasta Origem que vai ser monitorada pelo arquivo .OK
                string origemExp = textPastaExp.Text;
                //Pasta de onde os arquivos estão
                String origemExp2 = textPstOrigem.Text;
                //Pasta que falta o arquivo .OK
                string destinoExp = textPastaDest.Text;

                Boolean contiver = false;

                // The destination folder is not checked here; that is left to
                // ValidaCamposExportacao.
                if (Directory.Exists(origemExp) && Directory.Exists(origemExp2))
                {
                    string[] files = Directory.GetFiles(origemExp);

                    foreach (string file in files)
                    {
                        String fileArquivo = Path.GetFileName(file);

                        // Comparing upper-cased names makes the match case-insensitive: "ok.flg"
                        // and "OK.FLG" both become "OK.FLG". Only the top-level files of the
                        // monitored folder are checked.
                        if (fileArquivo.ToUpper() == textFilter.Text.ToUpper())
                        {
                            // Deleting the flag before the move means that each flag triggers a
                            // single transfer, and a later pass finds nothing until a new flag
                            // arrives.
                            File.Delete(file);
                            contiver = true;
                        }
                    }

                    // Without a flag, the files in the origin folder stay where they are.
                    if (contiver == true)
                    {
                        files = Directory.GetFiles(origemExp2);

                        foreach (string file in files)
                        {
                            String vArquivoMovidoExp = Path.GetFileName(file);
                            string vArquivoModExp = Path.Combine(destinoExp, vArquivoMovidoExp);

                            // Unlike on import, there is no VerficaArquivo lock check here; a file
                            // still held by another process makes File.Move throw and stops the
                            // rest of the batch.
                            if (File.Exists(vArquivoModExp))
                            {
                                File.Delete(vArquivoModExp);
                            }

                            File.Move(file, vArquivoModExp);

                            if ((!File.Exists(file)) && (File.Exists(vArquivoModExp)))
                            {
                                eventoMovido(vArquivoMovidoExp, file, vArquivoModExp);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reports one completed move with four rows: a header, the file name, the source path and
        /// the target path.
        /// </summary>
        private void eventoMovido(string arquivo, string arquivoOrig, string arquivoDest)
        {
            try
            {
                string vDataEvento, vHoraEvento;

                vDataEvento = DateTime.Now.ToShortDateString();
                vHoraEvento = DateTime.Now.ToLongTimeString();

                string[,] dadosNotificacao = new string[4, 3] { {vDataEvento, vHoraEvento , "** ------- Movido Arquivo ------- **" },
                                                         {vDataEvento, vHoraEvento , "Movido: " + arquivo },
                                                         {vDataEvento, vHoraEvento , "Origem: " + arquivoOrig},
                                                         {vDataEvento, vHoraEvento , "Destino: " + arquivoDest }
                                                       };

                this.adicionainfoGrid(dadosNotificacao);
                LogClass.Executa(PastaExecutavel, dadosNotificacao);
            }
            catch (Exception err)
            {
                LogClass.Executa(PastaExecutavel, err.ToString());
            }
        }

        /// <summary>
        /// Reads arquivoXML. If there are several Configuracoes elements, the last one wins. A
        /// missing child element throws, and Convert.ToBoolean accepts only "true" or "false" in any
        /// case, which is what XElement writes for a bool.
        /// </summary>
        private void CarregaConfiguracoes() // Este metodo le o arquivo Configuracoes.xml e define as configurações armazenadas nele!
        {
            try
            {
                if (File.Exists(arquivoXML))
                {
                    //Verifica se o arquivo XML existe.

                    bool carregando = true; //Isso aqui é para caso a inicialização do programa seja chamada da função CarregaConfiguracoes()

                    //Propriedades para ler o arquivo XML
                    XmlDocument doc = new XmlDocument();
                    doc.Load(arquivoXML);
                    // The tag is searched at any depth, so this matches the Configuracoes element
                    // that SalvarConfiguracoes puts under the UniTransfer root.
                    XmlNodeList listConfigImp = doc.GetElementsByTagName("Configuracoes");

                    foreach (XmlNode node in listConfigImp)
                    {
                        //Configurações da Tab Importação
                        txtPasta.Text = node["pastaOrigImp"].InnerText;
                        txtPastaDest.Text = node["pastaDestImp"].InnerText;
                        txtFiltro.Text = node["FiltroImp"].InnerText;
                        cboIncluirSubDiretorios.Checked = Convert.ToBoolean(node["SubDiretoriosImp"].InnerText);
                        cboHabilitaEventos.Checked = Convert.ToBoolean(node["HabilitadoImp"].InnerText);
                        // Import is applied before the export fields are read. carregando only
                        // suppresses the success message; validation errors are still shown in a
                        // message box during startup.
                        DefineConfigImportacao(carregando);

                        //Configurações da Tab Exportação
                        textPastaExp.Text = node["pastaMonitExp"].InnerText;
                        textPstOrigem.Text = node["pastaOrigExp"].InnerText;
                        textPastaDest.Text = node["pastaDestExp"].InnerText;
                        textFilter.Text = node["FiltroExp"].InnerText;
                        cboSubDir.Checked = Convert.ToBoolean(node["SubDiretoriosExp"].InnerText);
                        cboHabilitaExp.Checked = Convert.ToBoolean(node["HabilitadoExp"].InnerText);
                        DefineConfigExportacao(carregando);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// If validation fails, the watcher is left unchanged. When exporting is disabled,
        /// validation passes, and the watcher is only switched off.
        /// </summary>
        private void DefineConfigExportacao(Boolean carregando)
        {
            try
            {
                if (ValidaCamposExportacao(textPastaExp.Text, textPstOrigem.Text, textPastaDest.Text))
                {
                    // Assigning FileSystemWatcher.Path a folder that does not exist throws, so the
                    // path is kept from the earlier setting in that case.
                    if (Directory.Exists(textPastaExp.Text))
                    {
                        fswExp.Path = textPastaExp.Text;
                    }
                    fswExp.Filter = textFilter.Text;
                    // FileName is the flag that makes creation of new files raise Created.
                    fswExp.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.CreationTime;
                    // Set after Path and Filter so that watching starts with the new values; false
                    // stops all events from this watcher.
                    fswExp.EnableRaisingEvents = cboHabilitaExp.Checked;
                    fswExp.IncludeSubdirectories = cboSubDir.Checked;

                    // Allows controls to be touched from threads other than the UI thread without
                    // the runtime's cross-thread check.
                    Control.CheckForIllegalCrossThreadCalls = false;

                    // Startup passes true, so only a user action shows this message.
                    if (carregando == false)
                    {
                        MessageBox.Show("Configurações de Exportação redefinidas com sucesso.", "Configurações", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Import counterpart of DefineConfigExportacao, driving fsw from the import tab fields.
        /// </summary>
        private void DefineConfigImportacao(Boolean carregando)
        {
            try
            {
                if (ValidaCamposImportacao(txtPasta.Text, txtPastaDest.Text))
                {
                    // A disabled tab is not validated, so its folder may be missing.
                    if (Directory.Exists(txtPasta.Text))
                    {
                        fsw.Path = txtPasta.Text;
                    }
                    fsw.Filter = txtFiltro.Text;
                    fsw.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.CreationTime;
                    fsw.EnableRaisingEvents = cboHabilitaEventos.Checked;
                    fsw.IncludeSubdirectories = cboIncluirSubDiretorios.Checked;

                    Control.CheckForIllegalCrossThreadCalls = false;

                    if (carregando == false)
                    {
                        MessageBox.Show("Configurações de importação redefinidas com sucesso.", "Configurações", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true at once when importing is disabled. Emptiness is checked on the text boxes
        /// and existence on the arguments; every caller passes the same text box values. Messages
        /// are appended without separators.
        /// </summary>
        public Boolean ValidaCamposImportacao(string stxtPasta, string stxtPastaDest)
        {
            Boolean result = true;
            aviso = "";

            if (cboHabilitaEventos.Checked == true)
            {
                // An empty field gets the "Informe" message; a non-empty field that names no
                // existing folder gets the "Inválida" one, so each field adds at most one message.
                if (txtPasta.Text != string.Empty)
                {
                    if (!Directory.Exists(stxtPasta))
                    {
                        aviso += "Pasta para Monitorar a Importação é Inválida.";
                        result = false;
                    }
                }
                else
                {
                    aviso += "Informe uma pasta para Monitorar a Importação.";
                    result = false;
                }

                if (txtPastaDest.Text != string.Empty)
                {
                    if (!Directory.Exists(stxtPastaDest))
                    {
                        aviso += "Pasta de Destino da Importação é Inválida.";
                        result = false;
                    }
                }
                else
                {
                    aviso += "Informe uma pasta de Destino da Importação.";
                    result = false;
                }

                // With both fields empty, aviso becomes "Informe uma pasta para Monitorar a
                // Importação.Informe uma pasta de Destino da Importação." and a single box shows
                // both messages.
                if (result == false)
                {
                    MessageBox.Show(aviso, "Erro! Configurações de Pasta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            return result;
        }

        /// <summary>
        /// Same rules as ValidaCamposImportacao, covering three folders: the monitored one, the
        /// origin and the destination.
        /// </summary>
        public Boolean ValidaCamposExportacao(string stextPastaExp, string stextPstExp, string stextPastaDest)
        {
            Boolean result = true;
            aviso = "";

            if (cboHabilitaExp.Checked == true)
            {
                if (textPastaExp.Text != string.Empty)
                {
                    if (!Directory.Exists(stextPastaExp))
                    {
                        aviso += "Pasta para Monitorar a Exportação é Inválida.";
                        result = false;
                    }
                }
                else
                {
                    aviso += "Informe uma pasta para Monitorar a Exportação.";
                    result = false;
                }

                if (textPstOrigem.Text != string.Empty)
                {
                    if (!Directory.Exists(stextPstExp))
                    {
                        aviso += "Pasta de Origem da Exportação é Inválida.";
                        result = false;
                    }
                }
                else
                {
                    aviso += "Informe uma pasta de Origem da Exportação.";
                    result = false;
                }

                if (textPastaDest.Text != string.Empty)
                {
                    if (!Directory.Exists(stextPastaDest))
                    {
                        aviso += "Pasta de Destino da Exportação é Inválida.";
                        result = false;
                    }
                }
                else
                {
                    aviso += "Informe uma pasta de Destino da Exportação.";
                    result = false;
                }

                if (result == false)
                {
                    MessageBox.Show(aviso, "Erro! Configurações de Pasta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            return result;
        }

        /// <summary>
        /// A file held by another process, or one that is gone, returns false. Any other failure,
        /// such as denied access, is thrown to the caller.
        /// </summary>
        public static bool VerficaArquivo(String arquivo)
        {
            //Método que verifica se o arquivo esta sendo utilizado por um terceiro
            bool fileok = true;
            try
            {
                // Opening for read while allowing only other readers fails with IOException if
                // another handle already has the file open for writing, which is how a file still
                // being written is detected.
                using (FileStream f = new FileStream(arquivo, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    f.Close();
                }
            }
            catch (IOException)
            {
                fileok = false;
            }
            return fileok;
        }

        /// <summary>
        /// This menu holds only About and Exit; the designer's MenuStrip is separate.
        /// </summary>
        private void MenuSystray()
        {
            trayMenu = new ContextMenu();
            trayMenu.MenuItems.Add("Sobre", new EventHandler(this.OnSobre));
            trayMenu.MenuItems.Add("Sair", new EventHandler(this.OnExit));
            notifyIcon.ContextMenu = trayMenu;
        }

        private void OnExit(object sender, EventArgs e)
        {
            // Application.Exit still raises FormClosing with a reason other than WindowsShutDown,
            // so the same confirmation prompt appears.
            Application.Exit();
        }

        private void OnSobre(object sender, EventArgs e)
        {
            frmSobre frms = new frmSobre();
            frms.Show();
        }

        /// <summary>
        /// Export is validated first; because of the short-circuit &amp;&amp;, import is not
        /// validated, and aviso keeps the export messages, if export fails. Nothing is written
        /// unless both pass.
        /// </summary>
        private void SalvarConfiguracoes(Boolean redefine)
        {
            if (ValidaCamposExportacao(textPastaExp.Text, textPstOrigem.Text, textPastaDest.Text) && (ValidaCamposImportacao(txtPasta.Text, txtPastaDest.Text)))
            {
                if (File.Exists(arquivoXML))
                {
                    // The file is rewritten from scratch, so it always holds a single
                    // Configuracoes element.
                    File.Delete(arquivoXML);
                }

                this.doc = new XElement("UniTransfer");

                XElement Configuracoes = new XElement("Configuracoes");
                //Gravando as configurações da aba Importação
                Configuracoes.Add(new XElement("pastaOrigImp", this.txtPasta.Text));
                Configuracoes.Add(new XElement("pastaDestImp", this.txtPastaDest.Text));
                Configuracoes.Add(new XElement("FiltroImp", this.txtFiltro.Text));
                // XElement writes a bool as "true" or "false", the form that CarregaConfiguracoes
                // reads back with Convert.ToBoolean.
                Configuracoes.Add(new XElement("SubDiretoriosImp", this.cboIncluirSubDiretorios.Checked));
                Configuracoes.Add(new XElement("HabilitadoImp", this.cboHabilitaEventos.Checked));
                //Gravando as Configurações da Aba Exportação
                Configuracoes.Add(new XElement("pastaMonitExp", this.textPastaExp.Text));
                Configuracoes.Add(new XElement("pastaOrigExp", this.textPstOrigem.Text));
                Configuracoes.Add(new XElement("pastaDestExp", this.textPastaDest.Text));
                Configuracoes.Add(new XElement("FiltroExp", this.textFilter.Text));
                Configuracoes.Add(new XElement("SubDiretoriosExp", this.cboSubDir.Checked));
                Configuracoes.Add(new XElement("HabilitadoExp", this.cboHabilitaExp.Checked));

                this.doc.Add(Configuracoes);
                // Saved beside the executable, since arquivoXML is built from
                // Application.StartupPath.
                this.doc.Save(arquivoXML);

                if (redefine == false)
                {
                    MessageBox.Show("Configuração salva com sucesso", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }//fim if
        }//fim do metodo SalvarConfiguracoes(Boolean redefine)

        /// <summary>
        /// adiciona a informação na grid
        /// </summary>
        /// <param name="Notificacao"></param>
        private void adicionainfoGrid(string[,] Notificacao)
        {
            // All callers pass a 4×3 array, so each call adds four rows with three cells each,
            // matching the three grid columns.
            int Linhas = Notificacao.GetLength(0);
            int Colunas = Notificacao.GetLength(1);

            for (int i = 0; i < Linhas; i++)
            {
                DataGridViewRow linha = new DataGridViewRow();

                for (int j = 0; j < Colunas; j++)
                {
                    linha.Cells.Add(new DataGridViewTextBoxCell { Value = Notificacao[i, j] });
                }

                grdNotificacoes.Rows.Add(linha);
                grdNotificacoes.Refresh();
            }
        }

        /// <summary>
        /// The designer sets the interval to 7,200,000 ms, so the grid is emptied every two hours;
        /// the log written through LogClass is not affected.
        /// </summary>
        private void limpaGrid_Tick(object sender, EventArgs e)
        {
            grdNotificacoes.Rows.Clear();
        }

        /// <summary>
        /// Recolhe o programa para o system try no canto inferior direito
        /// </summary>
        private void HideSystray()
        {
            // Minimizing hides the form, leaving only the tray icon; restoring to Normal brings
            // back its taskbar button.
            if (this.WindowState == FormWindowState.Minimized)
            {
                Hide();
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                this.ShowInTaskbar = true;
            }
        }

        #endregion
    }
}
