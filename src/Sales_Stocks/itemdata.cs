using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Read-only card of one item, opened from the sticker screen with F12: its code and name and
    /// one grid row per unit with its prices and barcode.
    /// </summary>
    public class itemdata : Form
    {
        private Label itemname;
        private DataGridView unitsGrid;
        private int itemcode;

        public itemdata(int itemcode)
        {
            this.itemcode = itemcode;
            InitializeComponent();
        }

        private void itemdata_Load(object sender, EventArgs e)
        {
            items i = new items();
            item it = i.GetItem(itemcode);
            // An unknown code shows "0 - " followed by an empty name, and no rows, because GetItem
            // returns code 0 with an empty units array.
            itemname.Text = it.itemcode + " - " + it.itemname;
            foreach (itemunit u in it.units)
                unitsGrid.Rows.Add(u.unitname, u.price, u.hprice, u.tprice, u.custprice, u.Minprice, u.barcode);
        }

        private void InitializeComponent()
        {
            this.itemname = new Label();
            this.unitsGrid = new DataGridView();
            this.SuspendLayout();
            this.itemname.Dock = DockStyle.Top;
            this.itemname.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.itemname.Height = 32;
            this.itemname.Name = "itemname";
            this.itemname.TextAlign = ContentAlignment.MiddleCenter;
            this.unitsGrid.AllowUserToAddRows = false;
            this.unitsGrid.AllowUserToDeleteRows = false;
            this.unitsGrid.ReadOnly = true;
            this.unitsGrid.Dock = DockStyle.Fill;
            this.unitsGrid.Name = "unitsGrid";
            this.unitsGrid.Columns.Add("unitname", "الوحدة");
            this.unitsGrid.Columns.Add("price", "قطاعى");
            this.unitsGrid.Columns.Add("hprice", "نصف جملة");
            this.unitsGrid.Columns.Add("tprice", "جملة");
            this.unitsGrid.Columns.Add("custprice", "سعر العميل");
            this.unitsGrid.Columns.Add("minprice", "الحد الادنى");
            this.unitsGrid.Columns.Add("barcode", "الباركود");
            this.ClientSize = new Size(640, 300);
            this.Controls.Add(this.unitsGrid);
            this.Controls.Add(this.itemname);
            this.Name = "itemdata";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "بيانات الصنف";
            this.Load += new EventHandler(this.itemdata_Load);
            this.ResumeLayout(false);
        }
    }
}
