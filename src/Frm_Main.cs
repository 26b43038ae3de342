using System;
using System.Windows.Forms;

namespace HyperMarket
{
    public partial class Frm_Main : Form
    {
        int type, code;
        public Frm_Main(int typeVal, int codeVal)
        {
            InitializeComponent();
            type = typeVal;
            code = codeVal;
        }

        private void Frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
