/*
 * Shows a message in a fixed, topmost dialog without a control box. It closes when its button is
 * clicked or, if autoClose is true, at the timer's first tick after 5200 ms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

    public sealed class TimedMessageForm : Form
    {
        private Label messageLabel;
        private Button closeButton;
        private Timer closeTimer;
        public TimedMessageForm(string message, bool autoClose)
        {
            InitializeComponent();
            messageLabel.Text = message;
            // Enabling the timer starts it. Its Tick handler calls Close, so the first tick ends
            // the dialog.
            closeTimer.Enabled = autoClose;
        }

        private void TimedMessageForm_Load(object sender, EventArgs e)
        {
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            messageLabel = new Label();
            closeButton = new Button();
            closeTimer = new Timer(components);
            SuspendLayout();
            // 
            // messageLabel
            // 
            messageLabel.BackColor = Color.Transparent;
            messageLabel.Font = new Font(ResourceStrings.Lookup(507007745), 12.0f, FontStyle.Bold);
            messageLabel.Location = new Point(30, 19);
            messageLabel.Name = ResourceStrings.Lookup(507078517);
            messageLabel.Size = new Size(321, 119);
            messageLabel.TabIndex = 2;
            messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // closeButton
            // 
            closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            closeButton.BackColor = Color.White;
            closeButton.DialogResult = DialogResult.Yes;
            closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 12.0f, FontStyle.Bold);
            closeButton.Location = new Point(112, 161);
            closeButton.Name = ResourceStrings.Lookup(507028856);
            closeButton.Size = new Size(195, 51);
            closeButton.TabIndex = 3;
            closeButton.Text = ResourceStrings.Lookup(507157604);
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new EventHandler(closeButton_Click);
            // 
            // closeTimer
            // 
            closeTimer.Interval = 5200;
            closeTimer.Tick += new EventHandler(closeTimer_Tick);
            // 
            // TimedMessageForm
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.CornflowerBlue;
            ClientSize = new Size(381, 221);
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(messageLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = ResourceStrings.Lookup(507157661);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = ResourceStrings.Lookup(507157683);
            TopMost = true;
            Load += new EventHandler(TimedMessageForm_Load);
            ResumeLayout(false);

        }
    }
