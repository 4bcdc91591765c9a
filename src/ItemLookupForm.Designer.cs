using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ItemLookupForm : Form
{
    private System.Windows.Forms.DataGridView dataG;

    protected override void Dispose(bool disposing)
    {
        if (disposing && iContainer != null)
        {
            iContainer.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.dataG = new System.Windows.Forms.DataGridView();
        this.Mat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.MatNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.MatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DiscRat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Bonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.LineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.PriceDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.SubItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Choose = new System.Windows.Forms.DataGridViewButtonColumn();
        ((System.ComponentModel.ISupportInitialize) (this.dataG)).BeginInit();
        this.SuspendLayout();
        // 
        // dataG
        // 
        this.dataG.AllowUserToAddRows = false;
        this.dataG.AllowUserToDeleteRows = false;
        this.dataG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
        {
            this.Mat,
            this.MatNo,
            this.MatName,
            this.SalePrice,
            this.Detail,
            this.Qty,
            this.DiscRat,
            this.Amount,
            this.Bonus,
            this.LineID,
            this.Note,
            this.Status,
            this.PriceDisc,
            this.SubItem,
            this.Choose
        });
        this.dataG.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataG.Location = new System.Drawing.Point(0, 0);
        this.dataG.Name = ResourceStrings.Lookup(507018556);
        this.dataG.ReadOnly = true;
        this.dataG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dataG.RowHeadersWidth = 5;
        this.dataG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataG.Size = new System.Drawing.Size(1010, 342);
        this.dataG.TabIndex = 2;
        this.dataG.CellClick +=
            new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridCellClick);
        // 
        // Mat
        // 
        this.Mat.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.Mat.HeaderText = ResourceStrings.Lookup(507018536);
        this.Mat.Name = ResourceStrings.Lookup(507017098);
        this.Mat.ReadOnly = true;
        this.Mat.Visible = false;
        // 
        // MatNo
        // 
        this.MatNo.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.MatNo.HeaderText = ResourceStrings.Lookup(507018587);
        this.MatNo.Name = ResourceStrings.Lookup(507017153);
        this.MatNo.ReadOnly = true;
        this.MatNo.Visible = false;
        // 
        // MatName
        // 
        this.MatName.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.MatName.HeaderText = ResourceStrings.Lookup(506987580);
        this.MatName.MinimumWidth = 80;
        this.MatName.Name = ResourceStrings.Lookup(507017214);
        this.MatName.ReadOnly = true;
        this.MatName.Width = 180;
        // 
        // SalePrice
        // 
        this.SalePrice.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.SalePrice.HeaderText = ResourceStrings.Lookup(507015015);
        this.SalePrice.Name = ResourceStrings.Lookup(507017170);
        this.SalePrice.ReadOnly = true;
        // 
        // Detail
        // 
        this.Detail.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.Detail.HeaderText = ResourceStrings.Lookup(507015058);
        this.Detail.Name = ResourceStrings.Lookup(507017185);
        this.Detail.ReadOnly = true;
        // 
        // Qty
        // 
        this.Qty.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.Qty.HeaderText = ResourceStrings.Lookup(507018708);
        this.Qty.Name = ResourceStrings.Lookup(507016720);
        this.Qty.ReadOnly = true;
        // 
        // DiscRat
        // 
        this.DiscRat.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.DiscRat.HeaderText = ResourceStrings.Lookup(507018746);
        this.DiscRat.Name = ResourceStrings.Lookup(507016704);
        this.DiscRat.ReadOnly = true;
        // 
        // Amount
        // 
        this.Amount.DataPropertyName = ResourceStrings.Lookup(507018257);
        this.Amount.HeaderText = ResourceStrings.Lookup(507018202);
        this.Amount.Name = ResourceStrings.Lookup(507016767);
        this.Amount.ReadOnly = true;
        // 
        // Bonus
        // 
        this.Bonus.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.Bonus.HeaderText = ResourceStrings.Lookup(507018354);
        this.Bonus.Name = ResourceStrings.Lookup(507016737);
        this.Bonus.ReadOnly = true;
        // 
        // LineID
        // 
        this.LineID.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.LineID.HeaderText = ResourceStrings.Lookup(507016785);
        this.LineID.Name = ResourceStrings.Lookup(507016785);
        this.LineID.ReadOnly = true;
        this.LineID.Visible = false;
        // 
        // Note
        // 
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507018368);
        dataGridViewCellStyle1.NullValue = null;
        this.Note.DefaultCellStyle = dataGridViewCellStyle1;
        this.Note.HeaderText = ResourceStrings.Lookup(507015120);
        this.Note.Name = ResourceStrings.Lookup(507016830);
        this.Note.ReadOnly = true;
        // 
        // Status
        // 
        this.Status.HeaderText = ResourceStrings.Lookup(507016811);
        this.Status.Name = ResourceStrings.Lookup(507016811);
        this.Status.ReadOnly = true;
        this.Status.Visible = false;
        // 
        // PriceDisc
        // 
        this.PriceDisc.HeaderText = ResourceStrings.Lookup(507018337);
        this.PriceDisc.Name = ResourceStrings.Lookup(507295799);
        this.PriceDisc.ReadOnly = true;
        // 
        // SubItem
        // 
        this.SubItem.HeaderText = ResourceStrings.Lookup(507048968);
        this.SubItem.Name = ResourceStrings.Lookup(507048968);
        this.SubItem.ReadOnly = true;
        this.SubItem.Visible = false;
        // 
        // Choose
        // 
        this.Choose.HeaderText = "";
        this.Choose.Name = ResourceStrings.Lookup(507295746);
        this.Choose.ReadOnly = true;
        this.Choose.Text = ResourceStrings.Lookup(507295887);
        this.Choose.UseColumnTextForButtonValue = true;
        this.Choose.Visible = false;
        // 
        // ItemLookupForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1010, 342);
        this.Controls.Add(this.dataG);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507295930);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507295930);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.FormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
        ((System.ComponentModel.ISupportInitialize) (this.dataG)).EndInit();
        this.ResumeLayout(false);
    }

    private IContainer iContainer = null;
    private DataGridViewTextBoxColumn Mat;
    private DataGridViewTextBoxColumn MatNo;
    private DataGridViewTextBoxColumn MatName;
    private DataGridViewTextBoxColumn SalePrice;
    private DataGridViewTextBoxColumn Detail;
    private DataGridViewTextBoxColumn Qty;
    private DataGridViewTextBoxColumn DiscRat;
    private DataGridViewTextBoxColumn Amount;
    private DataGridViewTextBoxColumn Bonus;
    private DataGridViewTextBoxColumn LineID;
    private DataGridViewTextBoxColumn Note;
    private DataGridViewCheckBoxColumn Status;
    private DataGridViewTextBoxColumn PriceDisc;
    private DataGridViewTextBoxColumn SubItem;
    private DataGridViewButtonColumn Choose;
}
