namespace HyperMarket
{
    partial class Frm_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.items_dgv = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.INameTXT = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BrandTXT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CountTXT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PriceTXT = new System.Windows.Forms.TextBox();
            this.insertItem_Cmd = new System.Windows.Forms.Button();
            this.updateItem_Cmd = new System.Windows.Forms.Button();
            this.deleteItem_Cmd = new System.Windows.Forms.Button();
            this.order_Cmd = new System.Windows.Forms.Button();
            this.users_grp = new System.Windows.Forms.GroupBox();
            this.users_dgv = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.UNameTXT = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.UFamilyTXT = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TelTXT = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.AddressTXT = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.PassTXT = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TypeTXT = new System.Windows.Forms.TextBox();
            this.insertUser_Cmd = new System.Windows.Forms.Button();
            this.updateUser_Cmd = new System.Windows.Forms.Button();
            this.deleteUser_Cmd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.items_dgv.AllowUserToAddRows = false;
            this.items_dgv.Location = new System.Drawing.Point(12, 12);
            this.items_dgv.ReadOnly = true;
            this.items_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.items_dgv.Size = new System.Drawing.Size(616, 150);
            this.label1.Location = new System.Drawing.Point(528, 170);
            this.label1.Text = "نام کالا";
            this.INameTXT.Location = new System.Drawing.Point(528, 193);
            this.label2.Location = new System.Drawing.Point(422, 170);
            this.label2.Text = "برند";
            this.BrandTXT.Location = new System.Drawing.Point(422, 193);
            this.label3.Location = new System.Drawing.Point(316, 170);
            this.label3.Text = "تعداد";
            this.CountTXT.Location = new System.Drawing.Point(316, 193);
            this.label4.Location = new System.Drawing.Point(210, 170);
            this.label4.Text = "قیمت";
            this.PriceTXT.Location = new System.Drawing.Point(210, 193);
            this.insertItem_Cmd.Location = new System.Drawing.Point(553, 222);
            this.insertItem_Cmd.Text = "ثبت";
            this.insertItem_Cmd.Click += new System.EventHandler(this.insertItem_Cmd_Click);
            this.updateItem_Cmd.Location = new System.Drawing.Point(472, 222);
            this.updateItem_Cmd.Text = "ویرایش";
            this.updateItem_Cmd.Click += new System.EventHandler(this.updateItem_Cmd_Click);
            this.deleteItem_Cmd.Location = new System.Drawing.Point(391, 222);
            this.deleteItem_Cmd.Text = "حذف";
            this.deleteItem_Cmd.Click += new System.EventHandler(this.deleteItem_Cmd_Click);
            this.order_Cmd.Location = new System.Drawing.Point(12, 222);
            this.order_Cmd.Text = "سفارش‌ها";
            this.order_Cmd.Click += new System.EventHandler(this.order_Cmd_Click);
            this.users_dgv.AllowUserToAddRows = false;
            this.users_dgv.Location = new System.Drawing.Point(12, 20);
            this.users_dgv.ReadOnly = true;
            this.users_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.users_dgv.Size = new System.Drawing.Size(616, 150);
            this.label5.Location = new System.Drawing.Point(528, 175);
            this.label5.Text = "نام";
            this.UNameTXT.Location = new System.Drawing.Point(528, 198);
            this.label6.Location = new System.Drawing.Point(425, 175);
            this.label6.Text = "نام خانوادگی";
            this.UFamilyTXT.Location = new System.Drawing.Point(425, 198);
            this.label7.Location = new System.Drawing.Point(322, 175);
            this.label7.Text = "تلفن";
            this.TelTXT.Location = new System.Drawing.Point(322, 198);
            this.label8.Location = new System.Drawing.Point(219, 175);
            this.label8.Text = "آدرس";
            this.AddressTXT.Location = new System.Drawing.Point(219, 198);
            this.label9.Location = new System.Drawing.Point(116, 175);
            this.label9.Text = "رمز عبور";
            this.PassTXT.Location = new System.Drawing.Point(116, 198);
            this.label10.Location = new System.Drawing.Point(13, 175);
            this.label10.Text = "نوع (1 مدیر، 2 کارمند)";
            this.TypeTXT.Location = new System.Drawing.Point(13, 198);
            this.insertUser_Cmd.Location = new System.Drawing.Point(553, 227);
            this.insertUser_Cmd.Text = "ثبت";
            this.insertUser_Cmd.Click += new System.EventHandler(this.insertUser_Cmd_Click);
            this.updateUser_Cmd.Location = new System.Drawing.Point(472, 227);
            this.updateUser_Cmd.Text = "ویرایش";
            this.updateUser_Cmd.Click += new System.EventHandler(this.updateUser_Cmd_Click);
            this.deleteUser_Cmd.Location = new System.Drawing.Point(391, 227);
            this.deleteUser_Cmd.Text = "حذف";
            this.deleteUser_Cmd.Click += new System.EventHandler(this.deleteUser_Cmd_Click);
            this.users_grp.Controls.AddRange(new System.Windows.Forms.Control[] { this.users_dgv, this.label5, this.UNameTXT, this.label6, this.UFamilyTXT, this.label7, this.TelTXT, this.label8, this.AddressTXT, this.label9, this.PassTXT, this.label10, this.TypeTXT, this.insertUser_Cmd, this.updateUser_Cmd, this.deleteUser_Cmd });
            this.users_grp.Location = new System.Drawing.Point(0, 255);
            this.users_grp.Size = new System.Drawing.Size(640, 260);
            this.users_grp.Text = "کاربران";
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.items_dgv, this.label1, this.INameTXT, this.label2, this.BrandTXT, this.label3, this.CountTXT, this.label4, this.PriceTXT, this.insertItem_Cmd, this.updateItem_Cmd, this.deleteItem_Cmd, this.order_Cmd, this.users_grp });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "Frm_Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فروشگاه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Main_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView items_dgv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox INameTXT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox BrandTXT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox CountTXT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox PriceTXT;
        private System.Windows.Forms.Button insertItem_Cmd;
        private System.Windows.Forms.Button updateItem_Cmd;
        private System.Windows.Forms.Button deleteItem_Cmd;
        private System.Windows.Forms.Button order_Cmd;
        private System.Windows.Forms.GroupBox users_grp;
        private System.Windows.Forms.DataGridView users_dgv;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox UNameTXT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox UFamilyTXT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TelTXT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox AddressTXT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox PassTXT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TypeTXT;
        private System.Windows.Forms.Button insertUser_Cmd;
        private System.Windows.Forms.Button updateUser_Cmd;
        private System.Windows.Forms.Button deleteUser_Cmd;
    }
}
