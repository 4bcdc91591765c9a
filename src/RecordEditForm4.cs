/*
 * Displays one stored record in a receipt form and records a transaction against it. The
 * constructor loads the record through RecordDataGateway into the read-only boxes and, if a
 * transaction id is passed, fills the date, employee and note from that transaction. Continue (or
 * F4) checks that a customer was loaded, then SaveTransaction builds a TransactionRecord from the
 * form, posts it and closes. Resize and Paint keep the title and panel centred over a gradient
 * background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed partial class RecordEditForm4 : System.Windows.Forms.Form
{
    /// <summary>
    /// The typeIndex passed to the constructor, written back into the saved transaction's Day
    /// field.
    /// </summary>
    private int recordType = 0;
    private bool isEditing = false;
    /// <summary>
    /// Set by ShowRecord from the loaded entry; zero means no customer, which blocks saving.
    /// </summary>
    private int customerId = 0;

    /// <summary>
    /// Only transactionIds[0] is used, and any further ids are ignored. For recordId 15 and
    /// transaction 7, Name becomes "AddMov_15_7" and Text becomes the typeIndex title followed by "
    /// 15".
    /// </summary>
    public RecordEditForm4(int recordId, int typeIndex, params int[] transactionIds)
    {
        InitializeComponent();
        this.Text = RuntimeFlags.EncodedStrings[typeIndex];
        titleLabel.Text = RuntimeFlags.EncodedStrings[typeIndex];
        recordType = typeIndex;
        this.Name += "_" + recordId;
        ShowRecord(recordId);

        if (transactionIds.Length != 0)
        {
            ShowTransaction(transactionIds[0]);
            this.Name += "_" + transactionIds[0];
        }



        this.Text += "   " + recordId;
    }

    private void RecordEditForm4_Load(object sender, System.EventArgs e)
    {
        // Maximizing raises Resize, which centres the title and panel for the full-screen width.
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
    }

    private void ShowRecord(int recordId)
    {
        RecordDataGateway gateway = new RecordDataGateway();
        RecordEntry entry = gateway.LoadRecord(recordId);

        TotalsCalculator calculator = new TotalsCalculator();
        this.employeeNameTextBox.Text = calculator.GetName(entry.CustomerId);
        customerId = entry.CustomerId;
        this.documentNumberTextBox.Text = entry.Id.ToString();
        this.currencyTextBox.ForeColor = Color.Black;
        // The currency box shows entry.Number and the exchange box shows entry.Name.
        this.currencyTextBox.Text = entry.Number.ToString();
        this.exchangeTextBox.Text = entry.Name;
        this.invoiceNumberTextBox.Text = entry.Code;
        this.notesTextBox.Text = entry.Reference;
    }

    private void ShowTransaction(int transactionId)
    {
        RecordDataGateway gateway = new RecordDataGateway();
        TransactionRecord transaction = gateway.LoadTransaction(transactionId);
        this.paymentDatePicker.Value = transaction.Date.Date;
        this.receivingEmployeeTextBox.Text = transaction.Id.ToString();
        this.receiptNoteTextBox.Text = transaction.Name;

        this.isEditing = true;
    }

    private void continueButton_Click(object sender, System.EventArgs e)
    {
        // An empty name from GetName blocks saving even when customerId is non-zero.
        if (this.customerId == 0 || this.employeeNameTextBox.Text == string.Empty)
        {
            MessageBox.Show("يرجى اختيار الموظف");
            employeeNameTextBox.Focus();
        }
        else
        {
            SaveTransaction();
        }
    }

    private void SaveTransaction()
    {
        RecordDataGateway gateway = new RecordDataGateway();
        TransactionRecord transaction = default(TransactionRecord);

        transaction.Month = customerId;
        // The document box is read-only and filled by ShowRecord with entry.Id, so it parses back
        // to that id; Int32.Parse throws on non-numeric text.
        transaction.Hour = Int32.Parse(this.documentNumberTextBox.Text.ToString());
        transaction.Date = this.paymentDatePicker.Value.Date;
        transaction.Day = recordType;
        // TryParse leaves Id at 0 when the employee box does not hold an integer.
        Int32.TryParse(this.receivingEmployeeTextBox.Text, out transaction.Id);
        transaction.Name = this.receiptNoteTextBox.Text;

        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        gateway.PostTransaction(transaction);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        this.Close();
    }

    private void DecimalTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int dotIndex = text.LastIndexOf('.');
        // Once two characters follow the last dot, every key except backspace (char 8) is
        // rejected. The Length > 2 guard is needed because text such as "ab" has no dot, giving
        // -1, which equals 2 - 3.
        if (dotIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != (char)8)
        {
            e.Handled = true;
        }
        else
        {
            // A second dot is rejected; the first is allowed.
            if (e.KeyChar.ToString() == ".")
            {
                char[] chars = text.ToCharArray();

                foreach (char c in chars)
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;

            }
        }
    }

    private void RecordEditForm4_Resize(object sender, System.EventArgs e)
    {
        // Uses the outer form Width, so borders shift the centre slightly.
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        this.mainPanel.Left = (this.Width - this.mainPanel.Width) / 2;
        // Repaints so the gradient is redrawn at the new size.
        this.Invalidate();
    }

    private void RecordEditForm4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F8)
        {
            this.Close();
        }
        else if (e.KeyCode == Keys.F4)
        {
            // F4 saves with the same employee check that the continue button makes.
            continueButton_Click(sender, EventArgs.Empty);
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // KeyPreview lets the form see keys first; the string match fails for modified Enter,
            // e.g. "Return, Shift".
            SendKeys.Send("{Tab}");
        }
    }

    private void RecordEditForm4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float position = 0;
            float step = 0;
            // The red end colours are replaced by InterpolationColors; the gradient runs from the
            // bottom edge to the top.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), (Color.Red), (Color.Red));
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
            // position is 0 here, so the first two colours share stop 0.
            blend.Positions = new float[] { 0, position, 1 };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1 || position < 0)
                step = -step;
        }
        catch
        {
        }
    }

    private void mainPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    private void currencyTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Only digits and backspace reach the box; every other key is swallowed.
        if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;


}
