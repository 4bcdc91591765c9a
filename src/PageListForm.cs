/*
 * Maintains a list of named records from PageRepository2 in a grid with edit and delete button
 * columns. The form switches between a browse mode (ClearData: grid enabled, entry panel locked)
 * and an edit mode (ModifyingMode: grid locked, save and back shown). Saving reads the ID box and
 * name box, inserts or updates through the repository, then resets to browse mode and reloads the
 * grid. F2, F3 and F4 mirror the three buttons, and a vertical gradient is painted behind the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;

using MdiTabStrip;
using System.Drawing.Text;

public sealed class PageListForm : System.Windows.Forms.Form
{

    /// <summary>
    /// Column order is fixed in InitializeComponent: 0 Id, 1 name, 2 edit button, 3 delete button;
    /// the click handler and FillDataGride depend on these indices.
    /// </summary>
    private System.Windows.Forms.DataGridView DGridView;
    private System.Windows.Forms.Button Button4;
    private System.Windows.Forms.Button Button3;
    private System.Windows.Forms.Button Button2;
    private System.Windows.Forms.Panel Panel2;
    private System.Windows.Forms.TextBox TxtUnit;
    private System.Windows.Forms.Label Label4;
    private System.Windows.Forms.TextBox TxtID;
    private System.Windows.Forms.Label Label2;
    private System.Windows.Forms.Panel Panel1;
    private System.Windows.Forms.Label Label9;
    private System.Windows.Forms.Label Label8;
    private System.Windows.Forms.Label Label7;
    private System.Windows.Forms.Label Label5;
    private System.Windows.Forms.DataGridViewTextBoxColumn IdUnitMasterDataColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn UnitDataColumn;
    private System.Windows.Forms.DataGridViewButtonColumn EditUnitDataColumn;
    private System.Windows.Forms.DataGridViewButtonColumn DelUnitDataColumn;
    /// <summary>
    /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public PageListForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// ClearData runs first so the form opens in browse mode with the placeholder ID before the
    /// rows are loaded.
    /// </summary>
    private void UnitUomItems_Load(object sender, System.EventArgs e)
    {
        this.ClearData();
        this.FillDataGride();
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
    }

    /// <summary>
    /// Wired to CellClick. RowIndex -1 is the header row and is ignored. The edit column copies the
    /// row's Id and name into the text boxes and enters edit mode, so a later save updates that Id.
    /// </summary>
    private void DGridView_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            if (e.ColumnIndex == 2)
            {
                PageRepository2 ObjData = new PageRepository2();
                int IdUnit = int.Parse(DGridView.Rows[e.RowIndex].Cells[0].Value.ToString());
                this.ModifyingMode();
                this.TxtID.Text = DGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                this.TxtUnit.Text = DGridView.Rows[e.RowIndex].Cells[1].Value.ToString();

            }
            else if (e.ColumnIndex == 3)
            {
                int IdUnit = int.Parse(DGridView.Rows[e.RowIndex].Cells[0].Value.ToString());
                PageRepository2 ObjData = new PageRepository2();
                // The delete runs only when the user answers Yes; on success the grid is rebuilt,
                // otherwise an error message is shown.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507207623), ResourceStrings.Lookup(507207188), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    bool IsDeleted = ObjData.DeletUnitUOMMasterData(IdUnit);

                    if (IsDeleted == true)
                    {
                        FillDataGride();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507207217));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the grid from GetActive. Because rows are cleared first and AllowUserToAddRows is
    /// false, Rows[i] is always the row just added. An empty array leaves the grid empty.
    /// </summary>
    private void FillDataGride()
    {
        this.DGridView.Rows.Clear();
        PageRecord[] ObjData;
        PageRepository2 ObjClass = new PageRepository2();
        ObjData = ObjClass.GetActive();
        for (int i = 0; i <= ObjData.Length - 1; i++)
        {
            this.DGridView.Rows.Add();
            this.DGridView.Rows[i].Cells[0].Value = ObjData[i].Id;
            this.DGridView.Rows[i].Cells[1].Value = ObjData[i].Name;
        }
    }

    /// <summary>
    /// Disabling the grid while editing stops another row's edit or delete button from being
    /// clicked mid-edit. Save and back appear with their labels, and the edit button is hidden.
    /// </summary>
    private void ModifyingMode()
    {
        this.Panel2.Enabled = true;
        this.Button4.Visible = true;
        this.Label9.Visible = true;

        this.Button3.Visible = true;
        this.Label8.Visible = true;

        this.DGridView.Enabled = false;
        this.Button2.Visible = false;
        this.Label7.Visible = false;

    }

    /// <summary>
    /// Exact inverse of ModifyingMode. Resetting TxtID to the placeholder string is what marks the
    /// next save as a new record.
    /// </summary>
    private void ClearData()
    {
        this.Button4.Visible = false;
        this.Label9.Visible = false;

        this.Button3.Visible = false;
        this.Label8.Visible = false;

        this.DGridView.Enabled = true;
        this.Button2.Visible = true;
        this.Label7.Visible = true;

        this.Panel2.Enabled = false;
        this.TxtID.Text = ResourceStrings.Lookup(507017431);
        this.TxtUnit.ResetText();
    }

    private void Button2_Click(object sender, System.EventArgs e)
    {
        ModifyingMode();
    }

    private void Button3_Click(object sender, System.EventArgs e)
    {
        ClearData();
    }

    private void Button4_Click(object sender, System.EventArgs e)
    {
        UpdateOrInsertNewData();
    }

    /// <summary>
    /// A blank name is rejected with a message. The placeholder ID maps to Id 0; otherwise the text
    /// is parsed. For example, after editing the row with Id 7, TxtID holds "7" and record 7 is
    /// sent. TxtID is read-only, so only code sets its text.
    /// </summary>
    private void UpdateOrInsertNewData()
    {
        if (!string.IsNullOrEmpty(this.TxtUnit.Text))
        {
            PageRecord ObjUnits;
            ObjUnits = new PageRecord();
            if (this.TxtID.Text == ResourceStrings.Lookup(507017431))
            {
                ObjUnits.Id = 0;
            }
            else
            {
                ObjUnits.Id = int.Parse(this.TxtID.Text.ToString());
            }
            ObjUnits.Name = this.TxtUnit.Text.ToString();
            PageRepository2 ObjClass = new PageRepository2();
            bool IsUpdated = ObjClass.InsertOrUpdateUnitUOMMasterData(ObjUnits);
            if (IsUpdated == true)
            {
                // The saved record is passed on only after the save succeeds, and then the form
                // returns to browse mode with fresh rows.
                ObjClass.DeleteRepeatedUnitUOMMasterData(ObjUnits);
                this.ClearData();
                this.FillDataGride();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507207246));
            }
        }
        else
        {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507207311));
        }
    }

    private void UnitUomItems_Resize(object sender, EventArgs e)
    {
        // Integer centring, e.g. width 947 and panel 688 give Left (947 - 688) / 2 = 129.
        this.Panel1.Left = (this.Width - this.Panel1.Width) / 2;
        // The title label is centred with the same integer formula. Invalidate repaints the
        // gradient at the new size.
        this.Label5.Left = (this.Width - this.Label5.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// KeyPreview is true, so the form sees keys before the focused control. Each shortcut acts
    /// only while its button is visible, so F4 cannot save in browse mode.
    /// </summary>
    private void UnitUomItems_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.F2)
        {
            if (Button2.Visible == true)
            {
                this.ModifyingMode();
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F3)
        {
            if (Button3.Visible == true)
            {
                this.ClearData();
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F4)
        {
            if (Button4.Visible == true)
            {
                this.UpdateOrInsertNewData();
            }
        }
        else if (e.KeyData.ToString() == System.Windows.Forms.Keys.Return.ToString())
        {
            // KeyData includes modifiers, so only a plain Return matches; it is turned into Tab to
            // move focus to the next control.
            System.Windows.Forms.SendKeys.Send("{TAB}");
        }

    }

    /// <summary>
    /// The brush runs from the bottom edge (y = ClientSize.Height) to the top. The red constructor
    /// colours are replaced by the three-stop blend, and with middlePosition 0 the first two stops
    /// share position 0. Any exception is swallowed, so it never leaves the Paint handler.
    /// </summary>
    private void UnitUomItems_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float middlePosition = 0f;
            System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();
            colorBlend.Colors = new System.Drawing.Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            colorBlend.Positions = new float[] { 0f, middlePosition, 1f };
            gradientBrush.InterpolationColors = colorBlend;
            e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
            gradientBrush.Dispose();
        }
        catch
        {
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the column AddRange order sets the indices used elsewhere, and the form's
    /// event handlers are attached only after all controls are configured.
    /// </summary>
    private void InitializeComponent()
    {
        this.DGridView = new System.Windows.Forms.DataGridView();
        this.Button4 = new System.Windows.Forms.Button();
        this.Button3 = new System.Windows.Forms.Button();
        this.Button2 = new System.Windows.Forms.Button();
        this.Panel2 = new System.Windows.Forms.Panel();
        this.TxtUnit = new System.Windows.Forms.TextBox();
        this.Label4 = new System.Windows.Forms.Label();
        this.TxtID = new System.Windows.Forms.TextBox();
        this.Label2 = new System.Windows.Forms.Label();
        this.Panel1 = new System.Windows.Forms.Panel();
        this.Label9 = new System.Windows.Forms.Label();
        this.Label8 = new System.Windows.Forms.Label();
        this.Label7 = new System.Windows.Forms.Label();
        this.Label5 = new System.Windows.Forms.Label();
        this.IdUnitMasterDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.UnitDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.EditUnitDataColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.DelUnitDataColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        ((System.ComponentModel.ISupportInitialize)this.DGridView).BeginInit();
        this.Panel2.SuspendLayout();
        this.Panel1.SuspendLayout();
        this.SuspendLayout();
        //
        //DGridView
        //
        this.DGridView.AllowUserToAddRows = false;
        this.DGridView.AllowUserToDeleteRows = false;
        this.DGridView.Anchor = (AnchorStyles)(AnchorStyles.Top | 
            AnchorStyles.Bottom | 
            AnchorStyles.Left | 
            AnchorStyles.Right);
        this.DGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.DGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.IdUnitMasterDataColumn,
        this.UnitDataColumn,
        this.EditUnitDataColumn,
        this.DelUnitDataColumn});
        this.DGridView.Location = new System.Drawing.Point(49, 168);
        this.DGridView.Name = "DGridView";
        this.DGridView.ReadOnly = true;
        this.DGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.DGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DGridView.Size = new System.Drawing.Size(848, 296);
        this.DGridView.TabIndex = 1;
        this.DGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGridView_CellMouseClick);
        //
        //Button4
        //
        this.Button4.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Bold);
        this.Button4.Location = new System.Drawing.Point(165, 35);
        this.Button4.Name = "Button4";
        this.Button4.Size = new System.Drawing.Size(75, 33);
        this.Button4.TabIndex = 2;
        this.Button4.Text = "F4-حفظ";
        this.Button4.UseVisualStyleBackColor = true;
        this.Button4.Visible = false;
        this.Button4.Click += new System.EventHandler(this.Button4_Click);
        //
        //Button3
        //
        this.Button3.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Bold);
        this.Button3.Location = new System.Drawing.Point(84, 35);
        this.Button3.Name = "Button3";
        this.Button3.Size = new System.Drawing.Size(75, 33);
        this.Button3.TabIndex = 3;
        this.Button3.Text = "F3-رجوع";
        this.Button3.UseVisualStyleBackColor = true;
        this.Button3.Visible = false;
        this.Button3.Click += new System.EventHandler(this.Button3_Click);
        //
        //Button2
        //
        this.Button2.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Bold);
        this.Button2.Location = new System.Drawing.Point(3, 35);
        this.Button2.Name = "Button2";
        this.Button2.Size = new System.Drawing.Size(75, 33);
        this.Button2.TabIndex = 0;
        this.Button2.Text = "F2-تعديل";
        this.Button2.UseVisualStyleBackColor = true;
        this.Button2.Click += new System.EventHandler(this.Button2_Click);
        //
        //Panel2
        //
        this.Panel2.Controls.Add(this.TxtUnit);
        this.Panel2.Controls.Add(this.Label4);
        this.Panel2.Location = new System.Drawing.Point(289, 29);
        this.Panel2.Name = "Panel2";
        this.Panel2.Size = new System.Drawing.Size(396, 54);
        this.Panel2.TabIndex = 1;
        //
        //TxtUnit
        //
        this.TxtUnit.Location = new System.Drawing.Point(125, 3);
        this.TxtUnit.Name = "TxtUnit";
        this.TxtUnit.Size = new System.Drawing.Size(197, 20);
        this.TxtUnit.TabIndex = 0;
        this.TxtUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //Label4
        //
        this.Label4.AutoSize = true;
        this.Label4.Location = new System.Drawing.Point(325, 6);
        this.Label4.Name = "Label4";
        this.Label4.Size = new System.Drawing.Size(69, 13);
        this.Label4.TabIndex = 6;
        this.Label4.Text = "الوحدة* : ";
        //
        //TxtID
        //
        this.TxtID.Location = new System.Drawing.Point(511, 6);
        this.TxtID.Name = "TxtID";
        this.TxtID.ReadOnly = true;
        this.TxtID.Size = new System.Drawing.Size(100, 20);
        this.TxtID.TabIndex = 5;
        this.TxtID.TabStop = false;
        this.TxtID.Text = "تلقائي";
        this.TxtID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //Label2
        //
        this.Label2.AutoSize = true;
        this.Label2.Location = new System.Drawing.Point(632, 7);
        this.Label2.Name = "Label2";
        this.Label2.Size = new System.Drawing.Size(22, 13);
        this.Label2.TabIndex = 4;
        this.Label2.Text = "ID :";
        //
        //Panel1
        //
        this.Panel1.BackColor = System.Drawing.Color.Transparent;
        this.Panel1.Controls.Add(this.Label9);
        this.Panel1.Controls.Add(this.Label8);
        this.Panel1.Controls.Add(this.Label7);
        this.Panel1.Controls.Add(this.Button4);
        this.Panel1.Controls.Add(this.Panel2);
        this.Panel1.Controls.Add(this.Button3);
        this.Panel1.Controls.Add(this.Button2);
        this.Panel1.Controls.Add(this.TxtID);
        this.Panel1.Controls.Add(this.Label2);
        this.Panel1.Location = new System.Drawing.Point(135, 60);
        this.Panel1.Name = "Panel1";
        this.Panel1.Size = new System.Drawing.Size(688, 90);
        this.Panel1.TabIndex = 0;
        //
        //Label9
        //
        this.Label9.AutoSize = true;
        this.Label9.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
        this.Label9.Location = new System.Drawing.Point(196, 71);
        this.Label9.Name = "Label9";
        this.Label9.Size = new System.Drawing.Size(21, 14);
        this.Label9.TabIndex = 47;
        this.Label9.Text = "شطب";
        //
        //Label8
        //
        this.Label8.AutoSize = true;
        this.Label8.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
        this.Label8.Location = new System.Drawing.Point(114, 70);
        this.Label8.Name = "Label8";
        this.Label8.Size = new System.Drawing.Size(21, 14);
        this.Label8.TabIndex = 46;
        this.Label8.Text = "رجوع";
        //
        //Label7
        //
        this.Label7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.Label7.AutoSize = true;
        this.Label7.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
        this.Label7.Location = new System.Drawing.Point(23, 71);
        this.Label7.Name = "Label7";
        this.Label7.Size = new System.Drawing.Size(21, 14);
        this.Label7.TabIndex = 45;
        this.Label7.Text = "حفظ";
        //
        //Label5
        //
        this.Label5.AutoSize = true;
        this.Label5.BackColor = System.Drawing.Color.Transparent;
        this.Label5.Font = new System.Drawing.Font("Arial", 27.0F, System.Drawing.FontStyle.Bold);
        this.Label5.ForeColor = System.Drawing.Color.Black;
        this.Label5.Location = new System.Drawing.Point(326, 9);
        this.Label5.Name = "Label5";
        this.Label5.Size = new System.Drawing.Size(366, 43);
        this.Label5.TabIndex = 42;
        this.Label5.Text = "شاشة بيانات الوحدات";
        this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //IdUnitMasterDataColumn
        //
        this.IdUnitMasterDataColumn.HeaderText = "ID";
        this.IdUnitMasterDataColumn.MinimumWidth = 20;
        this.IdUnitMasterDataColumn.Name = "IdUnitMasterDataColumn";
        this.IdUnitMasterDataColumn.ReadOnly = true;
        this.IdUnitMasterDataColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.IdUnitMasterDataColumn.Width = 60;
        //
        //UnitDataColumn
        //
        this.UnitDataColumn.HeaderText = "الوحدة";
        this.UnitDataColumn.MinimumWidth = 80;
        this.UnitDataColumn.Name = "UnitDataColumn";
        this.UnitDataColumn.ReadOnly = true;
        this.UnitDataColumn.Width = 150;
        //
        //EditUnitDataColumn
        //
        this.EditUnitDataColumn.HeaderText = "";
        this.EditUnitDataColumn.Name = "EditUnitDataColumn";
        this.EditUnitDataColumn.ReadOnly = true;
        this.EditUnitDataColumn.Text = "تعديل";
        this.EditUnitDataColumn.UseColumnTextForButtonValue = true;
        //
        //DelUnitDataColumn
        //
        this.DelUnitDataColumn.HeaderText = "";
        this.DelUnitDataColumn.Name = "DelUnitDataColumn";
        this.DelUnitDataColumn.ReadOnly = true;
        this.DelUnitDataColumn.Text = "حذف";
        this.DelUnitDataColumn.UseColumnTextForButtonValue = true;
        //
        //UnitUomItems
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(947, 490);
        this.Controls.Add(this.Panel1);
        this.Controls.Add(this.DGridView);
        this.Controls.Add(this.Label5);
        this.KeyPreview = true;
        this.Name = "UnitUomItems";
        this.Text = "بيانات الوحدات";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.UnitUomItems_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.UnitUomItems_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnitUomItems_KeyDown);
        this.Resize += new System.EventHandler(this.UnitUomItems_Resize);
        ((System.ComponentModel.ISupportInitialize)this.DGridView).EndInit();
        this.Panel2.ResumeLayout(false);
        this.Panel2.PerformLayout();
        this.Panel1.ResumeLayout(false);
        this.Panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}
