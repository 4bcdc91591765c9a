/*
 * A modal picker that lists the current group's line items for one owner and returns the one
 * chosen. The constructor builds the controls, resets the static result and fills the grid through
 * LoadItems and ShowItems. Grid click and cell-enter events keep selectedRowIndex up to date.
 * SelectCurrent, reached by the select button, F4, Enter on the grid or a double click, copies
 * that row into the static fields and closes. Closing any other way leaves the "none" result set
 * by the constructor or by CloseButton_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

public sealed class PickerForm : Form
{
  #region Ui
  private System.Windows.Forms.Button         closeButton;
  private System.Windows.Forms.Label          titleLabel;
  private System.Windows.Forms.Button         selectButton;
  private System.Windows.Forms.Label          keysHintLabel;
  private System.Windows.Forms.Label          keysCaptionLabel;
  private System.Windows.Forms.DataGridView   entriesGrid;
  private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn modelColumn;

    private int   ownerId       = 0;
    private LineItem[]  lineItems       = new LineItem[0];
    /// <summary>
    /// Row to return; grid events update it and it starts at the first row.
    /// </summary>
    private int   selectedRowIndex       = 0;
    #endregion

    /// <summary>
    /// Static so callers can read the result after the form has closed.
    /// </summary>
    public static int    SelectedId = 0;
    public static string SelectedText = string.Empty;

    public                   PickerForm(int id)                               // هاي كونستركس
    {
        // Must run first, because ShowButtons and ShowItems use the controls created here.
        InitializeComponent();
        ShowButtons();
        SelectedId = -1;
        SelectedText = ResourceStrings.Lookup(507014391);

        ownerId = id;
        LoadItems();

    }

    private void OnFormLoad(object sender, EventArgs e)   // load form
    {
    }

    private void ShowItems()  // عرض السجلات الخاصه باليوزر من قاعدة البيانات
    {
        // Counts only the rows added, since items from other groups are skipped. With SupplierIds
        // 5, 7, 5 and group 5, items 0 and 2 become rows 0 and 1.
        int rowIndex = 0;
        foreach (LineItem item in lineItems)
        {
            int value = item.SupplierId;
            if (value.ToString() == EntryRepository.GetCurrentGroupId().ToString())
            {
                entriesGrid.Rows.Add();

                // Cells are found by the same lookup keys that InitializeComponent uses to name
                // the columns, so both must stay in step.
                DataGridViewCell cell = entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017145)];
                // The hidden id column holds TaxId, so SelectedId returns TaxId and not
                // SupplierId.
                value            = item.TaxId;
                cell.Value       = value.ToString();

                entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = item.Model.ToString();
                rowIndex++;
            }              
        }
    }

    private void LoadItems()  // إختيار من قاعدة البيانات كل السجلات لهذا اليوزر
    {
        PriceCalculator calculator = new PriceCalculator();
        // ShowItems only appends rows, so this runs once, on the constructor's empty grid.
        lineItems   = calculator.LoadPositivePriceTiers(ownerId);
        ShowItems();
    }

    private void ShowButtons()   // بداية إستعراض أزرار فتح وإغلاق
    {
        // Both buttons are created hidden in InitializeComponent.
        selectButton.Visible = true;
        closeButton.Visible = true;
    }

    private void OnShowButtons(object sender, EventArgs e)  //  إستعراض الأزرار
    {
        ShowButtons();       
    }

    private void SelectButton_Click(object sender, EventArgs e)   // click على زر فتح
    {
        SelectCurrent();
    }

    private void SelectCurrent()
    {
        // With no rows the form stays open and the result is left as it was.
        if(entriesGrid.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507094384));
        }
        else
        {

            // int.Parse succeeds because ShowItems wrote an int's ToString into this cell.
            int id = int.Parse(entriesGrid.Rows[selectedRowIndex].Cells[ResourceStrings.Lookup(507017145)].Value.ToString());
            SelectedId = id;
            SelectedText = entriesGrid.Rows[selectedRowIndex].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
            Close();
        }
       
    }

    private void CloseButton_Click(object sender, EventArgs e) // غلق الشاشة
    {
        // Same "none" values as the constructor, so callers can test for -1.
        SelectedId = -1;
        SelectedText = ResourceStrings.Lookup(507014391);
        Close();
    }

    #region Make_Your_UI_Back_Color_Here
    private void OnFormKeyPress(object sender, KeyPressEventArgs e) // Key Press
    {
    }

    private void OnFormResize(object sender, EventArgs e)   // center label 
    {
        // For example, a Width of 313 and a label width of 281 give Left = (313 - 281) / 2 = 16.
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        // Forces a repaint so the gradient fills the new client size.
        Invalidate();
    }

    private void OnFormPaint(object sender, PaintEventArgs e)    // background color  form
    {
        try
        {
            float off = 0.0F;
            float step = 0.0F;
            // The gradient runs from the bottom edge to the top; InterpolationColors replaces the
            // two red end colors.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            // Since off is 0, the middle stop coincides with the first.
            blend.Positions = new float[] { 0.0F, off, 1.0F };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, ClientRectangle);

            brush.Dispose();
            off += step;
            if (off > 1f || off < 0f)
            {
                step = -step;
            }
        }
        catch
        {
        }
    }
    #endregion    

    private void BackButton_Click(object sender, EventArgs e) // click خلف زر
    {
        Close();
    }

    /// <summary>
    /// KeyPreview is true, so these keys reach the form before the grid handles them. F8 closes
    /// without touching the result.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e) // events Key down in Data's form
    {
        if (e.KeyCode == Keys.F4)
        {
            SelectCurrent();
        }
        else if (e.KeyCode == Keys.F8)
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
           if(entriesGrid.Focused)
           {
              SelectCurrent();
           }        
          else    SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    private void Grid_CellClick(object sender, DataGridViewCellEventArgs e) 
    {
        // RowIndex is -1 for the header row, so the first row is used instead.
        if (e.RowIndex!= -1)
        {
            selectedRowIndex = e.RowIndex;
        }
        else
        {
            selectedRowIndex = 0;                 // اول صف بالسجلات
        }
    }

    private void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
            selectedRowIndex = e.RowIndex;
        else
            selectedRowIndex = 0;                    // اول صف بالسجلات
    }

    private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) // double click على السجل
    {
        SelectCurrent();
    }

    #region used by the desginer
    private System.ComponentModel.IContainer components = null;
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) 
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The close button's Cancel result and CancelButton setting make Escape run CloseButton_Click.
    /// The grid is read-only, with full-row single selection and a hidden id column.
    /// </summary>
    private void InitializeComponent()
    {
          System.Windows.Forms.DataGridViewCellStyle idCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle modelCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.closeButton = new System.Windows.Forms.Button();
            this.titleLabel = new System.Windows.Forms.Label();
            this.selectButton = new System.Windows.Forms.Button();
            this.keysHintLabel = new System.Windows.Forms.Label();
            this.keysCaptionLabel = new System.Windows.Forms.Label();
            this.entriesGrid = new System.Windows.Forms.DataGridView();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.entriesGrid)).BeginInit();
            this.SuspendLayout();

            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.closeButton.Location = new System.Drawing.Point(15, 393);
            this.closeButton.Name = ResourceStrings.Lookup(506993448);
            this.closeButton.Size = new System.Drawing.Size(129, 54);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = ResourceStrings.Lookup(506993501);
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Visible = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);


            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.titleLabel.ForeColor = System.Drawing.Color.Black;
            this.titleLabel.Location = new System.Drawing.Point(12, 9);
            this.titleLabel.Name = ResourceStrings.Lookup(507008219);
            this.titleLabel.Size = new System.Drawing.Size(281, 43);
            this.titleLabel.TabIndex = 4;
            this.titleLabel.Text = ResourceStrings.Lookup(507094415);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.selectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.selectButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.selectButton.Location = new System.Drawing.Point(158, 396);
            this.selectButton.Name = ResourceStrings.Lookup(506993583);
            this.selectButton.Size = new System.Drawing.Size(135, 54);
            this.selectButton.TabIndex = 1;
            this.selectButton.Text = ResourceStrings.Lookup(506993618);
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Visible = false;
            this.selectButton.Click += new System.EventHandler(this.SelectButton_Click);


            this.keysHintLabel.AutoSize = true;
            this.keysHintLabel.BackColor = System.Drawing.Color.Transparent;
            this.keysHintLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.keysHintLabel.Location = new System.Drawing.Point(137, 450);
            this.keysHintLabel.Name = ResourceStrings.Lookup(507007096);
            this.keysHintLabel.Size = new System.Drawing.Size(121, 14);
            this.keysHintLabel.TabIndex = 59;
            this.keysHintLabel.Text = ResourceStrings.Lookup(507094492);

            this.keysCaptionLabel.AutoSize = true;
            this.keysCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.keysCaptionLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.keysCaptionLabel.Location = new System.Drawing.Point(56, 450);
            this.keysCaptionLabel.Name = ResourceStrings.Lookup(507010775);
            this.keysCaptionLabel.Size = new System.Drawing.Size(75, 14);
            this.keysCaptionLabel.TabIndex = 58;
            this.keysCaptionLabel.Text = ResourceStrings.Lookup(506993642);


            this.entriesGrid.AllowUserToAddRows = false;
            this.entriesGrid.AllowUserToDeleteRows = false;
            this.entriesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.entriesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.entriesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.modelColumn});
            this.entriesGrid.Location = new System.Drawing.Point(15, 58);
            this.entriesGrid.MultiSelect = false;
            this.entriesGrid.Name = ResourceStrings.Lookup(507094511);
            this.entriesGrid.ReadOnly = true;
            this.entriesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.entriesGrid.RowHeadersWidth = 5;
            this.entriesGrid.RowTemplate.Height = 55;
            this.entriesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.entriesGrid.Size = new System.Drawing.Size(278, 332);
            this.entriesGrid.TabIndex = 0;
            this.entriesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
            this.entriesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.entriesGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellEnter);

            idCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idColumn.DefaultCellStyle = idCellStyle;
            this.idColumn.HeaderText = ResourceStrings.Lookup(506987598);
            this.idColumn.Name = ResourceStrings.Lookup(507017145);
            this.idColumn.ReadOnly = true;
            this.idColumn.Visible = false;


            modelCellStyle.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modelColumn.DefaultCellStyle = modelCellStyle;
            this.modelColumn.HeaderText = ResourceStrings.Lookup(507015120);
            this.modelColumn.Name = ResourceStrings.Lookup(507016830);
            this.modelColumn.ReadOnly = true;
            this.modelColumn.Width = 250;


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(297, 475);
            this.ControlBox = false;
            this.Controls.Add(this.entriesGrid);
            this.Controls.Add(this.keysHintLabel);
            this.Controls.Add(this.keysCaptionLabel);
            this.Controls.Add(this.selectButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.titleLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = ResourceStrings.Lookup(507094047);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.Lookup(507094415);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            this.Resize += new System.EventHandler(this.OnFormResize);
            ((System.ComponentModel.ISupportInitialize)(this.entriesGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
}
