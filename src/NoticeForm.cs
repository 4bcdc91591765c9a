using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows one message with a single button, modal. Its callers show it and go on once it is closed;
/// Enter or Escape closes it.
/// </summary>
public sealed class NoticeForm : Form
{
	private IContainer components = null;

	private Label messageLabel;

	private Button closeButton;

	public NoticeForm(string message)
	{
		InitializeComponent();
		// InitializeComponent creates the label, so the text is set after it. The text is centred
		// in a fixed 360 by 90 box.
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
		closeButton = new Button();
		base.SuspendLayout();
		messageLabel.Font = new Font("Tahoma", 12.0f);
		messageLabel.Location = new Point(12, 15);
		messageLabel.Name = "messageLabel";
		messageLabel.Size = new Size(360, 90);
		messageLabel.TabIndex = 0;
		messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		closeButton.DialogResult = DialogResult.OK;
		closeButton.Font = new Font("Tahoma", 11.0f);
		closeButton.Location = new Point(132, 115);
		closeButton.Name = "closeButton";
		closeButton.Size = new Size(120, 32);
		closeButton.TabIndex = 1;
		closeButton.Text = "موافق";
		closeButton.UseVisualStyleBackColor = true;
		base.AcceptButton = closeButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = closeButton;
		base.ClientSize = new Size(384, 160);
		base.Controls.Add(closeButton);
		base.Controls.Add(messageLabel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "NoticeForm";
		RightToLeft = RightToLeft.Yes;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		base.TopMost = true;
		base.ResumeLayout(false);
	}
}
