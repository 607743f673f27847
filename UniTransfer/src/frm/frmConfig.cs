/*
 * Shows the saved settings in a read-only list. The constructor keeps the XML path, and on load
 * each child of the file's Configuracoes element becomes one line, or a single notice line appears
 * when the file does not exist.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace UniTransfer.frm
{
    public partial class frmConfig : Form
    {
        private readonly string strXMLArquivo;

        /// <summary>
        /// Lists the settings saved by Form1.SalvarConfiguracoes in arquivoXML.
        /// </summary>
        public frmConfig(string arquivoXML)
        {
            InitializeComponent();
            strXMLArquivo = arquivoXML;
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            if (File.Exists(strXMLArquivo))
            {
                foreach (XElement item in XElement.Load(strXMLArquivo).Element("Configuracoes").Elements())
                {
                    // For example, an element FiltroImp holding *.exp is listed as "FiltroImp:
                    // *.exp".
                    lstConfiguracoes.Items.Add(item.Name + ": " + item.Value);
                }
            }
            else
            {
                lstConfiguracoes.Items.Add("Nenhuma configuração salva.");
            }
        }
    }
}
