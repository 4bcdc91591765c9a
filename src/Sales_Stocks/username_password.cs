/*
 * Dialog for changing the password of an existing login. The constructor loads the user by id,
 * shows the employee code, employee name and login name read-only, and masks both password boxes.
 * Save validates the input and asks users.Auser whether the record can be used; only then does it
 * call EditUser and close. Enter moves focus like Tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class username_password : System.Windows.Forms.Form
    {    
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox logname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox repass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox pass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Label label1;
        private Label title;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills code from u.empid; save_Click parses it back, so it must still hold a number when
        /// Save is pressed.
        /// </summary>
        public username_password(int userid)
        {
            InitializeComponent();
            pass.PasswordChar = '*';
            repass.PasswordChar = '*';
            
            user u;
            users user = new users();
            employees emp = new employees();
            u = user.GetUser(userid);
            code.Text = u.empid.ToString();
            name.Text = emp.GetEmployee(u.empid).empname;
            logname.Text = u.loginname;
           
        }

        private void usersdata_Load(object sender, System.EventArgs e)
        {
           
        }

        

        private void save_Click(object sender, EventArgs e)
        {
            if (logname.Text.ToString() != "")
            {
                // Both boxes must match and be non-empty, otherwise focus returns to the password
                // box and nothing is saved. The login name box is read-only, so its check fails
                // only if the loaded account has an empty name.
                if (pass.Text.ToString() == repass.Text.ToString() && pass.Text.ToString() != "")
                {
                    user u = default(user);
                    u.empid = int.Parse(code.Text.ToString());
                    u.loginname = logname.Text.ToString();
                    u.loginpass = pass.Text.ToString();
                    users user = new users();
                    // A false result is shown as a duplicate login name, and the dialog stays
                    // open.
                    if (!user.Auser(u))
                    {
                        MessageBox.Show("اسم مستخدم مكرر");
                    }
                    else
                    {
                        user.EditUser(u);
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("تاكد من ادخال وتطابق كلمة المرور");
                    pass.Focus();
                }
            }
            else
            {
                MessageBox.Show("ادخل اسم الدخول");
                logname.Focus();
            }
           
        }

        private void cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

      
     
        private void usersdata_Resize(object sender, System.EventArgs e)
        {
            // Invalidate makes the gradient redraw at the new size.
            title.Left = (this.Width - title.Width) / 2;
            Invalidate(); 
        }

        private void usersdata_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                float t = 0.0f;
                float tick = 0f;
                // The brush runs from the bottom edge (position 0) to the top (position 1). The
                // Red end colours are replaced by InterpolationColors, and with t at 0 the middle
                // colour's position coincides with the bottom edge.
                System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();
                cblend.Colors = new Color[] { Sale_Stock.color1_sets, Sale_Stock.color2_sets, Sale_Stock.color3_sets };
                cblend.Positions = new float[] { 0.0f, t, 1 };
                gradientBrush.InterpolationColors = cblend; e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
                gradientBrush.Dispose();
                t += tick;
                if (t > 1.0 || t < 0)
                {
                    tick = -tick;
                }
            }
            catch { }
        }

        private void username_password_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so this sees keys before the focused box
            // does. Comparing KeyData text means only a bare Enter matches, since any modifier
            // adds its own name to the text.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel is both the form's CancelButton and DialogResult.Cancel, so Esc closes the dialog
        /// too. The code, name and login boxes have TabStop off, which leaves the two password
        /// boxes as the panel's tab stops.
        /// </summary>
        private void InitializeComponent()
        {
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.logname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.repass = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pass = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(297, 180);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(101, 38);
            this.save.TabIndex = 1;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(199, 179);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(92, 39);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.logname);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.repass);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.pass);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(12, 67);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(559, 100);
            this.panel2.TabIndex = 0;
            // 
            // logname
            // 
            this.logname.Location = new System.Drawing.Point(259, 64);
            this.logname.Name = "logname";
            this.logname.ReadOnly = true;
            this.logname.Size = new System.Drawing.Size(222, 20);
            this.logname.TabIndex = 2;
            this.logname.TabStop = false;
            this.logname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(487, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "اسم الدخول";
            // 
            // repass
            // 
            this.repass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.repass.Location = new System.Drawing.Point(12, 64);
            this.repass.Name = "repass";
            this.repass.Size = new System.Drawing.Size(152, 20);
            this.repass.TabIndex = 1;
            this.repass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "تاكيد كلمة المرور";
            // 
            // pass
            // 
            this.pass.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.pass.Location = new System.Drawing.Point(12, 38);
            this.pass.Name = "pass";
            this.pass.Size = new System.Drawing.Size(152, 20);
            this.pass.TabIndex = 0;
            this.pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(170, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "كـلـمـة الـمـــرور";
            // 
            // name
            // 
            this.name.BackColor = System.Drawing.SystemColors.Control;
            this.name.Enabled = false;
            this.name.Location = new System.Drawing.Point(259, 38);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new System.Drawing.Size(222, 20);
            this.name.TabIndex = 7;
            this.name.TabStop = false;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(486, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اسم الموظف";
            // 
            // code
            // 
            this.code.BackColor = System.Drawing.SystemColors.Control;
            this.code.Location = new System.Drawing.Point(259, 9);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(222, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(497, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كـــود";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(129, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(333, 43);
            this.title.TabIndex = 44;
            this.title.Text = "تعديل بيانات دخول مستخدم";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // username_password
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(610, 239);
            this.ControlBox = false;
            this.Controls.Add(this.save);
            this.Controls.Add(this.title);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "username_password";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعديل مستخدم";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.usersdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.usersdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.username_password_KeyDown);
            this.Resize += new System.EventHandler(this.usersdata_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }      
    }
}
