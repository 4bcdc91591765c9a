/*
 * Lists the records from RecordRepository5 in a grid and opens a details panel for adding or
 * editing one. On load, two combo boxes are filled in parallel from ItemRepository2: one holds
 * shop names and the hidden one holds shop ids, at matching indexes. Their SelectedIndexChanged
 * handlers keep them in step, so the form can turn a stored shop id into a name and back. The form
 * has two states: PrepareForAdd locks the panel and frees the grid, and PrepareForEdit does the
 * reverse. The buttons and the F2, F3 and F4 keys only work in the state where their button is
 * visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Dorberel_Pro_47_
{
    public sealed partial class ItemsForm : Form
    {
        /// <summary>
        /// When Orientation is 0, the shop column and shop picker are hidden for the life of the form, and
        /// PrepareForEdit then picks the first shop itself.
        /// </summary>
        public ItemsForm()
        {
            // InitializeComponent has to run first, because it creates the controls that the
            // Orientation check hides.
            InitializeComponent();

            if (ConfigLoader.Options.Orientation == 0)
            {
                this.shopColumn.Visible = false;
                this.shopComboBox.Visible = false;
                this.shopLabel.Visible = false;
            }
        }

        /// <summary>
        /// The shop combos must be filled before LoadData runs, because LoadData turns each
        /// record's Type into a shop name by looking it up in those combos.
        /// </summary>
        private void Form21_Load(object sender, EventArgs e)
        {
            PrepareForAdd();
            ItemRecord2[] _store;
            ItemRepository2 _storeMgr = new ItemRepository2();
            _store = _storeMgr.GetAllItems();
            // Each item adds its name and its id at the same index. The two sync handlers at the
            // end of the class depend on that pairing.
            foreach (ItemRecord2 ss in _store)
            {
                this.shopComboBox.Items.Add(ss.Name);
                this.shopIdComboBox.Items.Add(ss.Id);
            }

            LoadData();

            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Clicks on the header row arrive with RowIndex -1 and are ignored. Column 4 is the edit
        /// button column and column 5 is the archive button column, following the order the columns
        /// are added to the grid.
        /// </summary>
        private void clientsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 4)
                {
                    RecordRepository5 _client = new RecordRepository5();
       
                    // Cell 0 holds the record Id that LoadData wrote, so it is parsed back into
                    // the key used for the repository lookups.
                    int _clientId = int.Parse(clientsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                    // Records with IsActive set are the default customer, which is shown silver in the
                    // grid and cannot be edited.
                    if (_client.GetRecordById(_clientId).IsActive == true)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507274014) /*"لايمكن تعديل بيانات العميل الافتراضي"*/);
                        return;
                    }

                    // PrepareForEdit runs before the fields are filled. When Orientation is 0 it
                    // selects shop index 0, and the row's own shop must then overwrite that
                    // choice.
                    PrepareForEdit();

                    idTextBox.Text = clientsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // Setting Text on the combo selects the item whose text matches, and the sync
                    // handler then moves the hidden id combo to the same index.
                    shopComboBox.Text = clientsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();

                    // The shop can only be changed while ExistsInAnyTable returns false for this
                    // id.
                    shopComboBox.Enabled = !(_client.ExistsInAnyTable(_clientId));
                    nameTextBox.Text = clientsGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
                    addressTextBox.Text = clientsGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
                    return;
                }


                if (e.ColumnIndex == 5)
                {
                    int _clientId = int.Parse(clientsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                    RecordRepository5 _client = new RecordRepository5();
                   
                    // Any nonzero total for the record blocks archiving before either branch below
                    // is reached.
                    if (_client.GetTotalAmount(_clientId) != 0)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507274079) /*"لايمكن للعميل القيام بعملية دفع طالما لا تعديل بيانات العميل الافتراضي"*/);
                        return;
                    }
                    

                    // An ordinary record is marked removed once the user confirms. The grid is
                    // then reloaded so the change shows.
                    if(_client.GetRecordById(_clientId).IsActive==false)
                    {

                        DialogResult _result = MessageBox.Show(ResourceStrings.Lookup(507274138) /*"هل تريد حذف العميل"*/,
                           ResourceStrings.Lookup(507274159) /*"حذف العميل"*/, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (_result == DialogResult.Yes)
                        {
                            _client.SetRemovedStatus(_clientId);
                            LoadData();
                        }
                        return;
                    }
                   
                    
                    // A default record cannot be removed. Confirming this dialog calls
                    // ClearRemovedStatus instead.
                    DialogResult _defaultResult = MessageBox.Show(ResourceStrings.Lookup(507274188) /*"لايمكن حذف بيانات العميل الافتراضي هل تريد تصفيرها"*/,
                        ResourceStrings.Lookup(507273753) /*"تصفير بيانات العميل"*/, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (_defaultResult == DialogResult.Yes)
                    {
                        _client.ClearRemovedStatus(_clientId);
                        LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch. Because the rows are cleared first and one row is added
        /// per record, row i always matches _allUsers[i].
        /// </summary>
        private void LoadData()
        {
            this.clientsGrid.Rows.Clear();
            CategoryInfo[] _allUsers;
            RecordRepository5 _user = new RecordRepository5();
            _allUsers = _user.GetAllRecords();
            for (int i = 0; i < _allUsers.Length; i++)
            {

                this.clientsGrid.Rows.Add();
                this.clientsGrid.Rows[i].Cells[0].Value = _allUsers[i].Id;
                // Resolves a shop id to its name through the combos. For example, if the ids
                // loaded are 3 and 7 and Type is 7, the id combo selects index 1, the sync handler
                // selects index 1 in shopComboBox, and its Text is then the second name.
                shopIdComboBox.Text = _allUsers[i].Type.ToString();
                this.clientsGrid.Rows[i].Cells[1].Value = shopComboBox.Text;
                this.clientsGrid.Rows[i].Cells[2].Value = _allUsers[i].Name;
                this.clientsGrid.Rows[i].Cells[3].Value = _allUsers[i].Note;

                if (_allUsers[i].IsActive)
                {
                    clientsGrid.Rows[i].Cells[5].ToolTipText = ResourceStrings.Lookup(507273760) /* "لا يمكن حذف العميل الافتراضي" */;
                    clientsGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
                }
                else
                {
                    clientsGrid.Rows[i].Cells[5].ToolTipText = string.Empty;
                    clientsGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }

            }
            // Clears the selection left by the last row. Through the sync handler this also clears
            // shopComboBox.
            shopIdComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the details panel for input and locks the grid, so no row click can load another
        /// record while a save is pending.
        /// </summary>
        private void PrepareForEdit()
        {
            detailsPanel.Enabled = true;
            saveCloseButton.Visible = true;
            f4Label.Visible = true;

            newButton.Visible = true;
            f3Label.Visible = true;

            clientsGrid.Enabled = false;
            editButton.Visible = false;
            f2Label.Visible = false;

            // When Orientation is 0 the shop picker is hidden, so the first shop is chosen
            // automatically. This lets the shop check in btn_save_close pass.
            if (ConfigLoader.Options.Orientation == 0)
                this.shopComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the form to browse state. It puts the new-record marker into idTextBox, and
        /// btn_save_close compares against that marker to decide between inserting and updating.
        /// </summary>
        void PrepareForAdd()
        {
            saveCloseButton.Visible = false;
            f4Label.Visible = false;

            newButton.Visible = false;
            f3Label.Visible = false;

            this.clientsGrid.Enabled = true;
            this.editButton.Visible = true;
            this.f2Label.Visible = true;

            detailsPanel.Enabled = false;

            idTextBox.Text = ResourceStrings.Lookup(507017431);// "جديد";
            nameTextBox.ResetText();
            addressTextBox.ResetText();
            // Clearing the hidden id combo also clears the visible shop combo through the sync
            // handler.
            this.shopIdComboBox.SelectedIndex = -1;
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            Button();
        }

        /// <summary>
        /// Shared by the edit button and the F2 key.
        /// </summary>
        private void Button()
        {
            RecordRepository5 _client = new RecordRepository5();
            // Opening the panel is refused once the record count reaches MarginBottom. The check uses
            // at-or-above, so the count can reach MarginBottom but never pass it from here.
            if (_client.GetRecordCount() >= ConfigLoader.Options.MarginBottom)
            {
                MessageBox.Show(ResourceStrings.Lookup(507273835)/* "لقد تخطيت الحد المسموح به من العملاء" */);
                return;
            }
            PrepareForEdit();
        }

        private void saveCloseButton_Click(object sender, EventArgs e)
        {
            btn_save_close();
        }

        /// <summary>
        /// Checks run in order: a nonempty name, then a selected shop, then a free name. The panel
        /// stays open on any failure, so the user's input is kept.
        /// </summary>
        void btn_save_close()
        {
            if (!(nameTextBox.Text == string.Empty))
            {
                if (shopIdComboBox.SelectedIndex == -1)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507273586) /*"حدد المحل*/);
                    shopComboBox.Focus();
                    return;
                }

                CategoryInfo _client = new CategoryInfo();
                if (idTextBox.Text == ResourceStrings.Lookup(507017431) /*"جديد"*/)
                {
                    // Id 0 marks a record that does not exist yet. Any other value is the id
                    // loaded from the grid.
                    _client.Id = 0;
                }
                else
                {
                    _client.Id = int.Parse(idTextBox.Text.ToString());
                }

                _client.Name = nameTextBox.Text.ToString();
                
                // The hidden combo's Text is the shop id at the selected index. This is guaranteed
                // to be set because of the check above.
                _client.Type = int.Parse(shopIdComboBox.Text.ToString());
                _client.Note = addressTextBox.Text.ToString();

                RecordRepository5 _c = new RecordRepository5();
                if (_c.IsNameAvailable(_client))
                {
                    _c.SaveRecord(_client);
                    // After a successful save the form goes back to browse state and reloads, so
                    // the grid shows the saved record.
                    PrepareForAdd();
                    LoadData();
                    return;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507273605)/* "الاسم موجود بالفعل" */);
                    return;

                }
            }
            else
            {

                MessageBox.Show(ResourceStrings.Lookup(507273670) /* "لقد فاتك ادخال اسم المتجر" */);

            }
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            PrepareForAdd();
        }

        private void Form21_Resize(object sender, EventArgs e)
        {
            // Centers the panel and the title horizontally. For example, with a width of 947 and a
            // panel width of 688, Left becomes (947 - 688) / 2 = 129.
            topPanel.Left = (this.Width - topPanel.Width) / 2;
            this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
            // Invalidate forces a repaint so the gradient is redrawn at the new size.
            this.Invalidate();
        }

        /// <summary>
        /// The Designer sets KeyPreview, so the form sees these keys before the focused control
        /// does.
        /// </summary>
        private void Form21_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (editButton.Visible == true)
                {
                    Button();
                }
            }

            if (e.KeyCode == Keys.F3)
            {
                if (newButton.Visible == true)
                {
                    PrepareForAdd();
                }
            }

            if (e.KeyCode == Keys.F4)
            {
                if (saveCloseButton.Visible)
                {
                    btn_save_close();
                }
            }

            // Enter is turned into Tab, so pressing it moves focus to the next control.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660)/*"{TAB}"*/);
            }

        }

        private void Form21_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                float _ccc = 0;
                float _interval = 0;

                // The brush runs from the bottom edge to the top edge. Its two Red colors are
                // replaced once InterpolationColors is assigned below.
                System.Drawing.Drawing2D.LinearGradientBrush _b =
                   new System.Drawing.Drawing2D.LinearGradientBrush(
                       new System.Drawing.Point(0, this.ClientSize.Height),
                       new System.Drawing.Point(0, 0),
                       System.Drawing.Color.Red, System.Drawing.Color.Red);


                System.Drawing.Drawing2D.ColorBlend _colors = new System.Drawing.Drawing2D.ColorBlend();

                _colors.Colors = new System.Drawing.Color[3] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };

                // Position 0 is the bottom edge and 1.0 is the top edge. NormalBorderColor sits at
                // _ccc between them.
                _colors.Positions = new float[3] { 0.0f, _ccc, 1.0f };

                _b.InterpolationColors = _colors;

                e.Graphics.FillRectangle(_b, this.ClientRectangle);
                _b.Dispose();
                _ccc = _ccc + _interval;
                if (_ccc > 1.0f || _ccc < 0.0f)
                    _interval = -_interval;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The two handlers mirror each other. The second assignment finds the index already equal,
        /// so the back-and-forth stops after one round.
        /// </summary>
        private void shopComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            shopIdComboBox.SelectedIndex = shopComboBox.SelectedIndex;
        }
        private void shopIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            shopComboBox.SelectedIndex = shopIdComboBox.SelectedIndex;
        }
        
    }
}
