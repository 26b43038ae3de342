/*
 * Logs a person in from a numeric code, a password and one of three role radio buttons, then opens
 * the next form for that role. Each branch builds a count query as text, passes it to the shared
 * QueryClass instance, and treats any nonzero count as success. Admin and employee are checked
 * against the users table with type 1 or 2 and open Frm_Main. Customer is checked against the
 * Customer table and opens Frm_Order. The role number and code are handed to the next form's
 * constructor.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data.SqlClient;


namespace HyperMarket
{
    public partial class Frm_Login : Form
    {      
        /// <summary>
        /// Role number (1, 2 or 3) and login code of the last attempt. Both are set before the
        /// count is checked, so a failed attempt still overwrites them.
        /// </summary>
        int type, code;
        QueryClass query = new QueryClass();
        public Frm_Login()
        {
            InitializeComponent();
        }

        private void login_Cmd_Click(object sender, EventArgs e)
        {
            try
            {
                int login_or_count;
                if (Admin_rbt.Checked)
                {
                    // int.Parse throws on a non-numeric code, and the catch below shows that
                    // exception. Single quotes in the password are doubled, so a'b is sent as
                    // 'a''b' inside the literal.
                    login_or_count = query.Login_OR_Count("select count(user#) from users where user#=" + int.Parse(UserNameTXT.Text) + " and pass='" + PassTXT.Text.Replace("'", "''") + "' and type=1");
                    type = 1;
                    code = int.Parse(UserNameTXT.Text);
                    if (login_or_count != 0)
                    {

                        Frm_Main fm = new Frm_Main(type, code);
                        fm.Show();
                        // Hiding rather than closing keeps this form alive. Program passes it to
                        // Application.Run, so closing it would end the message loop.
                        this.Hide();
                    }
                    else
                    {
                        MessageBox.Show("نام کاربری یا کلمه عبور صحیح نیست");
                        
                    }                   
                }
                else if (User_rbt.Checked)
                {
                    login_or_count = query.Login_OR_Count("select count(user#) from users where user#=" + int.Parse(UserNameTXT.Text) + " and pass='" + PassTXT.Text.Replace("'", "''") + "' and type=2");
                    type = 2;
                    code = int.Parse(UserNameTXT.Text);
                    if (login_or_count != 0)
                    {
                        Frm_Main fm = new Frm_Main(type, code);
                        fm.Show();
                        this.Hide();
                    }
                    else
                    {
                        MessageBox.Show("نام کاربری یا کلمه عبور صحیح نیست");

                    }
                }
                else if (costumer_rbt.Checked)
                {
                    login_or_count = query.Login_OR_Count("select count(code#) from Customer where code#=" + int.Parse(UserNameTXT.Text) + " and pass='" + PassTXT.Text.Replace("'", "''") +"'");
                    type = 3;
                    code = int.Parse(UserNameTXT.Text);
                    if (login_or_count != 0)
                    {
                        Frm_Order fm = new Frm_Order(type, code);
                        fm.Show();
                        this.Hide();
                    }
                    else
                    {
                        MessageBox.Show("نام کاربری یا کلمه عبور صحیح نیست");

                    }
                }
                else
                {
                    // Reached only when no role button is checked.
                    MessageBox.Show("نوع کاربر را مشخص کنید"); 
                }               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }      

    }
}
