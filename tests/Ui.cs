using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace HyperMarket.Tests
{
    // Works a shown form as a user would: types into its controls and clicks its buttons,
    // closing each message box that a click shows and counting them.
    static class Ui
    {
        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static int Click(Form form, string button)
        {
            int shown = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    box.Close();
                    shown++;
                }
            };
            timer.Start();
            Get<Button>(form, button).PerformClick();
            timer.Dispose();
            return shown;
        }

        public static void Type(Form form, params string[] namesAndTexts)
        {
            for (int i = 0; i < namesAndTexts.Length; i += 2)
            {
                Get<Control>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
            }
        }

        // The rows of a list that fit a DataTable filter, as the list shows them now.
        public static DataRow[] Rows(Form form, string grid, string filter)
        {
            return ((DataTable)Get<DataGridView>(form, grid).DataSource).Select(filter);
        }

        public static void Pick(Form form, string grid, string filter)
        {
            DataGridView dgv = Get<DataGridView>(form, grid);
            dgv.CurrentCell = dgv.Rows[((DataTable)dgv.DataSource).Rows.IndexOf(Rows(form, grid, filter).Single())].Cells[0];
        }

        public static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }
    }
}
