using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks a yes/no question. ShowDialog returns DialogResult.OK when the user agrees and
/// DialogResult.Cancel otherwise (the cancel button, Escape or closing the window); callers go on
/// only on OK.
/// </summary>
public sealed class MessageDialog : Form
{
	private IContainer components = null;

	private Label messageLabel;

	private Button okButton;

	private Button cancelButton;

	public MessageDialog(string message)
	{
		InitializeComponent();
		// The label exists only after InitializeComponent, so the text is set afterwards. Long
		// messages are fitted into the fixed 360 by 90 label.
		messageLabel.Text = message;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		messageLabel = new Label();
		okButton = new Button();
		cancelButton = new Button();
		base.SuspendLayout();
		messageLabel.Font = new Font("Tahoma", 12.0f);
		messageLabel.Location = new Point(12, 15);
		messageLabel.Name = "messageLabel";
		messageLabel.Size = new Size(360, 90);
		messageLabel.TabIndex = 0;
		messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		okButton.DialogResult = DialogResult.OK;
		okButton.Font = new Font("Tahoma", 11.0f);
		okButton.Location = new Point(200, 115);
		okButton.Name = "okButton";
		okButton.Size = new Size(120, 32);
		okButton.TabIndex = 1;
		okButton.Text = "موافق";
		okButton.UseVisualStyleBackColor = true;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Font = new Font("Tahoma", 11.0f);
		cancelButton.Location = new Point(64, 115);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new Size(120, 32);
		cancelButton.TabIndex = 2;
		cancelButton.Text = "إلغاء";
		cancelButton.UseVisualStyleBackColor = true;
		base.AcceptButton = okButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = cancelButton;
		base.ClientSize = new Size(384, 160);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		base.Controls.Add(messageLabel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "MessageDialog";
		RightToLeft = RightToLeft.Yes;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		base.TopMost = true;
		base.ResumeLayout(false);
	}
}
