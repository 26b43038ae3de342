namespace HyperMarket
{
    partial class Frm_Order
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
            this.items_grp = new System.Windows.Forms.GroupBox();
            this.items_dgv = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.CountTXT = new System.Windows.Forms.TextBox();
            this.order_Cmd = new System.Windows.Forms.Button();
            this.orders_dgv = new System.Windows.Forms.DataGridView();
            this.deleteOrder_Cmd = new System.Windows.Forms.Button();
            this.handleOrder_Cmd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.items_grp.Controls.AddRange(new System.Windows.Forms.Control[] { this.items_dgv, this.label1, this.CountTXT, this.order_Cmd });
            this.items_grp.Size = new System.Drawing.Size(640, 210);
            this.items_grp.Text = "کالاها";
            this.items_dgv.AllowUserToAddRows = false;
            this.items_dgv.Location = new System.Drawing.Point(12, 20);
            this.items_dgv.ReadOnly = true;
            this.items_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.items_dgv.Size = new System.Drawing.Size(616, 150);
            this.label1.Location = new System.Drawing.Point(528, 180);
            this.label1.Text = "تعداد :";
            this.CountTXT.Location = new System.Drawing.Point(422, 177);
            this.order_Cmd.Location = new System.Drawing.Point(341, 176);
            this.order_Cmd.Text = "سفارش";
            this.order_Cmd.Click += new System.EventHandler(this.order_Cmd_Click);
            this.orders_dgv.AllowUserToAddRows = false;
            this.orders_dgv.Location = new System.Drawing.Point(12, 220);
            this.orders_dgv.ReadOnly = true;
            this.orders_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.orders_dgv.Size = new System.Drawing.Size(616, 150);
            this.deleteOrder_Cmd.Location = new System.Drawing.Point(553, 380);
            this.deleteOrder_Cmd.Text = "حذف";
            this.deleteOrder_Cmd.Click += new System.EventHandler(this.deleteOrder_Cmd_Click);
            this.handleOrder_Cmd.Location = new System.Drawing.Point(472, 380);
            this.handleOrder_Cmd.Text = "رسیدگی";
            this.handleOrder_Cmd.Click += new System.EventHandler(this.handleOrder_Cmd_Click);
            // 
            // Frm_Order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 415);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.items_grp, this.orders_dgv, this.deleteOrder_Cmd, this.handleOrder_Cmd });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "Frm_Order";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سفارش‌ها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Order_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox items_grp;
        private System.Windows.Forms.DataGridView items_dgv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox CountTXT;
        private System.Windows.Forms.Button order_Cmd;
        private System.Windows.Forms.DataGridView orders_dgv;
        private System.Windows.Forms.Button deleteOrder_Cmd;
        private System.Windows.Forms.Button handleOrder_Cmd;
    }
}
