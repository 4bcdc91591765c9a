/*
 * Lists, adds, edits, deletes and restores stock records, each tied to a branch, through a grid
 * and an edit panel on a Windows Forms form, backed by the stocks class, which runs parameterised
 * SQL against the stocks table through a con object. The form switches between a browsing mode
 * (nomode) and an editing mode (editmode); save_Click and the grid's buttons call stocks methods
 * and then rebuild the grid with databind. Branch names and ids are held in two combo boxes filled
 * in the same order and kept on the same index by their SelectedIndexChanged handlers, so choosing
 * a name yields an id and the reverse. Deleting a stock that other tables reference only sets its
 * i flag, shown as a grey row that can be restored; an unreferenced stock is removed outright.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    /// <summary>
    /// The grid columns are in the order code, branch, name, notes, edit button, delete button, and
    /// CellClick and databind address them by the indexes 0 to 5, so reordering columns in
    /// InitializeComponent breaks both.
    /// </summary>
    public class stocksdata : System.Windows.Forms.Form
    {
        
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read-only; shows "Auto" for a new stock or the stock id while editing, and save_Click
        /// turns the text "Auto" into id 0, which means insert.
        /// </summary>
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label title;
        /// <summary>
        /// Hidden combo holding branch ids in the same order as the names in branch; save_Click
        /// takes the branch id from its text, and databind uses it to look up a name for an id.
        /// </summary>
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label branch_l;
        private System.Windows.Forms.ComboBox branch;

		private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpbutcolor;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.DataGridViewButtonColumn del;
		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;   
        public stocksdata()
        {
            InitializeComponent();
            // With Versions.ProgramVersion.Branchs at 0 the branch column, combo and label are
            // hidden; editmode then selects the first branch itself so save_Click still finds a
            // selected branch.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch_col.Visible = false;
                branch.Visible = false;
                branch_l.Visible = false;
            }
        }
        private void stocksdata_Load(object sender, System.EventArgs e)
        {
            // Starts in browsing mode with the panel locked and code reset to "Auto".
            nomode();
            Branch[] s;
            barnchs systemsettingsservices = new barnchs();
            s = systemsettingsservices.GetAllBranchs();
            // Both combos are filled in one loop, so index k of branch and index k of branchid
            // describe the same branch; the sync handlers and databind depend on this pairing.
            foreach (Branch l in s)
            {
                branch.Items.Add(l.Branchtname);
                branchid.Items.Add(l.Branchid);
            }
            // Runs after the combos are filled because databind resolves branch names through
            // them.
            databind();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Column 4 loads the clicked row into the panel for editing, column 5 deletes or restores
        /// it, and clicks on other columns do nothing; the stock id always comes from cell 0, which
        /// databind fills.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignore clicks on the header row.
            if (e.RowIndex == -1) return;
            // Check for a click on the edit button.
            if (e.ColumnIndex == 4)
            {
                stocks stock = new stocks();
				int estockid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                // A stock whose i flag is set is refused for editing until it has been restored.
                if (stock.Getstock(estockid).i)
                {
                    MessageBox.Show(" الـمــخـزن محذوف لايمكن التعديل");
                    return;
                }
                // editmode runs before the fields are filled because, with branches hidden, it
                // selects branch index 0, which the branch.Text assignment below then replaces.
                editmode();
                code.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                // Setting Text on the drop-down list selects the matching branch name, and
                // branch_SelectedIndexChanged moves branchid to the same index, so save_Click
                // reads the right id.
                branch.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                // The branch can be changed only while undeleteableStock finds no table
                // referencing this stock.
                branch.Enabled =! stock.undeleteableStock(estockid);
                name.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                notes.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
            }
            else if (e.ColumnIndex == 5)
            {
                int estockid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                stocks r = new stocks();
                // The delete button toggles: an active stock is offered for deletion, a flagged
                // one for restoring.
                if (!r.Getstock(estockid).i)
                {

                    DialogResult dr9 = MessageBox.Show("هل تريد حذف الـمــخـزن", "حــذف الـمــخـزن", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr9 == DialogResult.Yes)
                    {
                        // Deletestock either flags the row or removes it, depending on references,
                        // so the rebuilt grid shows either a grey row or no row.
                        r.Deletestock(estockid);
                        databind();
                    }
                }
                else
                {
                    DialogResult dr10 = MessageBox.Show("هل تريد استعادة الـمــخـزن", "اسـتعادة الـمــخـزن", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr10 == DialogResult.Yes)
                    {

                        // Restoring only clears the flag and needs no reference check.
                        r.UndoDeletestock(estockid);
                        databind();
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from GetAllstocks, flagged rows included, in the order the query
        /// returns them. Rows are cleared first and user-added rows are disabled, so Rows[i] is
        /// always the row just added for s[i].
        /// </summary>
        private void databind()
        {
            dataGridView1.Rows.Clear();
            stock[] s;
            stocks systemsettings = new stocks();
            s = systemsettings.GetAllstocks();
            for (int i = 0; i < s.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = s[i].stockid;
                // Setting branchid.Text to the id selects the matching id item, the sync handler
                // moves branch to that index, and branch.Text then gives the name. With ids 3 and
                // 7 loaded at indexes 0 and 1, a stock with branchid 7 selects index 1 and shows
                // the second branch name.
                branchid.Text = s[i].branchid.ToString();
                dataGridView1.Rows[i].Cells[1].Value = branch.Text;
                dataGridView1.Rows[i].Cells[2].Value = s[i].stockname;
                dataGridView1.Rows[i].Cells[3].Value = s[i].notes;
                // A set i flag marks a soft-deleted stock: grey background and a restore tooltip
                // on its delete button.
                if (s[i].i)
                {
                    dataGridView1.Rows[i].Cells[5].ToolTipText = "استعادة\nهذا الـمــخـزن محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;

                }
                else
                {
                    dataGridView1.Rows[i].Cells[5].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // Clearing the id selection, which through the sync handler also clears branch, keeps
            // the last row's branch from showing up as a preselected choice in the panel.
            branchid.SelectedIndex = -1;
        }
        /// <summary>
        /// Unlocks the panel and locks the grid, so no other row can be clicked until save or
        /// cancel returns to nomode.
        /// </summary>
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            // With branches hidden the user cannot pick one, so the first branch is chosen, and
            // its sync handler sets branchid to index 0 for save_Click.
            if (Versions.ProgramVersion.Branchs == 0)
                branch.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns to browsing and clears the panel. Resetting code to "Auto" makes the next save
        /// an insert unless CellClick fills in an id, and re-enabling branch undoes a lock set
        /// while editing a referenced stock.
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            code.Text = "Auto";
            name.ResetText();
            notes.ResetText();
            branchid.SelectedIndex = -1;
            branch.Enabled = true;
        }

        /// <summary>
        /// Refuses to open the panel once StoksCount reaches Versions.ProgramVersion.stocks_count;
        /// flagged rows are counted too, so soft-deleted stocks still use up the limit. With a
        /// limit of 5 and 5 rows, the message shows and nothing changes.
        /// </summary>
        private void add_Click(object sender, System.EventArgs e)
        {
             stocks stock = new stocks();
             if (stock.StoksCount() >= Versions.ProgramVersion.stocks_count)
             {
                 MessageBox.Show("لقد اكتمل عدد المخازن المضافة إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء لاضافة المزيد من المخازن");
                 return;
             }
            editmode();
            
        }
        private void save_Click(object sender, System.EventArgs e)
        {
            // An empty name or no branch selection stops with a message and leaves the panel open
            // for correction.
            if (name.Text != "")
            {
                // The check uses branchid because its text is the id parsed below; the sync
                // handler keeps it on the same index as the visible branch combo.
                if (branchid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار فرع اولا");
                    branch.Focus();
                    return;
                }
                stock x;
                x = default(stock);
                // "Auto" maps to id 0, which Sendstock treats as an insert and Astock compares
                // against, so a new name must differ from the name of every stock with a non-zero
                // id.
                if (code.Text == "Auto")
                    x.stockid = 0;
                else
                    x.stockid = int.Parse(code.Text.ToString());
                x.stockname = name.Text.ToString();
                x.branchid = int.Parse(branchid.Text.ToString());
                x.notes = notes.Text.ToString();
                stocks stk = new stocks();
                // Astock excludes the stock's own id, so saving an edit without renaming passes;
                // on a clash nothing is written and the panel stays open.
                if (stk.Astock(x))
                {
                    // After writing, the panel is reset and the grid reloaded so a new stock shows
                    // its database-assigned id.
                    stk.Sendstock(x);
                    nomode();
                    databind();
                }
                else
                {
                    MessageBox.Show("تم اضافة هذه الـمــخـزن من قبل");
                }
            }
            else
            {
                MessageBox.Show("ادخل اسـم الـمــخـزن");
            }
        }
        /// <summary>
        /// Discards the panel input without writing; the grid is not rebuilt because nothing
        /// changed.
        /// </summary>
        private void cancel_Click(object sender, System.EventArgs e)
        {
            nomode();
        }
        /// <summary>
        /// Keeps panel1 horizontally centred: for a 1000-pixel-wide form and the 708-pixel panel,
        /// Left becomes 146. Invalidate repaints the gradient at the new size.
        /// </summary>
        private void departmentsdata_Resize(object sender, System.EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            this.Invalidate();
        }

        private void label2_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Fills the client area with a vertical gradient from the bottom edge to the top using the
        /// three colours held in Sale_Stock; any exception while painting is swallowed.
        /// </summary>
        private void stocksdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float color1 = 0;
                float color2 = 0;
                // The start point is the bottom and the end point the top; the two red colours are
                // overridden once InterpolationColors is set.
                LinearGradientBrush br = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                    new Point(0, 0), Color.Red, Color.Red);

                // Positions are 0, color1 and 1 with color1 at 0, so the first two colours both
                // sit at the bottom edge and the visible blend runs from the second colour to the
                // third at the top.
                ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[]{
			Sale_Stock.color1_data,Sale_Stock.color2_data,Sale_Stock.color3_data};

                // Create an array of reals that specify the color 
                // blend positions.
                cb.Positions = new float[]{0,color1,1};

                // Set the gradient brush's InterpolationColors 
                // property to cb.
                br.InterpolationColors = cb;

                // Fill a rectangle with the gradient.
                e.Graphics.FillRectangle(br, this.ClientRectangle);

                br.Dispose();
                color1 += color2;

                if (color1 > 1 || color1 < 0)
                {
                    color2 = -(color2);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the name selection onto the id combo; the reverse handler mirrors back, but
        /// assigning an unchanged SelectedIndex raises no event, so the pair stops after one round.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        /// <summary>
        /// Keeps branch on the same index when code selects an id, as databind and nomode do.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.notes = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.title = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch_l = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.branch_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbutcolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.branch_col,
            this.groupname,
            this.grpbutcolor,
            this.edit,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(42, 190);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(798, 326);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(174, 135);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 40);
            this.save.TabIndex = 7;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(93, 135);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 40);
            this.cancel.TabIndex = 8;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(12, 135);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 40);
            this.add.TabIndex = 5;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.branchid);
            this.panel2.Controls.Add(this.branch_l);
            this.panel2.Controls.Add(this.branch);
            this.panel2.Controls.Add(this.notes);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(253, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 116);
            this.panel2.TabIndex = 6;
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(20, 93);
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(319, 20);
            this.notes.TabIndex = 1;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(345, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "ملاحظات";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(166, 34);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(172, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(344, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اســم الـمــخـزن";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(166, 8);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(172, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(359, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(86, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 187);
            this.panel1.TabIndex = 10;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(243, 8);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(264, 43);
            this.title.TabIndex = 20;
            this.title.Text = "بــيــانـات  الـمــخـازن";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(166, 66);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 108;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch_l
            // 
            this.branch_l.AutoSize = true;
            this.branch_l.Location = new System.Drawing.Point(345, 66);
            this.branch_l.Name = "branch_l";
            this.branch_l.Size = new System.Drawing.Size(49, 13);
            this.branch_l.TabIndex = 106;
            this.branch_l.Text = "الفــــــرع";
            // 
            // branch
            // 
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(166, 63);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(173, 21);
            this.branch.TabIndex = 107;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Width = 60;
            // 
            // branch_col
            // 
            this.branch_col.HeaderText = "الـفـــــرع";
            this.branch_col.Name = "branch_col";
            this.branch_col.ReadOnly = true;
            this.branch_col.Width = 150;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "اســم الـمــخـزن";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // grpbutcolor
            // 
            this.grpbutcolor.HeaderText = "ملاحظات";
            this.grpbutcolor.MinimumWidth = 40;
            this.grpbutcolor.Name = "grpbutcolor";
            this.grpbutcolor.ReadOnly = true;
            this.grpbutcolor.Width = 120;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            // 
            // stocksdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(876, 537);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "stocksdata";
            this.Text = "بيانات المخازن";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.stocksdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.stocksdata_Paint);
            this.Resize += new System.EventHandler(this.departmentsdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

    }

    /// <summary>
    /// Every method reuses the command cn.cmd1 and reader cn.rd of this instance's con, so each
    /// clears the parameters left by the previous call first and closes its reader before
    /// returning.
    /// </summary>
    class stocks
    {
        /// <summary>
        /// Shared by all methods of this instance, which run one after another and never nest.
        /// </summary>
        con cn = new con();
        /// <summary>التأكد من عدم تكرار اسم المخزن</summary>
        /// <param name="x">بيانات المخزن</param>
        /// <returns>صحيح إن لم يكن هناك مخزن آخر بنفس الاسم</returns>
        public bool Astock(stock x)
        {
            cn.cmd1.Parameters.Clear();
            string querystring = "select * from stocks where stockname=@stockname  and stockid <>@stockid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@stockname"; cn.pa.Value = x.stockname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stockid"; cn.pa.Value = x.stockid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = querystring;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows tells whether the query found a row regardless of the Read call; r is true
            // when no other stock carries this name. For a new stock the id is 0, so all stocks
            // with a non-zero id are compared.
            bool r = !cn.rd.HasRows;
            cn.rd.Close();
            return r;
        }
        /// <summary>
        /// اضافة مخزن جديدة او التعديل على مخزن
        /// </summary>
        /// <param name="x">بيانات المخزن</param>
        public void Sendstock(stock x)
        {
            // Id 0 means new: the insert omits stockid, so the database supplies it; any other id
            // updates that row.
            if (x.stockid == 0)
            {
               Addingstock(x);
            }
            else
            {
                Editstock(x);
            }
        }

        /// <summary>
        /// التاكد من أنة يمكن عديل او حذف المخزن او لا حيث سيتم استخدامة لاحقا فا يجب التاكد من عدم حذفة من كافة الجداول.
        /// </summary>
        /// <param name="estockid">شفرة المخزن</param>
        /// <returns>صحيح ان كان هناك حركة على المخزن غير قابل للحذف والتعديل و خطا اذا يمكن التعديل والحذف</returns>
        public bool undeleteableStock(int estockid)
        {
              // Checks seven tables in turn, taswyadetail, orderdetail, purchases, stations by
              // dstockid, ordersequences, then transfer and transfereDetail by instockid or
              // outstockid, and returns true at the first with a row for the stock; false only
              // when none has one. top 1 stops each query at the first match.
              cn.cmd1.Parameters.Clear();
                string querystring = "select top 1 * from taswyadetail where stockid=@stockid";
                cn.pa_int();
                cn.pa.ParameterName = "@stockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = querystring;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                bool r = cn.rd.HasRows;
                cn.rd.Close();
                if (r)
                    return true;
                else
                {
                    cn.cmd1.Parameters.Clear();
                    querystring = "select top 1 * from orderdetail where stockid=@stockid";
                    cn.pa_int();
                    cn.pa.ParameterName = "@stockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = querystring;
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    r = cn.rd.HasRows;
                    cn.rd.Close();
                    if (r)
                        return true;
                    else
                    {
                        cn.cmd1.Parameters.Clear();
                        querystring = "select top 1 * from purchases where stockid=@stockid";
                        cn.pa_int();
                        cn.pa.ParameterName = "@stockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                        cn.cmd1.CommandText = querystring;
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();
                        r = cn.rd.HasRows;
                        cn.rd.Close();
                        if (r)
                            return true;
                        else
                        {
                            cn.cmd1.Parameters.Clear();
                            querystring = "select top 1 * from stations where dstockid=@stockid";
                            cn.pa_int();
                            cn.pa.ParameterName = "@stockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                            cn.cmd1.CommandText = querystring;
                            cn.rd = cn.cmd1.ExecuteReader();
                            cn.rd.Read();
                            r = cn.rd.HasRows;
                            cn.rd.Close();
                            if (r)
                                return true;
                            else
                            {
                                cn.cmd1.Parameters.Clear();
                                querystring = "select top 1  * from ordersequences where stockid=@stockid";
                                cn.pa_int();
                                cn.pa.ParameterName = "@stockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                                cn.cmd1.CommandText = querystring;
                                cn.rd = cn.cmd1.ExecuteReader();
                                cn.rd.Read();
                                r = cn.rd.HasRows;
                                cn.rd.Close();
                                if (r)
                                    return true;
                                else
                                {
                                    cn.cmd1.Parameters.Clear();
                                    // One @stockid parameter serves both references in the OR
                                    // condition.
                                    querystring = "select  top 1 * from transfer  where instockid=@stockid or outstockid=@stockid";
                                    cn.pa_int();
                                    cn.pa.ParameterName = "@stockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                                    cn.cmd1.CommandText = querystring;
                                    cn.rd = cn.cmd1.ExecuteReader();
                                    cn.rd.Read();
                                    r = cn.rd.HasRows;
                                    cn.rd.Close();
                                    if (r)
                                        return true;
                                    else
                                    {
                                        cn.cmd1.Parameters.Clear();
                                        querystring = "select top 1  * from transfereDetail where instockid=@stockid or outstockid=@stockid";
                                        cn.pa_int();
                                        cn.pa.ParameterName = "@stockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                                        cn.cmd1.CommandText = querystring;
                                        cn.rd = cn.cmd1.ExecuteReader();
                                        cn.rd.Read();
                                        r = cn.rd.HasRows;
                                        cn.rd.Close();
                                        if (r)
                                            return true;
                                    else
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
        
        }
        /// <summary>
        /// حذف مخزن او اخفاؤة ان كان هناك حركات مقترنة بة
        /// </summary>
        /// <param name="estockid">شفرة المخزن</param>
        public void Deletestock(int estockid)
        {
            
            // A referenced stock is only flagged with i set to true, so rows in the other tables
            // keep a valid id; an unreferenced one is deleted outright and cannot be restored.
            if (undeleteableStock(estockid))
                {
                    cn.cmd1.Parameters.Clear();
                    string querystring = "update stocks set i =@i where stockid=@estockid";
                    cn.pa_bool();
                    cn.pa.ParameterName = "@i"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@estockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = querystring;
                    cn.cmd1.ExecuteNonQuery();
                }
            else
                {
                    cn.cmd1.Parameters.Clear();
                    string querystring = "delete from stocks where stockid=@estockid";
                    cn.pa_int();
                    cn.pa.ParameterName = "@estockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = querystring;
                    cn.cmd1.ExecuteNonQuery();
                }
        }
        /// <summary>
        /// التراجع عن اخفاء المخزن
        /// </summary>
        /// <param name="estockid">شفرة المخزن</param>
        public void UndoDeletestock(int estockid)
        {
            // Clears the flag with no reference check; for an unflagged or missing id it changes
            // nothing.
            cn.cmd1.Parameters.Clear();
            string querystring = "update stocks set i =@i where stockid=@estockid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@estockid"; cn.pa.Value = estockid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = querystring;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// الحصول على بيانات  المخزن
        /// </summary>
        /// <param name="x">شفرة المخزن</param>
        /// <returns>بيانات المخزن</returns>
        public stock Getstock(int x)
        {
            cn.cmd1.Parameters.Clear();
            string querystring = "select * from stocks  where stockid=@estockid";
            cn.pa_int();
            cn.pa.ParameterName = "@estockid"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = querystring;
            cn.rd = cn.cmd1.ExecuteReader();
            stock gety;
            gety = default(stock);
            cn.rd.Read();
            // The id must exist: with no matching row the column reads after Read fail. int.Parse
            // and bool.Parse also fail if stockid, branchid or i is null, because a null value
            // turns into an empty string.
            gety.stockid = int.Parse(cn.rd["stockid"].ToString());
            gety.stockname = cn.rd["stockname"].ToString();
            gety.branchid = int.Parse(cn.rd["branchid"].ToString());
            gety.notes = cn.rd["notes"].ToString();
            gety.i = bool.Parse(cn.rd["i"].ToString());
            cn.rd.Close();
            return gety;
        }

        /// <summary>
        /// Same precondition as Getstock: the id must exist and branchid must be non-null.
        /// </summary>
        public int GetstockBranchID(int stockid)
        {
            cn.cmd1.Parameters.Clear();
            string querystring = "select * from stocks  where stockid=@estockid";
            cn.pa_int();
            cn.pa.ParameterName = "@estockid"; cn.pa.Value = stockid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = querystring;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            int branchid = int.Parse(cn.rd["branchid"].ToString());
            cn.rd.Close();
            return branchid;
        }
        /// <summary>
        /// الحصول على بيانات المخازن بالكامل التابعة لفرع
        /// </summary>
        /// <returns>بيانات المخازن بالكامل</returns>
        public stock[] GetBranchStocks(int branchid)
        {
            stock[] gety = new stock[0];
            cn.cmd1.Parameters.Clear();
            string querystring = "select * from stocks where branchid=@branchid";
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = querystring;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                // The array starts empty and grows by one per row, so a branch with no stocks
                // yields a zero-length array and three rows resize it to lengths 1, 2 and 3; new
                // slots are default structs filled in place.
                int idx = gety.Length;
                Array.Resize(ref gety, idx + 1);
                gety[idx].stockid = int.Parse(cn.rd["stockid"].ToString());
                gety[idx].stockname = cn.rd["stockname"].ToString();
                gety[idx].branchid = int.Parse(cn.rd["branchid"].ToString());
                gety[idx].notes = cn.rd["notes"].ToString();
                gety[idx].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return gety;
        }
        /// <summary>
        /// الحصول على بيانات المخازن بالكامل
        /// </summary>
        /// <returns>بيانات المخازن بالكامل</returns>
        public stock[] GetAllstocks()
        {
            // Same as GetBranchStocks without the branch filter, so flagged stocks are included;
            // the form greys them rather than hiding them.
            stock[] gety = new stock[0];
            cn.cmd1.Parameters.Clear();
            string querystring = "select * from stocks";
            cn.cmd1.CommandText = querystring;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int idx = gety.Length;
                Array.Resize(ref gety, idx + 1);
                gety[idx].stockid = int.Parse(cn.rd["stockid"].ToString());
                gety[idx].stockname = cn.rd["stockname"].ToString();
                gety[idx].branchid = int.Parse(cn.rd["branchid"].ToString());
                gety[idx].notes = cn.rd["notes"].ToString();
                gety[idx].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return gety;
        }
        /// <summary>للدخال بيانات مخزن جديدة</summary>
        private void Addingstock(stock x)
        {
            cn.cmd1.Parameters.Clear();
            // Only name, branch and notes are written; stockid comes from the database and i takes
            // whatever the table gives a column left out of an insert.
            string querystring = "insert into stocks (stockname,branchid, notes) values(@stockname,@branchid ,@notes)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@stockname"; cn.pa.Value = x.stockname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid; cn.cmd1.Parameters.Add(cn.pa);
             cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = x.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = querystring;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary> تعديل بيانات المخزن</summary>
        private void Editstock(stock x)
        {
            cn.cmd1.Parameters.Clear();
            // Overwrites name, branch and notes of the row with x.stockid; i is not touched, and
            // an id with no row updates nothing.
            string querystring = "update stocks set stockname=@stockname ,branchid=@branchid, notes=@notes   where stockid=@stockid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@stockname"; cn.pa.Value = x.stockname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = x.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stockid"; cn.pa.Value = x.stockid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = querystring;
            cn.cmd1.ExecuteNonQuery();
        }
        public int StoksCount()
        {
            cn.cmd1.Parameters.Clear();
            // Counts every row, flagged ones included, which is what add_Click compares against
            // the limit.
            string querystring = "select count(*) from stocks ";
            cn.cmd1.CommandText = querystring;
            cn.rd = cn.cmd1.ExecuteReader();
            int count = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                querystring = cn.rd[0].ToString();
            // count(*) always returns one row; querystring is reused to carry the count text into
            // TryParse, and count stays 0 if that text cannot be parsed.
            int.TryParse(querystring, out count);
            cn.rd.Close();
            return count;
        }
    }
}
