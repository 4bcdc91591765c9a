/*
 * A fixed dialog for moving one record to a different item in another category. The constructor
 * fills parallel name and id drop-downs with categories for the current level, then shows the
 * current item's details in read-only boxes. Choosing a category copies its index to the id list,
 * which loads that category's items into a second pair of parallel lists. OK reads the chosen
 * item's number from comboBoxareaname, rejects the current item and items that already have
 * records, and calls SetNote before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class TransferForm : Form
{
    /// <summary>
    /// recordId is shown in textBoxareaid and passed to SetNote; currentAreaId is the item loaded
    /// by LoadCurrentArea and compared with the choice in btnOk_Click.
    /// </summary>
    private int recordId = 0;
    private int currentAreaId = 0;

    public TransferForm(int idBranchRec, int ID)
    {
        InitializeComponent();

        LoadBranches();

        // Both fields must be set before LoadCurrentArea, which reads them.
        recordId = idBranchRec;
        currentAreaId = ID;

        LoadCurrentArea();
    }

    private void Market_Load(object sender, EventArgs e)
    {
        // The category picker is hidden here, and selecting index 0 fires SelectedIndexChanged.
        // That syncs the id list and loads that category's sections. With an empty list nothing
        // is selected.
        if (!RuntimeFlags.IsActive)
        {
            comboBoxbranchname.Visible = false;
            label11.Visible = false;
            if (comboBoxbranchname.Items.Count > 0)
                comboBoxbranchname.SelectedIndex = 0;
        }
    }

    private void LoadCurrentArea()
    {
        ProductRepository products = new ProductRepository();
        ItemRepository3 items = new ItemRepository3();
        Item section = items.GetById(currentAreaId);
        textBoxbid.Text = section.CategoryId.ToString();

        Category branchdata = products.FindById(section.CategoryId);
        textBoxbranchname.Text = branchdata.Name;
        textBoxareaid.Text = recordId.ToString();
        textBoxareaname.Text = section.Id2.ToString();
        TBnotice.Text = section.Name;
    }

    /// <summary>
    /// Used as the draw handler of both owner-drawn pickers, comboBoxbranchname and comboBoxareaid.
    /// </summary>
    private void comboBoxbranchname_DrawItem(object sender, DrawItemEventArgs e)
    {
        if (e.Index == -1) return;
        // Insets the item bounds: a 100x20 item at (0,0) gives a 90x12 rectangle at (3,3).
        Rectangle myRect = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
        StringFormat myFormat = new StringFormat();
        myFormat.Alignment = StringAlignment.Center;
        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), myRect);

        string itemData = ResourceStrings.Decode(507008510);
        itemData += (((ComboBox)sender).Items[e.Index]).ToString();

        // Alternates fills by index: even rows red, odd rows burlywood.
        if (e.Index % 2 == 0)
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.Red), myRect);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.BurlyWood), myRect);
        }
        e.Graphics.DrawString(itemData, new Font(ResourceStrings.Decode(507007745), 9, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), myRect, myFormat);
    }

    private void LoadBranches()
    {
        comboBoxareaname.Items.Clear();
        comboBoxareaid.Items.Clear();

        ProductRepository products = new ProductRepository();
        Category[] branches = products.GetInactiveByCategory(EntryRepository.GetCurrentLevel());

        comboBoxbranchid.Items.Clear();
        comboBoxbranchname.Items.Clear();

        // Name and id lists receive items in the same order, so one index identifies the same
        // category in both.
        foreach (Category branch in branches)
        {
            comboBoxbranchname.Items.Add(branch.Name);
            comboBoxbranchid.Items.Add(branch.Id);
        }
    }

    private void comboBoxbranchname_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBoxbranchid.SelectedIndex = comboBoxbranchname.SelectedIndex;
    }

    private void comboBoxbranchid_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (comboBoxbranchid.SelectedIndex != -1)
        {
            ItemRepository3 repository = new ItemRepository3();
            Item[] areas;
            // The id list's text is the selected category Id, parsed back to an int for the
            // lookup.
            areas = repository.GetUnpublishedByCategory(int.Parse(comboBoxbranchid.Text.ToString()));

            comboBoxareaname.Items.Clear();
            comboBoxareaid.Items.Clear();
            foreach (Item data in areas)
            {
                // comboBoxareaname holds each item's Id2 and comboBoxareaid holds its Name, at
                // matching indexes.
                comboBoxareaname.Items.Add(data.Id2);
                comboBoxareaid.Items.Add(data.Name);
            }
        }
    }

    /// <summary>
    /// The user picks in the owner-drawn comboBoxareaid; the index is copied so
    /// comboBoxareaname.Text yields the matching Id2.
    /// </summary>
    private void comboBoxareaid_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBoxareaname.SelectedIndex = comboBoxareaid.SelectedIndex;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        if (comboBoxareaname.SelectedIndex == -1)
        {
            System.Windows.Forms.MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Decode(507443392)));
            return;
        }
        int areaId;
        // A value that does not parse leaves areaId at 0.
        int.TryParse(comboBoxareaname.Text.ToString(), out areaId);
        if (areaId == currentAreaId)
        {
            System.Windows.Forms.MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Decode(507443431)));
            return;
        }

        SaleRepository2 checker = new SaleRepository2();
        // Items for which HasRecords is true are refused with a message and the dialog stays open.
        if (checker.HasRecords(areaId))
        {
            System.Windows.Forms.MessageBox.Show(MainForm6.GetLocalizedText(ResourceStrings.Decode(507438875)));
            return;
        }

        SaleRepository2 DataBrance = new SaleRepository2();

        Cursor = Cursors.WaitCursor;

        DataBrance.SetNote(recordId, areaId, TBnotice.Text.ToString());

        Cursor = Cursors.Default;

        this.Close();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
