using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace UniTransfer.frm
{
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the settings saved by Form1.SalvarConfiguracoes, read from the same file
        /// beside the executable.
        /// </summary>
        private void frmConfig_Load(object sender, EventArgs e)
        {
            string strXMLArquivo = Path.Combine(Application.StartupPath, "Configuracoes.xml");

            if (File.Exists(strXMLArquivo))
            {
                foreach (XElement item in XElement.Load(strXMLArquivo).Element("Configuracoes").Elements())
                {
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
