using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shown by AccountService.SaveVisit right after a new visit is stored, when the header line
/// option is on: it shows the number the visit was stored under, large, until the user closes it.
/// </summary>
public sealed class VisitDialog : Form
{
	private IContainer components = null;

	private Label numberLabel;

	private Button closeButton;

	public VisitDialog(int visitId)
	{
		InitializeComponent();
		numberLabel.Text = visitId.ToString();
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
	/// The close button is both AcceptButton and CancelButton and returns DialogResult.OK, so
	/// Enter, Esc and a click all close the dialog with OK.
	/// </summary>
	private void InitializeComponent()
	{
		numberLabel = new Label();
		closeButton = new Button();
		base.SuspendLayout();
		numberLabel.Font = new Font("Tahoma", 28.0f, FontStyle.Bold);
		numberLabel.Location = new Point(12, 12);
		numberLabel.Name = "numberLabel";
		numberLabel.Size = new Size(260, 70);
		numberLabel.TabIndex = 0;
		numberLabel.TextAlign = ContentAlignment.MiddleCenter;
		closeButton.DialogResult = DialogResult.OK;
		closeButton.Font = new Font("Tahoma", 11.0f);
		closeButton.Location = new Point(82, 92);
		closeButton.Name = "closeButton";
		closeButton.Size = new Size(120, 32);
		closeButton.TabIndex = 1;
		closeButton.Text = "موافق";
		closeButton.UseVisualStyleBackColor = true;
		base.AcceptButton = closeButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = closeButton;
		base.ClientSize = new Size(284, 136);
		base.Controls.Add(closeButton);
		base.Controls.Add(numberLabel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "VisitDialog";
		RightToLeft = RightToLeft.Yes;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		base.TopMost = true;
		base.ResumeLayout(false);
	}
}
