namespace HyperMarket
{
    partial class Frm_Login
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.UserNameTXT = new System.Windows.Forms.TextBox();
            this.PassTXT = new System.Windows.Forms.TextBox();
            this.login_Cmd = new System.Windows.Forms.Button();
            this.Admin_rbt = new System.Windows.Forms.RadioButton();
            this.User_rbt = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.costumer_rbt = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(118, 15);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام کاربری :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(118, 42);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "رمز عبور :";
            // 
            // UserNameTXT
            // 
            this.UserNameTXT.Location = new System.Drawing.Point(12, 12);
            this.UserNameTXT.Name = "UserNameTXT";
            this.UserNameTXT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UserNameTXT.Size = new System.Drawing.Size(100, 21);
            this.UserNameTXT.TabIndex = 1;
            // 
            // PassTXT
            // 
            this.PassTXT.Location = new System.Drawing.Point(12, 39);
            this.PassTXT.Name = "PassTXT";
            this.PassTXT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PassTXT.Size = new System.Drawing.Size(100, 21);
            this.PassTXT.TabIndex = 2;
            this.PassTXT.UseSystemPasswordChar = true;
            // 
            // login_Cmd
            // 
            this.login_Cmd.Location = new System.Drawing.Point(12, 134);
            this.login_Cmd.Name = "login_Cmd";
            this.login_Cmd.Size = new System.Drawing.Size(100, 23);
            this.login_Cmd.TabIndex = 6;
            this.login_Cmd.Text = "ورود";
            this.login_Cmd.UseVisualStyleBackColor = true;
            this.login_Cmd.Click += new System.EventHandler(this.login_Cmd_Click);
            // 
            // Admin_rbt
            // 
            this.Admin_rbt.AutoSize = true;
            this.Admin_rbt.Location = new System.Drawing.Point(67, 66);
            this.Admin_rbt.Name = "Admin_rbt";
            this.Admin_rbt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Admin_rbt.Size = new System.Drawing.Size(45, 17);
            this.Admin_rbt.TabIndex = 3;
            this.Admin_rbt.TabStop = true;
            this.Admin_rbt.Text = "مدیر";
            this.Admin_rbt.UseVisualStyleBackColor = true;
            // 
            // User_rbt
            // 
            this.User_rbt.AutoSize = true;
            this.User_rbt.Location = new System.Drawing.Point(59, 89);
            this.User_rbt.Name = "User_rbt";
            this.User_rbt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.User_rbt.Size = new System.Drawing.Size(53, 17);
            this.User_rbt.TabIndex = 4;
            this.User_rbt.TabStop = true;
            this.User_rbt.Text = "کارمند";
            this.User_rbt.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(118, 68);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "نوع کاربر :";
            // 
            // costumer_rbt
            // 
            this.costumer_rbt.AutoSize = true;
            this.costumer_rbt.Location = new System.Drawing.Point(50, 112);
            this.costumer_rbt.Name = "costumer_rbt";
            this.costumer_rbt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costumer_rbt.Size = new System.Drawing.Size(62, 17);
            this.costumer_rbt.TabIndex = 5;
            this.costumer_rbt.TabStop = true;
            this.costumer_rbt.Text = "مشتری";
            this.costumer_rbt.UseVisualStyleBackColor = true;
            // 
            // Frm_Login
            // 
            this.AcceptButton = this.login_Cmd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(187, 165);
            this.Controls.Add(this.costumer_rbt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Admin_rbt);
            this.Controls.Add(this.User_rbt);
            this.Controls.Add(this.login_Cmd);
            this.Controls.Add(this.PassTXT);
            this.Controls.Add(this.UserNameTXT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "Frm_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox UserNameTXT;
        private System.Windows.Forms.TextBox PassTXT;
        private System.Windows.Forms.Button login_Cmd;
        private System.Windows.Forms.RadioButton Admin_rbt;
        private System.Windows.Forms.RadioButton User_rbt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton costumer_rbt;
    }
}
