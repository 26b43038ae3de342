using System;
using System.Windows.Forms;

namespace HyperMarket
{
    public partial class Frm_Order : Form
    {
        int type, code;
        public Frm_Order(int typeVal, int codeVal)
        {
            InitializeComponent();
            type = typeVal;
            code = codeVal;
        }

        private void Frm_Order_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (type == 3)
            {
                Application.Exit();
            }
        }
    }
}
