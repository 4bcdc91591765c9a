/*
 * Shows a fixed-size notice with two buttons and closes itself when a timer runs out. The Activate
 * button either opens a report for a date about a month ahead or queues a ReminderForm, depending
 * on the flag given to the constructor. Cancel, Escape and the auto-close timer all just close the
 * form, and a 250 ms timer repaints the gradient background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class AlertDialog : Form
{
	private Button bntActivate;
	private Button bntCancel;
	private Label lblNote;
	private Timer timShine;
	private Timer timAutoOut;
	private bool boolActivation = false;
	private IContainer components = null;
	/// <summary>
	/// InitializeComponent must run first, because it creates the label and sets the 30000 ms
	/// auto-close that the flagged branch then shortens to 20000 ms. Only the first flag is read:
	/// an empty array or false keeps 30 seconds.
	/// </summary>
	public AlertDialog(string note, params bool[] bBackupCanClose)
	{
		this.InitializeComponent();
		this.lblNote.Text = note;
		if (bBackupCanClose.Length != 0 && bBackupCanClose[0])
		{
			this.boolActivation = true;
			this.timAutoOut.Interval = 20000;
			this.Text += ResourceStrings.Lookup(507213712);
			return;
		}
		this.Text += ResourceStrings.Lookup(507213757);
	}
	private void bntcancel_Click(object sender, EventArgs e)
	{
		this.Close();
	}
	private void AlertDialog_Load(object sender, EventArgs e)
	{
	}
	private void Timeout(object sender, EventArgs e)
	{
		this.Invalidate();
	}
	private new void OnPaint(object sender, PaintEventArgs e)
	{
		try
		{
			float num = 0f;
			float num2 = 0f;
			LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Point(0, base.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
			ColorBlend colorBlend = new ColorBlend();
			colorBlend.Colors = new Color[]
			{
				Color.Red,
				Color.Pink,
				Color.Snow
			};
			colorBlend.Positions = new float[]
			{
				0f,
				num,
				1f
			};
			linearGradientBrush.InterpolationColors = colorBlend;
			e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
			linearGradientBrush.Dispose();
			num += num2;
			if (num > 1f || num < 0f)
			{
				num2 = -num2;
			}
		}
		catch
		{
		}
	}
	private void bntActivate_Click(object sender, EventArgs e)
	{
		if (this.boolActivation)
		{
			bool ChkAlrdy = false;
			int icount = 0;
			string CustName = string.Empty;
			bool entActive = false;
			bool demo = false;
			bool backup = false;
			bool bAutoRenew = true;
			// Moves to the 28th of this month, then one month on. On the 10th, 28 - 10 = 18 days
			// gives the 28th of this month, which is passed as the 28th of next month. On the 31st
			// it adds -3 days.
			DateTime dateTime = DateTime.Now;
			dateTime = dateTime.AddDays((double)(28 - DateTime.Now.Day));
			ReportLauncher.ShowReportByCodeAndMonth(ChkAlrdy, icount, CustName, entActive, demo, backup, false, bAutoRenew, dateTime.AddMonths(1), new int[0]);
			this.Close();
			return;
		}
		ReminderForm reminderForm = new ReminderForm(new bool[]
		{
			true
		});
		MainForm6.QueueChildForm(reminderForm);
		this.Close();
	}
	private void label1_Click(object sender, EventArgs e)
	{
		this.Close();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		this.components = new Container();
		this.bntActivate = new Button();
		this.bntCancel = new Button();
		this.lblNote = new Label();
		this.timShine = new Timer(this.components);
		this.timAutoOut = new Timer(this.components);
		base.SuspendLayout();
		this.bntActivate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.bntActivate.BackColor = Color.Silver;
		this.bntActivate.Font = new Font(ResourceStrings.Lookup(507007745), 12f, FontStyle.Bold);
		this.bntActivate.Location = new Point(96, 174);
		this.bntActivate.Name = ResourceStrings.Lookup(507082984);
		this.bntActivate.Size = new Size(105, 43);
		this.bntActivate.TabIndex = 0;
		this.bntActivate.Text = ResourceStrings.Lookup(507213784);
		this.bntActivate.UseVisualStyleBackColor = false;
		this.bntActivate.Click += new EventHandler(this.bntActivate_Click);
		this.bntCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.bntCancel.BackColor = Color.Silver;
		this.bntCancel.DialogResult = DialogResult.Cancel;
		this.bntCancel.Font = new Font(ResourceStrings.Lookup(507007745), 12f, FontStyle.Bold);
		this.bntCancel.Location = new Point(243, 174);
		this.bntCancel.Name = ResourceStrings.Lookup(507078434);
		this.bntCancel.Size = new Size(105, 43);
		this.bntCancel.TabIndex = 1;
		this.bntCancel.Text = ResourceStrings.Lookup(507094733);
		this.bntCancel.UseVisualStyleBackColor = false;
		this.bntCancel.Click += new EventHandler(this.bntcancel_Click);
		this.lblNote.BackColor = Color.Transparent;
		this.lblNote.Font = new Font(ResourceStrings.Lookup(507007745), 12f, FontStyle.Bold);
		this.lblNote.Location = new Point(30, 19);
		this.lblNote.Name = ResourceStrings.Lookup(507078517);
		this.lblNote.Size = new Size(321, 119);
		this.lblNote.TabIndex = 2;
		this.lblNote.TextAlign = ContentAlignment.MiddleCenter;
		this.timShine.Enabled = true;
		this.timShine.Interval = 250;
		this.timShine.Tick += new EventHandler(this.Timeout);
		this.timAutoOut.Enabled = true;
		this.timAutoOut.Interval = 30000;
		this.timAutoOut.Tick += new EventHandler(this.label1_Click);
		base.AcceptButton = this.bntActivate;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		base.CancelButton = this.bntCancel;
		base.ClientSize = new Size(423, 226);
		base.ControlBox = false;
		base.Controls.Add(this.lblNote);
		base.Controls.Add(this.bntCancel);
		base.Controls.Add(this.bntActivate);
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.Name = ResourceStrings.Lookup(507213815);
		this.RightToLeft = RightToLeft.Yes;
		base.RightToLeftLayout = true;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		this.Text = ResourceStrings.Lookup(507213796);
		base.Load += new EventHandler(this.AlertDialog_Load);
		base.Paint += new PaintEventHandler(this.OnPaint);
		base.ResumeLayout(false);
	}
}
