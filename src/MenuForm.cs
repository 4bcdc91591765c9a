/*
 * Shows a payment menu for one invoice id and runs one of four operations on it through service
 * and repository objects. The constructor stores the id and sets which operation buttons are
 * visible or enabled. Each click handler works on the stored invoiceId; most confirm or validate
 * first and end by closing the form, while Cancel only closes it. Paint fills the client area with
 * a vertical gradient built from RuntimeFlags colors, and Load and Resize re-center the title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class MenuForm : Form
{
    private Label lblTitle;
    private Button btnSalary;
    private Button btnDownPayment;
    private Button btnCancel;
    private Button btnPayment;
    private Button btnBackPayment;

    /// <summary>
    /// Set in the constructor and read by every operation handler; the 0 initializer is overwritten
    /// before any handler can run.
    /// </summary>
    private int invoiceId = 0;
    private IContainer components = null;

    public MenuForm(int id, int mode)
    {
        // Must run first: every control field is null until InitializeComponent creates it.
        InitializeComponent();

        invoiceId = id;
        // With mode 4, only the reversal and Cancel buttons are visible; any other mode shows
        // salary, down payment and payment and hides reversal.
        btnBackPayment.Visible = mode == 4;
        btnSalary.Visible = !(mode == 4);
        btnDownPayment.Visible = !(mode == 4);
        btnPayment.Visible = !(mode == 4);

        // The invoice is loaded here only to read Status; status 3 disables the salary button but
        // leaves it visible.
        SaleRepository2 repository = new SaleRepository2();
        if (repository.LoadInvoiceFull(invoiceId).Status == 3)
        {
            btnSalary.Enabled = false;
        }
    }

    private void MenuForm_Resize(object sender, EventArgs e)
    {
        // Invalidate makes the gradient repaint at the new size. The title is centered on the full
        // window width, borders included: width 501 and label width 214 give Left (501 - 214) / 2
        // = 143.
        this.Invalidate();
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
    }

    private void MenuForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float offset = 0.0f;

            // The gradient runs from the bottom edge (point at ClientSize.Height) to the top, so
            // blend position 0 is the bottom and 1 is the top; the two Red colors are replaced
            // once InterpolationColors is set.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0),
                Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            // ColorBlend needs as many positions as colors, starting at 0 and ending at 1.
            blend.Positions = new float[] { 0.0f, offset, 1.0f };
            brush.InterpolationColors = blend;

            e.Graphics.FillRectangle(brush, this.ClientRectangle);

            brush.Dispose();
        }
        catch
        {
        }
    }

    private void MenuForm_Load(object sender, EventArgs e)
    {
        this.Invalidate();
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
    }

    private void btnPayment_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.DialogResult result;

        result = System.Windows.Forms.MessageBox.Show("هل انت متأكد من اجراء عملية تسوية حساب الموظف؟", "مدفوعات",
            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

        // Nothing is changed unless the user answers Yes.
        if (result == DialogResult.Yes)
        {
            ApprovalService service = new ApprovalService();
            if (service.HasFinalRows(invoiceId))
            {
                // The record is approved before the form hides. Because ShowDialog blocks, Close
                // runs only after the details dialog is dismissed.
                service.ApproveRecord(invoiceId);
                this.Visible = false;
                DetailsDialog dialog = new DetailsDialog(invoiceId);
                dialog.TopMost = true;
                dialog.ShowDialog();
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("هذا الموظف يستلم راتب شهري لا يمكن القيام بهذه العملية.");
            }
        }
    }

    private void btnSalary_Click(object sender, EventArgs e)
    {
        ApprovalService service = new ApprovalService();
        // This runs before any selection, so it happens even when the user picks nothing.
        service.RefreshRecordCounter(invoiceId);

        SaleRepository2 repository = new SaleRepository2();
        Invoice invoice = repository.LoadInvoice(invoiceId);

        SelectionDialog selectionDialog = new SelectionDialog(invoice.CategoryId);
        selectionDialog.TopMost = true;
        selectionDialog.ShowDialog();

        // Read from a static property after the modal dialog closes; a value of 0 or less means no
        // item was chosen.
        int selectedId = SelectionDialog.SelectedPageId;
        if (selectedId > 0)
        {
            AccountService accountService = new AccountService();
            AccountInfo account = accountService.GetItem(selectedId);

            RecordRepository4 recordRepository = new RecordRepository4();
            BalanceInfo balance = recordRepository.GetRecord(account.RecordId);

            // The amount is saved only when the invoice and the selected record share an account
            // type. On a mismatch or an empty selection the form stays open so the user can retry.
            if (invoice.AccountType == balance.AccountType)
            {
                service.SaveRecordAmount(invoiceId, account.AccountId, balance.Amount);
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("حساب الموظف غير متوافق مع العنصر المختار.");
            }
        }
        else
        {
            System.Windows.Forms.MessageBox.Show("يجب اختيار عنصر لعملية التوزيع, ولم يتم اختيار عنصر");
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnDownPayment_Click(object sender, EventArgs e)
    {
        // The invoice is locked for the whole time whichever dialog is open. ShowDialog blocks, so
        // ActivateRecord and ReopenRecord run only after that dialog closes.
        this.Visible = false;

        ApprovalService service = new ApprovalService();
        // SuspendRecord then CloseRecord before the dialog are undone after it in the matching
        // order, ActivateRecord then ReopenRecord.
        service.SuspendRecord(invoiceId);
        service.CloseRecord(invoiceId);
        if (ConfigLoader.Options.UseEditor)
        {
            if (ConfigLoader.Options.UseOptionsDialog)
            {
                HelpDialog optionsDialog = new HelpDialog(invoiceId);
                optionsDialog.TopMost = true;
                optionsDialog.ShowDialog();
            }
            else
            {
                HelpDialog editDialog = new HelpDialog(invoiceId);
                editDialog.TopMost = true;
                editDialog.ShowDialog();
            }
           
        }
        else
        {
            HelpDialog helpDialog = new HelpDialog(invoiceId);
            helpDialog.TopMost = true;
            helpDialog.ShowDialog();
        }

        service.ActivateRecord(invoiceId);
        service.ReopenRecord(invoiceId);
        this.Close();
    }

    private void btnBackPayment_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.DialogResult result;

        result = System.Windows.Forms.MessageBox.Show("هل انت متأكد من اجراء عملية ارتجاع سند دفع جديدة؟", "مدفوعات",
           System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

        if (result == DialogResult.Yes)
        {
            ActivationChecker checker = new ActivationChecker();
            checker.RequestPassphrase(new bool[0]);
            // An empty passphrase returns silently with no message and leaves the form open.
            if (checker.GetPassphrase() == string.Empty)
                return;

            // This is a plain string comparison against the stored setting; on a mismatch a
            // message is shown and the form stays open.
            if (checker.GetPassphrase() != AppState.Settings.Password)
            {
                System.Windows.Forms.MessageBox.Show("لا يمكن اكمال العملية كون كلمة المرور غير متطابقة");
            }
            else
            {
                ApprovalService service = new ApprovalService();
                // HasClosedRows refuses once the invoice has been fully paid, so no reversal is
                // attempted then.
                if (service.HasClosedRows(invoiceId))
                {
                    service.ArchiveRecord2(invoiceId);
                    this.Close();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لا يمكن ارتجاع الفاتورة لانه تم اكمال عملية تسديد الفاتورة ولا يمكن الارتجاع");
                }
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // disposing is false when called from a finalizer, so contained components are released
        // only on an explicit Dispose.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// CancelButton maps Escape to btnCancel, and ControlBox is false, so Cancel or Escape is the
    /// only built-in way to close. RightToLeftLayout mirrors the control positions.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblTitle = new System.Windows.Forms.Label();
        this.btnSalary = new System.Windows.Forms.Button();
        this.btnDownPayment = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnPayment = new System.Windows.Forms.Button();
        this.btnBackPayment = new System.Windows.Forms.Button();
        this.SuspendLayout();
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblTitle.Font = new System.Drawing.Font("Tahoma", 27F, System.Drawing.FontStyle.Bold);
        this.lblTitle.ForeColor = System.Drawing.Color.Black;
        this.lblTitle.Location = new System.Drawing.Point(154, 9);
        this.lblTitle.Name = "witInvl";
        this.lblTitle.Size = new System.Drawing.Size(214, 43);
        this.lblTitle.TabIndex = 45;
        this.lblTitle.Text = "لوحة المدفوعات";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnSalary.BackColor = System.Drawing.Color.Transparent;
        this.btnSalary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSalary.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnSalary.Location = new System.Drawing.Point(113, 83);
        this.btnSalary.Name = "btnSalary";
        this.btnSalary.Size = new System.Drawing.Size(307, 63);
        this.btnSalary.TabIndex = 46;
        this.btnSalary.Text = "  & تسوية حساب موظف";
        this.btnSalary.UseVisualStyleBackColor = false;
        this.btnSalary.Click += new System.EventHandler(this.btnSalary_Click);
        this.btnDownPayment.BackColor = System.Drawing.Color.Transparent;
        this.btnDownPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDownPayment.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnDownPayment.Location = new System.Drawing.Point(113, 176);
        this.btnDownPayment.Name = "btnDownPayment";
        this.btnDownPayment.Size = new System.Drawing.Size(307, 63);
        this.btnDownPayment.TabIndex = 49;
        this.btnDownPayment.Text = "مقدمات الدفع &";
        this.btnDownPayment.UseVisualStyleBackColor = false;
        this.btnDownPayment.Click += new System.EventHandler(this.btnDownPayment_Click);
        this.btnCancel.BackColor = System.Drawing.Color.Transparent;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnCancel.Location = new System.Drawing.Point(375, 426);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(120, 41);
        this.btnCancel.TabIndex = 50;
        this.btnCancel.Text = "الغاء العملية";
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        this.btnPayment.BackColor = System.Drawing.Color.Transparent;
        this.btnPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPayment.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnPayment.Location = new System.Drawing.Point(113, 344);
        this.btnPayment.Name = "btnPayment";
        this.btnPayment.Size = new System.Drawing.Size(307, 63);
        this.btnPayment.TabIndex = 51;
        this.btnPayment.Text = "سداد الفواتير  &";
        this.btnPayment.UseVisualStyleBackColor = false;
        this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
        this.btnBackPayment.BackColor = System.Drawing.Color.Transparent;
        this.btnBackPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnBackPayment.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnBackPayment.Location = new System.Drawing.Point(113, 258);
        this.btnBackPayment.Name = "btnBackPayment";
        this.btnBackPayment.Size = new System.Drawing.Size(307, 63);
        this.btnBackPayment.TabIndex = 52;
        this.btnBackPayment.Text = "ارتجاع سند  التسديد & 1";
        this.btnBackPayment.UseVisualStyleBackColor = false;
        this.btnBackPayment.Click += new System.EventHandler(this.btnBackPayment_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(495, 467);
        this.ControlBox = false;
        this.Controls.Add(this.btnBackPayment);
        this.Controls.Add(this.btnPayment);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnDownPayment);
        this.Controls.Add(this.btnSalary);
        this.Controls.Add(this.lblTitle);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = "frmPaymentMainWindow";
        this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.RightToLeftLayout = true;
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "لوحة المدفوعات";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.MenuForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.MenuForm_Paint);
        this.Resize += new System.EventHandler(this.MenuForm_Resize);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
