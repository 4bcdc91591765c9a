/*
 * Defines two fixed-size, topmost, centered dialogs, each closed by one button that also serves as
 * the accept and cancel button, plus a store that writes a string reversed through database
 * commands built around the serial number from serialReader. AttemptsForm keeps its count from the
 * constructor and applies it only in its Load handler. ReversedStringStore reverses on save and
 * reverses back on load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Media;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
public sealed class MessageForm : Form
{
	private IContainer components = null;

	private Label firstLabel;

	private Label secondLabel;

	private Label thirdLabel;

	private Button closeButton;

	public MessageForm()
	{
		InitializeComponent();
	}

	private void CloseButtonClick(object sender, EventArgs e)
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

	private void InitializeComponent()
	{
		firstLabel = new Label();
		secondLabel = new Label();
		thirdLabel = new Label();
		closeButton = new Button();
		base.SuspendLayout();
		firstLabel.AutoSize = true;
		firstLabel.BackColor = Color.Transparent;
		firstLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		firstLabel.Location = new Point(86, 19);
		firstLabel.Name = ResourceStrings.Lookup(507007306);
		firstLabel.Size = new Size(229, 22);
		firstLabel.TabIndex = 1;
		firstLabel.Text = ResourceStrings.Lookup(507496665);
		secondLabel.AutoSize = true;
		secondLabel.BackColor = Color.Transparent;
		secondLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		secondLabel.Location = new Point(130, 53);
		secondLabel.Name = ResourceStrings.Lookup(507007096);
		secondLabel.Size = new Size(130, 22);
		secondLabel.TabIndex = 2;
		secondLabel.Text = ResourceStrings.Lookup(507508484);
		thirdLabel.AutoSize = true;
		thirdLabel.BackColor = Color.Transparent;
		thirdLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		thirdLabel.Location = new Point(98, 85);
		thirdLabel.Name = ResourceStrings.Lookup(507010775);
		thirdLabel.Size = new Size(214, 22);
		thirdLabel.TabIndex = 3;
		thirdLabel.Text = ResourceStrings.Lookup(507508567);
		closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		closeButton.DialogResult = DialogResult.Cancel;
		closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 12.0f);
		closeButton.Location = new Point(102, 245);
		closeButton.Name = ResourceStrings.Lookup(507497151);
		closeButton.Size = new Size(178, 34);
		closeButton.TabIndex = 11;
		closeButton.Text = ResourceStrings.Lookup(507459743);
		closeButton.UseVisualStyleBackColor = true;
		closeButton.Click += CloseButtonClick;
		base.AcceptButton = closeButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		BackgroundImage = ImageProvider.GetImage();
		BackgroundImageLayout = ImageLayout.Stretch;
		base.CancelButton = closeButton;
		base.ClientSize = new Size(351, 291);
		base.ControlBox = false;
		base.Controls.Add(closeButton);
		base.Controls.Add(thirdLabel);
		base.Controls.Add(secondLabel);
		base.Controls.Add(firstLabel);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Name = ResourceStrings.Lookup(507508588);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = ResourceStrings.Lookup(507508638);
		base.TopMost = true;
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
public sealed class AttemptsForm : Form
{
	private IContainer components = null;

	private int attempts;

	private Label headerLabel;

	private Label attemptsValueLabel;

	private Label attemptsCaptionLabel;

	private Label remainingCaptionLabel;

	private Label remainingSuffixLabel;

	private Label remainingValueLabel;

	private Label warningLabel;

	private Label warningDetailLabel;

	private Label contactValueLabel;

	private Label contactCaptionLabel;

	private Button closeButton;

	public AttemptsForm(int attempts)
	{
		this.attempts = attempts;
		InitializeComponent();
	}

	private void AttemptsFormLoad(object sender, EventArgs e)
	{
		attemptsValueLabel.Text = attempts.ToString();
		// The remaining count is 3 minus attempts and is not clamped. For example, 1 attempt shows
		// 2 remaining and a 195-pixel form, 3 attempts shows 0, and 5 shows -2.
		remainingValueLabel.Text = (3 - attempts).ToString();
		// From the third attempt on, the hidden warning and contact labels are shown and the form
		// grows to 326 pixels so they fit.
		if (attempts >= 3)
		{
			warningLabel.Visible = true;
			warningDetailLabel.Visible = true;
			contactValueLabel.Visible = true;
			contactCaptionLabel.Visible = true;
			base.Height = 326;
		}
		else
		{
			base.Height = 195;
		}
	}

	private void CloseButtonClick(object sender, EventArgs e)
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

	private void InitializeComponent()
	{
		headerLabel = new Label();
		attemptsValueLabel = new Label();
		attemptsCaptionLabel = new Label();
		remainingCaptionLabel = new Label();
		remainingSuffixLabel = new Label();
		remainingValueLabel = new Label();
		warningLabel = new Label();
		warningDetailLabel = new Label();
		contactValueLabel = new Label();
		contactCaptionLabel = new Label();
		closeButton = new Button();
		base.SuspendLayout();
		headerLabel.AutoSize = true;
		headerLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		headerLabel.Location = new Point(46, 9);
		headerLabel.Name = ResourceStrings.Lookup(507007306);
		headerLabel.Size = new Size(274, 22);
		headerLabel.TabIndex = 0;
		headerLabel.Text = ResourceStrings.Lookup(507508693);
		attemptsValueLabel.AutoSize = true;
		attemptsValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		attemptsValueLabel.Location = new Point(250, 45);
		attemptsValueLabel.Name = ResourceStrings.Lookup(507007096);
		attemptsValueLabel.Size = new Size(20, 22);
		attemptsValueLabel.TabIndex = 1;
		attemptsValueLabel.Text = ResourceStrings.Lookup(507014028);
		attemptsCaptionLabel.AutoSize = true;
		attemptsCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		attemptsCaptionLabel.Location = new Point(79, 45);
		attemptsCaptionLabel.Name = ResourceStrings.Lookup(507010775);
		attemptsCaptionLabel.Size = new Size(165, 22);
		attemptsCaptionLabel.TabIndex = 2;
		attemptsCaptionLabel.Text = ResourceStrings.Lookup(507508226);
		remainingCaptionLabel.AutoSize = true;
		remainingCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		remainingCaptionLabel.Location = new Point(88, 80);
		remainingCaptionLabel.Name = ResourceStrings.Lookup(507010761);
		remainingCaptionLabel.Size = new Size(84, 22);
		remainingCaptionLabel.TabIndex = 3;
		remainingCaptionLabel.Text = ResourceStrings.Lookup(507508319);
		remainingSuffixLabel.AutoSize = true;
		remainingSuffixLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		remainingSuffixLabel.Location = new Point(214, 80);
		remainingSuffixLabel.Name = ResourceStrings.Lookup(507005021);
		remainingSuffixLabel.Size = new Size(65, 22);
		remainingSuffixLabel.TabIndex = 4;
		remainingSuffixLabel.Text = ResourceStrings.Lookup(507508336);
		remainingValueLabel.AutoSize = true;
		remainingValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		remainingValueLabel.Location = new Point(188, 80);
		remainingValueLabel.Name = ResourceStrings.Lookup(507005180);
		remainingValueLabel.Size = new Size(20, 22);
		remainingValueLabel.TabIndex = 5;
		remainingValueLabel.Text = ResourceStrings.Lookup(507014028);
		warningLabel.AutoSize = true;
		warningLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		warningLabel.Location = new Point(20, 123);
		warningLabel.Name = ResourceStrings.Lookup(507010528);
		warningLabel.Size = new Size(327, 22);
		warningLabel.TabIndex = 6;
		warningLabel.Text = ResourceStrings.Lookup(507508331);
		warningLabel.Visible = false;
		warningDetailLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		warningDetailLabel.Location = new Point(50, 155);
		warningDetailLabel.Name = ResourceStrings.Lookup(507003645);
		warningDetailLabel.Size = new Size(277, 51);
		warningDetailLabel.TabIndex = 7;
		warningDetailLabel.Text = ResourceStrings.Lookup(507508470);
		warningDetailLabel.Visible = false;
		contactValueLabel.AutoSize = true;
		contactValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		contactValueLabel.Location = new Point(236, 214);
		contactValueLabel.Name = ResourceStrings.Lookup(507003195);
		contactValueLabel.Size = new Size(84, 22);
		contactValueLabel.TabIndex = 8;
		contactValueLabel.Text = ResourceStrings.Lookup(507508119);
		contactValueLabel.Visible = false;
		contactCaptionLabel.AutoSize = true;
		contactCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 13.0f);
		contactCaptionLabel.Location = new Point(46, 214);
		contactCaptionLabel.Name = ResourceStrings.Lookup(507003249);
		contactCaptionLabel.Size = new Size(175, 22);
		contactCaptionLabel.TabIndex = 9;
		contactCaptionLabel.Text = ResourceStrings.Lookup(507508104);
		contactCaptionLabel.Visible = false;
		closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		closeButton.DialogResult = DialogResult.Cancel;
		closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 12.0f);
		closeButton.Location = new Point(79, 259);
		closeButton.Name = ResourceStrings.Lookup(507497151);
		closeButton.Size = new Size(178, 34);
		closeButton.TabIndex = 10;
		closeButton.Text = ResourceStrings.Lookup(507459743);
		closeButton.UseVisualStyleBackColor = true;
		closeButton.Click += CloseButtonClick;
		base.AcceptButton = closeButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		base.CancelButton = closeButton;
		base.ClientSize = new Size(356, 297);
		base.ControlBox = false;
		base.Controls.Add(closeButton);
		base.Controls.Add(contactCaptionLabel);
		base.Controls.Add(contactValueLabel);
		base.Controls.Add(warningDetailLabel);
		base.Controls.Add(warningLabel);
		base.Controls.Add(remainingValueLabel);
		base.Controls.Add(remainingSuffixLabel);
		base.Controls.Add(remainingCaptionLabel);
		base.Controls.Add(attemptsCaptionLabel);
		base.Controls.Add(attemptsValueLabel);
		base.Controls.Add(headerLabel);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Name = ResourceStrings.Lookup(507508128);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = ResourceStrings.Lookup(507508179);
		base.TopMost = true;
		base.Load += AttemptsFormLoad;
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
internal sealed class ReversedStringStore
{
	private SerialNumberReader serialReader = new SerialNumberReader();

	private ReportDataCommand dataCommand = new ReportDataCommand();

	public ReversedStringStore()
	{
	}

	public void SaveReversed(string value)
	{
		string reversed = string.Empty;
		int i = value.Length - 1;
		while (i >= 0)
		{
			// Characters are appended from last to first, so "abc" is stored as "cba". An empty
			// value runs no iterations and stays empty.
			reversed = reversed + value[i].ToString();
			i--;
		}
		dataCommand.myp.CommandText = ResourceStrings.Lookup(507508220) + serialReader.ReadSerialNumber() + ResourceStrings.Lookup(507086956);
		dataCommand.myp.ExecuteNonQuery();
		// Doubling single quotes lets a value containing an apostrophe sit inside a quoted literal
		// in the command text.
		dataCommand.myp.CommandText = ResourceStrings.Lookup(507507739) + reversed.Replace("'", "''") + ResourceStrings.Lookup(507137679) + serialReader.ReadSerialNumber() + ResourceStrings.Lookup(507077770);
		dataCommand.myp.ExecuteNonQuery();
	}

	public string LoadReversed()
	{
		try
		{
			string stored = string.Empty;
			dataCommand.myp.CommandText = ResourceStrings.Lookup(507507759) + serialReader.ReadSerialNumber() + ResourceStrings.Lookup(507086956);
			// Any failure, including ToString on a null scalar when no row matches, lands in the
			// catch and yields an empty string.
			stored = dataCommand.myp.ExecuteScalar().ToString();
			string reversed = string.Empty;
			int i = stored.Length - 1;
			while (i >= 0)
			{
				reversed = reversed + stored[i].ToString();
				i--;
			}
			// Trim runs after reversing, so padding on either end of the stored value is dropped.
			return reversed.Trim();
		}
		catch
		{
		}
		return string.Empty;
	}
}
