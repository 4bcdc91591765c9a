using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Closes a sale: shows the invoice's amount (Balance) and takes the addition (Credit), the
/// discount (Debit) and the amount paid. The caller reads the result from the static fields after
/// ShowDialog: PaidAmount is -1 when the user cancelled, otherwise the amount paid, and ResultInvoice is the invoice
/// with Credit, Debit, Total, Paid and Remaining set (Total = Balance + Credit - Debit, Remaining =
/// Total - Paid). Text that does not parse counts as 0.
/// </summary>
public sealed class EntryDialog : Form
{
	public static Invoice ResultInvoice;

	/// <summary>
	/// -1 means cancelled. Only OkButtonClick sets another value, and each new dialog resets it, so
	/// an earlier result does not carry over.
	/// </summary>
	public static double PaidAmount = -1d;

	private IContainer components = null;

	private Label amountLabel;
	private TextBox amountBox;
	private Label creditLabel;
	private TextBox creditBox;
	private Label debitLabel;
	private TextBox debitBox;
	private Label totalLabel;
	private TextBox totalBox;
	private Label paidLabel;
	private TextBox paidBox;
	private Button okButton;
	private Button cancelButton;

	public EntryDialog(Invoice invoice)
	{
		InitializeComponent();
		// Set even when the user cancels, so callers must check PaidAmount before trusting it.
		ResultInvoice = invoice;
		PaidAmount = -1d;
		amountBox.Text = invoice.Balance.ToString();
		creditBox.Text = invoice.Credit.ToString();
		debitBox.Text = invoice.Debit.ToString();
		// Setting creditBox and debitBox already fired UpdateTotal, but amountBox has no handler.
		// This call makes the total reflect all three values before paidBox copies it.
		UpdateTotal(this, EventArgs.Empty);
		// Paid starts at the full total, so Remaining is 0 unless the user edits it. Editing
		// paidBox never changes the total.
		paidBox.Text = totalBox.Text;
	}

	private static double Parse(TextBox box)
	{
		double value = 0;
		// TryParse uses the current culture and leaves 0 on failure.
		double.TryParse(box.Text, out value);
		return value;
	}

	private void UpdateTotal(object sender, EventArgs e)
	{
		// e.g. amount 100, addition 5, discount 10.5 gives 94.5.
		totalBox.Text = Math.Round(Parse(amountBox) + Parse(creditBox) - Parse(debitBox), 2).ToString();
	}

	private void OkButtonClick(object sender, EventArgs e)
	{
		Invoice invoice = ResultInvoice;
		invoice.Credit = Parse(creditBox);
		invoice.Debit = Parse(debitBox);
		// Total is read back from its read-only box, not recomputed.
		invoice.Total = Parse(totalBox);
		invoice.Paid = Parse(paidBox);
		// e.g. total 94.5, paid 50 gives Remaining 44.5. Overpaying makes it negative.
		invoice.Remaining = Math.Round(invoice.Total - invoice.Paid, 2);
		// Written back so the change reaches ResultInvoice whether Invoice is a struct or a class.
		ResultInvoice = invoice;
		PaidAmount = invoice.Paid;
		base.DialogResult = DialogResult.OK;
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

	private void AddRow(Label label, TextBox box, int row, bool readOnly)
	{
		label.AutoSize = true;
		label.Font = new Font("Tahoma", 11.0f);
		label.Location = new Point(200, 18 + row * 36);
		label.Name = box.Name + "Label";
		box.Font = new Font("Tahoma", 11.0f);
		box.Location = new Point(20, 15 + row * 36);
		box.Size = new Size(170, 25);
		box.TabIndex = row;
		box.ReadOnly = readOnly;
		box.TextAlign = HorizontalAlignment.Center;
		base.Controls.Add(box);
		base.Controls.Add(label);
	}

	private void InitializeComponent()
	{
		amountLabel = new Label();
		amountBox = new TextBox();
		creditLabel = new Label();
		creditBox = new TextBox();
		debitLabel = new Label();
		debitBox = new TextBox();
		totalLabel = new Label();
		totalBox = new TextBox();
		paidLabel = new Label();
		paidBox = new TextBox();
		okButton = new Button();
		cancelButton = new Button();
		base.SuspendLayout();
		amountBox.Name = "amountBox";
		amountLabel.Text = "المبلغ";
		AddRow(amountLabel, amountBox, 0, true);
		creditBox.Name = "creditBox";
		creditLabel.Text = "الإضافة";
		AddRow(creditLabel, creditBox, 1, false);
		creditBox.TextChanged += UpdateTotal;
		debitBox.Name = "debitBox";
		debitLabel.Text = "الخصم";
		AddRow(debitLabel, debitBox, 2, false);
		debitBox.TextChanged += UpdateTotal;
		totalBox.Name = "totalBox";
		totalLabel.Text = "الإجمالي";
		AddRow(totalLabel, totalBox, 3, true);
		paidBox.Name = "paidBox";
		paidLabel.Text = "المدفوع";
		AddRow(paidLabel, paidBox, 4, false);
		okButton.Font = new Font("Tahoma", 11.0f);
		okButton.Location = new Point(150, 200);
		okButton.Name = "okButton";
		okButton.Size = new Size(110, 32);
		okButton.TabIndex = 5;
		okButton.Text = "موافق";
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += OkButtonClick;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Font = new Font("Tahoma", 11.0f);
		cancelButton.Location = new Point(20, 200);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new Size(110, 32);
		cancelButton.TabIndex = 6;
		cancelButton.Text = "إلغاء";
		cancelButton.UseVisualStyleBackColor = true;
		base.AcceptButton = okButton;
		base.CancelButton = cancelButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(290, 245);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "EntryDialog";
		RightToLeft = RightToLeft.Yes;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
