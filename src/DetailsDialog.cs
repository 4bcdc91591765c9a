using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows one invoice after it was settled or cancelled (MenuForm, MainForm19): its amounts and
/// its item lines as stored, read-only, until the user closes it. The header comes from
/// SaleRepository2.LoadInvoice and the lines from ApprovalService.GetItemRowsByOwner, as
/// SaleEntryForm reads them.
/// </summary>
public sealed class DetailsDialog : Form
{
	/// <summary>
	/// Not used by this form; Dispose only frees it when set.
	/// </summary>
	private IContainer components = null;

	private Label numberLabel;

	private Label totalsLabel;

	private DataGridView linesGrid;

	private Button closeButton;

	public DetailsDialog(int invoiceId)
	{
		InitializeComponent();
		SaleRepository2 repository = new SaleRepository2();
		Invoice invoice = repository.LoadInvoice(invoiceId);
		// Shows the id that was passed in, not a number read from the invoice.
		numberLabel.Text = invoiceId.ToString();
		// Shows the parts that EntryDialog adds into Total, not the result. For example, 100 + 5 -
		// 10 shows here, never 95.
		totalsLabel.Text = invoice.Balance + " + " + invoice.Credit + " - " + invoice.Debit;
		ApprovalService approval = new ApprovalService();
		// Each row fills the grid's five columns in order. The last is price × quantity rounded to
		// 2 places, e.g. 1.25 × 3 = 3.75.
		foreach (LineItem line in approval.GetItemRowsByOwner(invoiceId))
		{
			// The quantity is kept in Cost, as SaleEntryForm shows it.
			linesGrid.Rows.Add(line.ProductId, line.Barcode, line.Cost, line.Price, Math.Round(line.Price * line.Cost, 2));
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
		numberLabel = new Label();
		totalsLabel = new Label();
		linesGrid = new DataGridView();
		closeButton = new Button();
		((ISupportInitialize)linesGrid).BeginInit();
		base.SuspendLayout();
		numberLabel.AutoSize = true;
		numberLabel.Font = new Font("Tahoma", 12.0f, FontStyle.Bold);
		numberLabel.Location = new Point(20, 12);
		numberLabel.Name = "numberLabel";
		numberLabel.TabIndex = 0;
		totalsLabel.AutoSize = true;
		totalsLabel.Font = new Font("Tahoma", 11.0f);
		totalsLabel.Location = new Point(200, 14);
		totalsLabel.Name = "totalsLabel";
		totalsLabel.TabIndex = 1;
		linesGrid.AllowUserToAddRows = false;
		linesGrid.AllowUserToDeleteRows = false;
		linesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		linesGrid.ColumnCount = 5;
		linesGrid.Location = new Point(20, 44);
		linesGrid.Name = "linesGrid";
		linesGrid.ReadOnly = true;
		linesGrid.Size = new Size(560, 260);
		linesGrid.TabIndex = 2;
		closeButton.Anchor = AnchorStyles.Bottom;
		closeButton.DialogResult = DialogResult.OK;
		closeButton.Font = new Font("Tahoma", 11.0f);
		closeButton.Location = new Point(240, 314);
		closeButton.Name = "closeButton";
		closeButton.Size = new Size(120, 32);
		closeButton.TabIndex = 3;
		closeButton.Text = "موافق";
		closeButton.UseVisualStyleBackColor = true;
		base.AcceptButton = closeButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = closeButton;
		base.ClientSize = new Size(600, 358);
		base.Controls.Add(closeButton);
		base.Controls.Add(linesGrid);
		base.Controls.Add(totalsLabel);
		base.Controls.Add(numberLabel);
		base.Name = "DetailsDialog";
		RightToLeft = RightToLeft.Yes;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		((ISupportInitialize)linesGrid).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
