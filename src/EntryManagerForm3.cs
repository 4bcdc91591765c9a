/*
 * Lets an operator browse the user accounts of a chosen workplace, see each account's permission
 * rows and, through the edit button column, change an account's code, password and permissions. On
 * load, workplace names and ids fill two parallel combo boxes, and the hidden id box's text gives
 * the parent id whose users LoadUsers lists. Entering a user row fills the details panel and the
 * permissions grid through LoadPermissions. Save validates the input, writes the account and the
 * rows gathered by CollectPermissions, reloads the users and returns to list mode. ShowEditMode
 * and ShowListMode switch between the two display states, and list mode clears every detail field
 * and permission row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

/// <summary>
/// هذه النافذة خاصة بادارة حسابات المستخدمين المسموببن بدخول البرنامج
/// </summary>
public sealed class EntryManagerForm3 : Form
{
    #region الاعلانات المحلية
    private IContainer components = null;
    /// <summary>
    /// Columns by index: 0 id (hidden), 1 name, 2 code, 3 note (hidden), 4 edit button. The event
    /// handlers read cells by these positions, so reordering the columns breaks them.
    /// </summary>
    private DataGridView usersGrid;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn codeColumn;
    private DataGridViewTextBoxColumn noteColumn;
    private Button saveButton;
    private Button closeButton;
    private Panel detailsPanel;
    private TextBox codeTextBox;
    private Label codeLabel;
    private TextBox confirmPasswordTextBox;
    private Label confirmPasswordLabel;
    private TextBox newPasswordTextBox;
    private Label newPasswordLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private TextBox idTextBox;
    private Label idLabel;
    private Label titleLabel;
    /// <summary>
    /// Column 0 holds the hidden permission name, and an empty name marks a group header row.
    /// Column 1 is the caption and column 2 is the allowed checkbox.
    /// </summary>
    private DataGridView permissionsGrid;
    private DataGridViewTextBoxColumn permissionNameColumn;
    private DataGridViewTextBoxColumn permissionCaptionColumn;
    private DataGridViewCheckBoxColumn permissionAllowedColumn;
    private DataGridViewCheckBoxColumn permissionEditColumn;
    private DataGridViewCheckBoxColumn permissionAddColumn;
    private DataGridViewCheckBoxColumn permissionDeleteColumn;
    private DataGridViewButtonColumn editColumn;
    private Button addUserButton;
    private Label workplaceLabel;
    /// <summary>
    /// Both boxes are filled in step, so the same index in each refers to the same workplace. The
    /// hidden one exists only to hold the id text that LoadUsers parses.
    /// </summary>
    private ComboBox workplaceIdComboBox, workplaceComboBox;
    private Button refreshButton;
    #endregion
    #region تهيئة النافذة
    public EntryManagerForm3()
    {
        InitializeComponent();
        // Masking is set here rather than in InitializeComponent. Both password boxes show '*' for
        // every character.
        newPasswordTextBox.PasswordChar = '*';
        confirmPasswordTextBox.PasswordChar = '*';
    }
    private void FormLoad(object sender, EventArgs e)
    {
        //إخفاء هذه الخيارات في حال كانت جهة العمل واحدة
        if (ConfigLoader.Options.WorkplaceCount < 2)
        {
            workplaceComboBox.Visible = false;
            workplaceLabel.Visible = false;
            refreshButton.Visible = false;
        }
        //استرجاع فهارس جهات العمل وتخزينها في قائمة منسدلة مخفية لتتطابق الفهارس بينها وبين القائمة المرئية
        ItemRecord2[] workplaces;
        ItemRepository2 repository = new ItemRepository2();
        workplaces = repository.GetAllItems();
        // Index 0 of both lists is a lookup entry and not a workplace. This offsets each workplace
        // by one, so the first workplace is at index 1 in both boxes.
        workplaceComboBox.Items.Add(ResourceStrings.Lookup(507358549));
        workplaceIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        foreach (ItemRecord2 workplace in workplaces)
        {
            workplaceComboBox.Items.Add(workplace.Name);
            workplaceIdComboBox.Items.Add(workplace.Id);
        }
        // Setting the index raises SelectedIndexChanged, which syncs the hidden id box before
        // LoadUsers reads it. That is why this line must come before LoadUsers.
        workplaceComboBox.SelectedIndex = 0;
        ShowListMode();
        WindowState = FormWindowState.Maximized;
        LoadUsers();
    }
    #endregion
    #region ملء جدول المستخدمين
    private void LoadUsers()
    {
        usersGrid.Rows.Clear();
        Credential[] users;
        ItemGateway gateway = new ItemGateway();
        int workplaceId = 0;
        // If the text does not parse, TryParse leaves 0. For example, if the hidden box shows "7",
        // the grid lists the users whose parent is 7.
        int.TryParse(workplaceIdComboBox.Text, out workplaceId);
        users = gateway.GetItemsByParent(workplaceId);
        for (int i = 0; i < users.Length; i++)
        {
            usersGrid.Rows.Add();
            // Rows are added one at a time and then filled by index. This works because Clear
            // above leaves the grid empty, so row i matches users[i].
            usersGrid.Rows[i].Cells[0].Value = users[i].Id2;
            usersGrid.Rows[i].Cells[1].Value = users[i].Name;
            usersGrid.Rows[i].Cells[2].Value = users[i].Code;
            usersGrid.Rows[i].Cells[3].Value = users[i].Note;
        }
    }
    #endregion
    #region عرض إضافة مستخدم أو تعديل مستخدم

    private void ShowEditMode()
    {
        saveButton.Visible = true;
        closeButton.Visible = true;
        usersGrid.Enabled = false;
        // This unlocks the allowed checkbox column. The check for the special id in
        // UsersGrid_CellClick runs after this call and can lock the column again.
        permissionsGrid.Columns[2].ReadOnly = false;
        detailsPanel.Enabled = true;
        addUserButton.Visible = false;
    }

    private void ShowListMode()
    {
        saveButton.Visible = false;
        closeButton.Visible = false;
        usersGrid.Enabled = true;
        detailsPanel.Enabled = false;
        // ResetText empties the id box instead of restoring the designer's "0". Save is only
        // reachable after an edit click refills it.
        idTextBox.ResetText();
        nameTextBox.ResetText();
        newPasswordTextBox.ResetText();
        confirmPasswordTextBox.ResetText();
        codeTextBox.ResetText();
        permissionsGrid.Rows.Clear();
        permissionsGrid.Columns[2].ReadOnly = true;
        addUserButton.Visible = true;
    }
    #endregion
    #region تحديث حساب أي مستخدم
    private void SaveButton_Click(object sender, EventArgs e)
    {
        if (codeTextBox.Text.ToString() != string.Empty)
        {
            // The password must be non-empty and typed the same in both boxes. If either check
            // fails, the message below is shown and focus returns to the new password box.
            if ((newPasswordTextBox.Text.ToString() == confirmPasswordTextBox.Text.ToString()) && (newPasswordTextBox.Text.ToString()!=string.Empty))
            {
                Credential user = default(Credential);
                user.Id2 = int.Parse(idTextBox.Text.ToString());
                user.Code = codeTextBox.Text.ToString();
                // The password text travels in the Note field. Name is not set, so only id, code
                // and Note reach IsNameAvailable and Update.
                user.Note = newPasswordTextBox.Text.ToString();
                ItemGateway gateway = new ItemGateway();
                if (!gateway.IsNameAvailable(user))
                {
                    MessageBox.Show(ResourceStrings.Lookup(507471600));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    gateway.Update(user);
                    // Permissions are saved only after the account update succeeds. They are keyed
                    // by the same id that was parsed from the details panel.
                    gateway.SaveItemAttributes(user.Id2, CollectPermissions());
                    LoadUsers();
                    ShowListMode();
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507471133));
                newPasswordTextBox.Focus();
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507471172));
            codeTextBox.Focus();
        }
    }
    #endregion
    #region اغلاق الاستمارة
    private void CloseButton_Click(object sender, EventArgs e)
    {
        ShowListMode();//إغلاق الشاشة ورجوع العرض لجدول المستخدمين
    }
    #endregion
    #region حماية من الادخال الخاطئ
    private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Char 8 is backspace. char.IsDigit also accepts other Unicode decimal digits, such as
        // Arabic-Indic numerals. Every other key is marked handled, so the text box ignores it.
        if (char.IsDigit(e.KeyChar) || (e.KeyChar == (char)8))
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    #endregion
    #region برمجة الذيل
    private void Form_Resize(object sender, EventArgs e)
    {
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        // The background gradient depends on the client height, so the whole form is repainted
        // after each resize.
        Invalidate();
    }

    private void Form_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0;
            // The two Red end colours are overridden by InterpolationColors below. The brush runs
            // from the bottom edge (the start point) to the top edge.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = (new[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor });
            // Because the middle stop sits at 0 together with the first, the visible fade goes
            // from the border colour at the bottom to the fore colour at the top.
            blend.Positions = new float[] { 0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
        }
        catch { }
    }
    #endregion
    #region جمع الصلاحيات المختارة
    //عند الضغط على زر الحفظ فانه يتم تجميع الصلاحيات وتخزينها في مصفوفة
    private ItemAttribute[] CollectPermissions()
    {
        #region استرجاع الصلاحيات المختارة
        // The array grows by one element for each kept row. Example: rows [group "", "A" checked,
        // "B" unchecked] give two entries, with A active and B left at its default.
        ItemAttribute[] permissions = new ItemAttribute[0];
        for (int row = 0; row < permissionsGrid.RowCount; row++)
        {
            if (permissionsGrid.Rows[row].Cells[0].Value.ToString() == string.Empty) continue;
            Array.Resize(ref permissions, permissions.Length + 1);
            permissions[permissions.Length - 1].Name = permissionsGrid.Rows[row].Cells[0].Value.ToString();
            if (permissionsGrid.Rows[row].Cells[2].Value != null)
            {
                // A null value, or a value that parses to false, leaves IsActive at its default.
                // Only a true checkbox sets it.
                if (bool.Parse(permissionsGrid.Rows[row].Cells[2].Value.ToString()))
                {
                    permissions[permissions.Length - 1].IsActive = true;
                }
            }
        }
        return permissions;
        #endregion
    }
    #endregion

    #region اظهار العناصر بناء على العنصر الام
    private void PermissionsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return;
        permissionsGrid.RefreshEdit();
        //إظهار العناصر بناء على العنصر الأب
        if (e.ColumnIndex == 1)
        {
            if (permissionsGrid.Rows[e.RowIndex].Cells[0].Value.ToString() == string.Empty) //عنصر أساسي رئيسي
            {
                // The new visibility is the inverse of the first child's current state. For
                // example, with a group at row 0, children at rows 1 to 3 and the next group at
                // row 4, clicking row 0's caption hides rows 1 to 3, and a second click shows them
                // again.
                bool show = !permissionsGrid.Rows[e.RowIndex + 1].Visible;
                for (int row = e.RowIndex + 1; row < permissionsGrid.RowCount; row++)
                {
                    if (permissionsGrid.Rows[row].Cells[0].Value.ToString() == string.Empty) break;
                    permissionsGrid.Rows[row].Visible = show;
                }
            }
        }
    }
    #endregion
    #region اظهار جدول صلاحيات مستخدم معين
    private void LoadPermissions()
    {
        ItemGateway gateway = new ItemGateway();
        ItemAttribute[] permissions = gateway.GetItemAttributes(int.Parse(idTextBox.Text.ToString()));
        permissionsGrid.Rows.Clear();
        for (int i = 0; i < permissions.Length; i++)
        {
            permissionsGrid.Rows.Add();
            permissionsGrid.Rows[i].Cells[0].Value = permissions[i].Name;
            permissionsGrid.Rows[i].Cells[1].Value = permissions[i].Code;
            permissionsGrid.Rows[i].Cells[2].Value = permissions[i].IsActive;
            // Group header rows are shaded silver. Their checkbox cell is swapped for a read-only
            // text cell so the header cannot be ticked, and their caption is centred in a larger
            // font.
            if (permissions[i].Name == string.Empty)
            {
                permissionsGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                permissionsGrid.Rows[i].Cells[2] = new DataGridViewTextBoxCell();
                permissionsGrid.Rows[i].Cells[2].ReadOnly = true;
                permissionsGrid.Rows[i].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                permissionsGrid.Rows[i].Cells[1].Style.Font = new Font(ResourceStrings.Lookup(507471201), 9);
            }
        }
    }
    #endregion
    #region عرض معلومات حساب مستخدم معين
    private void UsersGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        // Rows whose id cell is null are ignored. Otherwise the password boxes are both filled
        // from the note column, so the confirmation matches until the user edits it.
        if (usersGrid.Rows[e.RowIndex].Cells[0].Value != null)
        {
            idTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            nameTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            codeTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
            newPasswordTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
            confirmPasswordTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
            LoadPermissions();
            // For this one id, every non-group permission is shown as ticked and the column is
            // locked. These values are display only until Save gathers them.
            if (idTextBox.Text.ToString() == ResourceStrings.Lookup(507014028))
            {
                permissionsGrid.Columns[2].ReadOnly = true;
                for (int i = 0; i < permissionsGrid.RowCount; i++)
                {
                    if (permissionsGrid.Rows[i].Cells[0].Value.ToString() != string.Empty)
                        permissionsGrid.Rows[i].Cells[2].Value = true;
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Attaching any handler stops DataGridView from showing its default error dialog. With this
    /// empty body, cell data errors are silently ignored.
    /// </summary>
    private void PermissionsGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {

    }

    private void UsersGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1)
            return;
        // Index 4 is the edit button column. Only a click there can enter edit mode.
        if (e.ColumnIndex == 4)
        {
            ItemGateway gateway = new ItemGateway();
            // When the stored item reports IsActive2, editing is refused: a message is shown, the
            // grid is reloaded and the form stays in list mode.
            if (gateway.GetItem(int.Parse(usersGrid.Rows[e.RowIndex].Cells[0].Value.ToString())).IsActive2)
            {
                MessageBox.Show(ResourceStrings.Lookup(507471541));
                LoadUsers();
                return;
            }
            ShowEditMode();
            idTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            nameTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            codeTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
            newPasswordTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
            confirmPasswordTextBox.Text = usersGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
            LoadPermissions();
            if (idTextBox.Text.ToString() == ResourceStrings.Lookup(507014028))
            {
                permissionsGrid.Columns[2].ReadOnly = true;
                for (int i = 0; i < permissionsGrid.RowCount; i++)
                {
                    if (permissionsGrid.Rows[i].Cells[0].Value.ToString() != string.Empty)
                        permissionsGrid.Rows[i].Cells[2].Value = true;
                }
            }
        }
    }

    private void AddUserButton_Click(object sender, EventArgs e)
    {
        LoadUsers();
    }

    private void WorkplaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This keeps the hidden id box on the same index as the visible list. LoadUsers only picks
        // up the change when refresh is pressed.
        workplaceIdComboBox.SelectedIndex = workplaceComboBox.SelectedIndex;
    }

    private void RefreshButton_Click(object sender, EventArgs e)
    {
        LoadUsers();
    }
    #region برمجة الواجهة
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The designer sets addUserButton to hidden, but ShowListMode, which FormLoad calls, makes it
    /// visible. The user grid wires both CellEnter and CellClick, so one click on the edit button
    /// fills the panel twice.
    /// </summary>
    private void InitializeComponent()
    {
        this.usersGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.saveButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.detailsPanel = new System.Windows.Forms.Panel();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.codeLabel = new System.Windows.Forms.Label();
        this.confirmPasswordTextBox = new System.Windows.Forms.TextBox();
        this.confirmPasswordLabel = new System.Windows.Forms.Label();
        this.newPasswordTextBox = new System.Windows.Forms.TextBox();
        this.newPasswordLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.permissionsGrid = new System.Windows.Forms.DataGridView();
        this.permissionNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.permissionCaptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.permissionAllowedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.permissionEditColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.permissionAddColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.permissionDeleteColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.addUserButton = new System.Windows.Forms.Button();
        this.workplaceLabel = new System.Windows.Forms.Label();
        this.workplaceIdComboBox = new System.Windows.Forms.ComboBox();
        this.workplaceComboBox = new System.Windows.Forms.ComboBox();
        this.refreshButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.usersGrid)).BeginInit();
        this.detailsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.permissionsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.usersGrid.AllowUserToAddRows = false;
        this.usersGrid.AllowUserToDeleteRows = false;
        this.usersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.usersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.usersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.idColumn,
        this.nameColumn,
        this.codeColumn,
        this.noteColumn,
        this.editColumn});
        this.usersGrid.Location = new System.Drawing.Point(790, 69);
        this.usersGrid.MultiSelect = false;
        this.usersGrid.Name = "dataGridView1";
        this.usersGrid.ReadOnly = true;
        this.usersGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.usersGrid.RowHeadersWidth = 5;
        this.usersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.usersGrid.Size = new System.Drawing.Size(370, 471);
        this.usersGrid.TabIndex = 0;
        this.usersGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UsersGrid_CellClick);
        this.usersGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.UsersGrid_CellEnter);
        // 
        // Column3
        // 
        this.idColumn.HeaderText = "الرقم";
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = "Column3";
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.idColumn.Visible = false;
        this.idColumn.Width = 60;
        // 
        // Column4
        // 
        this.nameColumn.HeaderText = ResourceStrings.Lookup(507357967);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = "Column4";
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 150;
        // 
        // Column5
        // 
        this.codeColumn.HeaderText = ResourceStrings.Lookup(507471253);
        this.codeColumn.MinimumWidth = 40;
        this.codeColumn.Name = "Column5";
        this.codeColumn.ReadOnly = true;
        this.codeColumn.Width = 120;
        // 
        // Column6
        // 
        this.noteColumn.HeaderText = "Column6";
        this.noteColumn.Name = "Column6";
        this.noteColumn.ReadOnly = true;
        this.noteColumn.Visible = false;
        // 
        // Column7
        // 
        this.editColumn.HeaderText = "";
        this.editColumn.Name = "Column7";
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = "تعديل";
        this.editColumn.UseColumnTextForButtonValue = true;
        this.editColumn.Width = 70;
        // 
        // button1
        // 
        this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.saveButton.Font = new System.Drawing.Font("B Yagut", 8F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(125, 546);
        this.saveButton.Name = "button1";
        this.saveButton.Size = new System.Drawing.Size(101, 38);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = "حفظ البيانات";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // button2
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.closeButton.Font = new System.Drawing.Font("B Yagut", 8F, System.Drawing.FontStyle.Bold);
        this.closeButton.Location = new System.Drawing.Point(27, 545);
        this.closeButton.Name = "button2";
        this.closeButton.Size = new System.Drawing.Size(92, 39);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = "إغلاق";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Visible = false;
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        // 
        // panel1
        // 
        this.detailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.detailsPanel.BackColor = System.Drawing.Color.Transparent;
        this.detailsPanel.Controls.Add(this.codeTextBox);
        this.detailsPanel.Controls.Add(this.codeLabel);
        this.detailsPanel.Controls.Add(this.confirmPasswordTextBox);
        this.detailsPanel.Controls.Add(this.confirmPasswordLabel);
        this.detailsPanel.Controls.Add(this.newPasswordTextBox);
        this.detailsPanel.Controls.Add(this.newPasswordLabel);
        this.detailsPanel.Controls.Add(this.nameTextBox);
        this.detailsPanel.Controls.Add(this.nameLabel);
        this.detailsPanel.Controls.Add(this.idTextBox);
        this.detailsPanel.Controls.Add(this.idLabel);
        this.detailsPanel.Location = new System.Drawing.Point(225, 69);
        this.detailsPanel.Name = "panel1";
        this.detailsPanel.Size = new System.Drawing.Size(559, 100);
        this.detailsPanel.TabIndex = 1;
        // 
        // textBox3
        // 
        this.codeTextBox.Location = new System.Drawing.Point(259, 64);
        this.codeTextBox.Name = "textBox3";
        this.codeTextBox.Size = new System.Drawing.Size(222, 20);
        this.codeTextBox.TabIndex = 0;
        this.codeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label5
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new System.Drawing.Point(487, 68);
        this.codeLabel.Name = "label5";
        this.codeLabel.Size = new System.Drawing.Size(63, 13);
        this.codeLabel.TabIndex = 12;
        this.codeLabel.Text = ResourceStrings.Lookup(507471253);
        // 
        // textBox2
        // 
        this.confirmPasswordTextBox.Font = new System.Drawing.Font("B Yagut", 8F, System.Drawing.FontStyle.Bold);
        this.confirmPasswordTextBox.Location = new System.Drawing.Point(12, 64);
        this.confirmPasswordTextBox.Name = "textBox2";
        this.confirmPasswordTextBox.Size = new System.Drawing.Size(152, 20);
        this.confirmPasswordTextBox.TabIndex = 2;
        this.confirmPasswordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label4
        // 
        this.confirmPasswordLabel.AutoSize = true;
        this.confirmPasswordLabel.Location = new System.Drawing.Point(170, 68);
        this.confirmPasswordLabel.Name = "label4";
        this.confirmPasswordLabel.Size = new System.Drawing.Size(83, 13);
        this.confirmPasswordLabel.TabIndex = 10;
        this.confirmPasswordLabel.Text = "تأكيد كلمة المرور";
        // 
        // textBox1
        // 
        this.newPasswordTextBox.Font = new System.Drawing.Font("B Yagut", 8F, System.Drawing.FontStyle.Bold);
        this.newPasswordTextBox.Location = new System.Drawing.Point(12, 38);
        this.newPasswordTextBox.Name = "textBox1";
        this.newPasswordTextBox.Size = new System.Drawing.Size(152, 20);
        this.newPasswordTextBox.TabIndex = 1;
        this.newPasswordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label3
        // 
        this.newPasswordLabel.AutoSize = true;
        this.newPasswordLabel.Location = new System.Drawing.Point(170, 41);
        this.newPasswordLabel.Name = "label3";
        this.newPasswordLabel.Size = new System.Drawing.Size(80, 13);
        this.newPasswordLabel.TabIndex = 8;
        this.newPasswordLabel.Text = "كلمة المرور الجديدة";
        // 
        // textBox4
        // 
        this.nameTextBox.BackColor = System.Drawing.SystemColors.Control;
        this.nameTextBox.Enabled = false;
        this.nameTextBox.Location = new System.Drawing.Point(259, 38);
        this.nameTextBox.Name = "textBox4";
        this.nameTextBox.ReadOnly = true;
        this.nameTextBox.Size = new System.Drawing.Size(222, 20);
        this.nameTextBox.TabIndex = 7;
        this.nameTextBox.TabStop = false;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label2
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(486, 41);
        this.nameLabel.Name = "label2";
        this.nameLabel.Size = new System.Drawing.Size(67, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = ResourceStrings.Lookup(507357967);
        // 
        // textBox5
        // 
        this.idTextBox.BackColor = System.Drawing.SystemColors.Control;
        this.idTextBox.Location = new System.Drawing.Point(259, 9);
        this.idTextBox.Name = "textBox5";
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(222, 20);
        this.idTextBox.TabIndex = 5;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = "0";
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label1
        // 
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(497, 12);
        this.idLabel.Name = "label1";
        this.idLabel.Size = new System.Drawing.Size(31, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = "الرقم";
        // 
        // label6
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("B Yagut", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(402, 9);
        this.titleLabel.Name = "label6";
        this.titleLabel.Size = new System.Drawing.Size(427, 43);
        this.titleLabel.TabIndex = 44;
        this.titleLabel.Text = "نافذة إدارة حسابات المستخدمين";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dataGridView2
        // 
        this.permissionsGrid.AllowUserToAddRows = false;
        this.permissionsGrid.AllowUserToDeleteRows = false;
        this.permissionsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.permissionsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.permissionsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.permissionNameColumn,
        this.permissionCaptionColumn,
        this.permissionAllowedColumn,
        this.permissionEditColumn,
        this.permissionAddColumn,
        this.permissionDeleteColumn});
        this.permissionsGrid.Location = new System.Drawing.Point(102, 189);
        this.permissionsGrid.MultiSelect = false;
        this.permissionsGrid.Name = "dataGridView2";
        this.permissionsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.permissionsGrid.RowHeadersWidth = 5;
        this.permissionsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.permissionsGrid.Size = new System.Drawing.Size(673, 351);
        this.permissionsGrid.TabIndex = 46;
        this.permissionsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PermissionsGrid_CellClick);
        this.permissionsGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.PermissionsGrid_DataError);
        // 
        // Column10
        // 
        this.permissionNameColumn.HeaderText = "Column9";
        this.permissionNameColumn.Name = "Column10";
        this.permissionNameColumn.Visible = false;
        // 
        // Column11
        // 
        this.permissionCaptionColumn.HeaderText = "تعريف الصلاحية";
        this.permissionCaptionColumn.Name = "Column11";
        this.permissionCaptionColumn.ReadOnly = true;
        this.permissionCaptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.permissionCaptionColumn.Width = 350;
        // 
        // Column12
        // 
        this.permissionAllowedColumn.HeaderText = "";
        this.permissionAllowedColumn.Name = "Column12";
        this.permissionAllowedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.permissionAllowedColumn.Width = 70;
        // 
        // Column13
        // 
        this.permissionEditColumn.HeaderText = "التعديل (و)";
        this.permissionEditColumn.Name = "Column13";
        this.permissionEditColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.permissionEditColumn.Visible = false;
        this.permissionEditColumn.Width = 70;
        // 
        // Column14
        // 
        this.permissionAddColumn.HeaderText = "الإضافة (أ)";
        this.permissionAddColumn.Name = "Column14";
        this.permissionAddColumn.Visible = false;
        this.permissionAddColumn.Width = 70;
        // 
        // Column15
        // 
        this.permissionDeleteColumn.HeaderText = "الحذف (خ)";
        this.permissionDeleteColumn.Name = "Column15";
        this.permissionDeleteColumn.Visible = false;
        this.permissionDeleteColumn.Width = 70;
        // 
        // button3
        // 
        this.addUserButton.Font = new System.Drawing.Font("B Yagut", 8F, System.Drawing.FontStyle.Bold);
        this.addUserButton.Location = new System.Drawing.Point(33, 23);
        this.addUserButton.Name = "button3";
        this.addUserButton.Size = new System.Drawing.Size(85, 31);
        this.addUserButton.TabIndex = 47;
        this.addUserButton.Text = "إضافة مستخدم";
        this.addUserButton.UseVisualStyleBackColor = true;
        this.addUserButton.Visible = false;
        this.addUserButton.Click += new System.EventHandler(this.AddUserButton_Click);
        // 
        // label12
        // 
        this.workplaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.workplaceLabel.AutoSize = true;
        this.workplaceLabel.BackColor = System.Drawing.Color.Transparent;
        this.workplaceLabel.Location = new System.Drawing.Point(1093, 45);
        this.workplaceLabel.Name = "label12";
        this.workplaceLabel.Size = new System.Drawing.Size(40, 13);
        this.workplaceLabel.TabIndex = 125;
        this.workplaceLabel.Text = "جهة عمل";
        // 
        // comboBox2
        // 
        this.workplaceIdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
        this.workplaceIdComboBox.FormattingEnabled = true;
        this.workplaceIdComboBox.Location = new System.Drawing.Point(975, 42);
        this.workplaceIdComboBox.Name = "comboBox2";
        this.workplaceIdComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.workplaceIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.workplaceIdComboBox.TabIndex = 124;
        this.workplaceIdComboBox.Visible = false;
        // 
        // comboBox1
        // 
        this.workplaceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.workplaceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.workplaceComboBox.FormattingEnabled = true;
        this.workplaceComboBox.Location = new System.Drawing.Point(912, 42);
        this.workplaceComboBox.Name = "comboBox1";
        this.workplaceComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.workplaceComboBox.Size = new System.Drawing.Size(179, 21);
        this.workplaceComboBox.TabIndex = 123;
        this.workplaceComboBox.SelectedIndexChanged += new System.EventHandler(this.WorkplaceComboBox_SelectedIndexChanged);
        // 
        // button4
        // 
        this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.refreshButton.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Bold);
        this.refreshButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.refreshButton.Location = new System.Drawing.Point(853, 42);
        this.refreshButton.Name = "button4";
        this.refreshButton.Size = new System.Drawing.Size(53, 25);
        this.refreshButton.TabIndex = 126;
        this.refreshButton.Text = "تحديث";
        this.refreshButton.UseVisualStyleBackColor = true;
        this.refreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
        // 
        // Users
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1183, 596);
        this.Controls.Add(this.workplaceLabel);
        this.Controls.Add(this.workplaceIdComboBox);
        this.Controls.Add(this.workplaceComboBox);
        this.Controls.Add(this.refreshButton);
        this.Controls.Add(this.addUserButton);
        this.Controls.Add(this.permissionsGrid);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.detailsPanel);
        this.Controls.Add(this.usersGrid);
        this.Name = "Users";
        this.Text = "استمارة إدارة حسابات المستخدمين";
        this.Load += new System.EventHandler(this.FormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
        this.Resize += new System.EventHandler(this.Form_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.usersGrid)).EndInit();
        this.detailsPanel.ResumeLayout(false);
        this.detailsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.permissionsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
