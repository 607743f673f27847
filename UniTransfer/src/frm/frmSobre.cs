/*
 * Small dialog that shows the running product version under the program name and closes when OK is
 * pressed.
 */
using System;
using System.Windows.Forms;

namespace UniTransfer.frm
{
    public partial class frmSobre : Form
    {
        public frmSobre()
        {
            InitializeComponent();
            lblVersao.Text = "Versão " + Application.ProductVersion;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
