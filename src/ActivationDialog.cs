using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for the passphrase that ActivationChecker compares with the stored codes. OK hands the
/// typed text to ActivationChecker.SetPassphrase; Cancel, Escape or closing the window hands it an
/// empty passphrase, which matches no stored code, so the check fails. The dialog built with true
/// shows the typed characters; the plain one masks them.
/// </summary>
public sealed class ActivationDialog : Form
{
	private IContainer components = null;

	private Label passphraseLabel;

	private TextBox passphraseBox;

	private Button okButton;

	private Button cancelButton;

	public ActivationDialog()
	{
		InitializeComponent();
	}

	public ActivationDialog(bool showText)
		: this()
	{
		// This runs after InitializeComponent has turned masking on, so true clears the mask.
		passphraseBox.UseSystemPasswordChar = !showText;
	}

	private void OkButtonClick(object sender, EventArgs e)
	{
		new ActivationChecker().SetPassphrase(passphraseBox.Text);
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void OnClosing(object sender, FormClosingEventArgs e)
	{
		// After OK the typed text has already been passed on, so it must not be overwritten with
		// an empty passphrase here.
		if (base.DialogResult != DialogResult.OK)
		{
			new ActivationChecker().SetPassphrase(string.Empty);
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

	private void InitializeComponent()
	{
		passphraseLabel = new Label();
		passphraseBox = new TextBox();
		okButton = new Button();
		cancelButton = new Button();
		base.SuspendLayout();
		passphraseLabel.AutoSize = true;
		passphraseLabel.Font = new Font("Tahoma", 11.0f);
		passphraseLabel.Location = new Point(230, 22);
		passphraseLabel.Name = "passphraseLabel";
		passphraseLabel.Size = new Size(80, 18);
		passphraseLabel.TabIndex = 0;
		passphraseLabel.Text = "كلمة المرور";
		passphraseBox.Font = new Font("Tahoma", 11.0f);
		passphraseBox.Location = new Point(20, 19);
		passphraseBox.Name = "passphraseBox";
		passphraseBox.Size = new Size(200, 25);
		passphraseBox.TabIndex = 1;
		passphraseBox.UseSystemPasswordChar = true;
		okButton.Font = new Font("Tahoma", 11.0f);
		okButton.Location = new Point(170, 60);
		okButton.Name = "okButton";
		okButton.Size = new Size(110, 32);
		okButton.TabIndex = 2;
		okButton.Text = "موافق";
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += OkButtonClick;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Font = new Font("Tahoma", 11.0f);
		cancelButton.Location = new Point(40, 60);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new Size(110, 32);
		cancelButton.TabIndex = 3;
		cancelButton.Text = "إلغاء";
		cancelButton.UseVisualStyleBackColor = true;
		base.AcceptButton = okButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = cancelButton;
		base.ClientSize = new Size(330, 106);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		base.Controls.Add(passphraseBox);
		base.Controls.Add(passphraseLabel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "ActivationDialog";
		RightToLeft = RightToLeft.Yes;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		base.TopMost = true;
		base.FormClosing += OnClosing;
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
