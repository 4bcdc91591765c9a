using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

public partial class EntryForm : Form
{


    Panel mainPanel;
    Label notesLabel;
    TextBox notesTextBox;
    Label amountLabel;
    Button exitButton;
    TextBox amountTextBox;
    Label titleLabel;
    Label numberLabel;
    TextBox numberTextBox;
    Label dateLabel;
    DateTimePicker datePicker;
    Label accountLabel;
    Button saveButton;
    /// <summary>
    /// Hidden. Holds account ids at the same indexes as accountComboBox's names; the save parses
    /// its Text as the id.
    /// </summary>
    ComboBox accountIdComboBox;
    ComboBox accountComboBox;

    Panel shortcutPanel;
    Label exitShortcutLabel;
    Label exitKeyLabel;
    Label saveShortcutLabel;
    Label saveKeyLabel;

    Label typeLabel;
    ComboBox typeIdComboBox;
    ComboBox typeComboBox;
    Label entryNumberLabel;
    TextBox entryNumberTextBox;

    ComboBox currencyCodeComboBox;
    Label currencyLabel;
    ComboBox currencyComboBox;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    /// <summary>
    /// Names and captions come from ResourceStrings at runtime. KeyPreview set here lets
    /// EntryForm_KeyDown see F4 and F8 before the focused control.
    /// </summary>
    private void InitializeComponent()
    {
        this.mainPanel = new System.Windows.Forms.Panel();
        this.entryNumberLabel = new System.Windows.Forms.Label();
        this.entryNumberTextBox = new System.Windows.Forms.TextBox();
        this.typeLabel = new System.Windows.Forms.Label();
        this.typeIdComboBox = new System.Windows.Forms.ComboBox();
        this.typeComboBox = new System.Windows.Forms.ComboBox();

        this.notesLabel = new System.Windows.Forms.Label();
        this.notesTextBox = new System.Windows.Forms.TextBox();
        this.amountLabel = new System.Windows.Forms.Label();
        this.exitButton = new System.Windows.Forms.Button();
        this.amountTextBox = new System.Windows.Forms.TextBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.numberLabel = new System.Windows.Forms.Label();
        this.numberTextBox = new System.Windows.Forms.TextBox();
        this.dateLabel = new System.Windows.Forms.Label();
        this.datePicker = new System.Windows.Forms.DateTimePicker();
        this.accountLabel = new System.Windows.Forms.Label();
        this.saveButton = new System.Windows.Forms.Button();
        this.accountIdComboBox = new System.Windows.Forms.ComboBox();
        this.accountComboBox = new System.Windows.Forms.ComboBox();


        this.shortcutPanel = new System.Windows.Forms.Panel();
        this.exitShortcutLabel = new System.Windows.Forms.Label();
        this.exitKeyLabel = new System.Windows.Forms.Label();
        this.saveShortcutLabel = new System.Windows.Forms.Label();
        this.saveKeyLabel = new System.Windows.Forms.Label();

        this.currencyCodeComboBox = new System.Windows.Forms.ComboBox();
        this.currencyLabel = new System.Windows.Forms.Label();
        this.currencyComboBox = new System.Windows.Forms.ComboBox();
        this.mainPanel.SuspendLayout();
        this.shortcutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainPanel
        // 
        this.mainPanel.BackColor = System.Drawing.Color.Transparent;

        this.mainPanel.Controls.Add(this.currencyCodeComboBox);
        this.mainPanel.Controls.Add(this.entryNumberLabel);
        this.mainPanel.Controls.Add(this.entryNumberTextBox);
        this.mainPanel.Controls.Add(this.currencyLabel);
        this.mainPanel.Controls.Add(this.typeLabel);
        this.mainPanel.Controls.Add(this.typeIdComboBox);
        this.mainPanel.Controls.Add(this.currencyComboBox);
        this.mainPanel.Controls.Add(this.typeComboBox);
        this.mainPanel.Controls.Add(this.notesLabel);
        this.mainPanel.Controls.Add(this.notesTextBox);
        this.mainPanel.Controls.Add(this.amountLabel);
        this.mainPanel.Controls.Add(this.exitButton);
        this.mainPanel.Controls.Add(this.amountTextBox);
        this.mainPanel.Controls.Add(this.titleLabel);
        this.mainPanel.Controls.Add(this.numberLabel);
        this.mainPanel.Controls.Add(this.numberTextBox);
        this.mainPanel.Controls.Add(this.dateLabel);
        this.mainPanel.Controls.Add(this.datePicker);
        this.mainPanel.Controls.Add(this.accountLabel);
        this.mainPanel.Controls.Add(this.saveButton);
        this.mainPanel.Controls.Add(this.accountIdComboBox);
        this.mainPanel.Controls.Add(this.accountComboBox);
        this.mainPanel.Location = new System.Drawing.Point(209, 12);
        this.mainPanel.Name = ResourceStrings.Lookup(507007390);
        this.mainPanel.Size = new System.Drawing.Size(357, 565);

        this.mainPanel.TabIndex = 1;

        // 
        // entryNumberLabel
        // 

        this.entryNumberLabel.AutoSize = true;
        this.entryNumberLabel.BackColor = System.Drawing.Color.Transparent;
        this.entryNumberLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.entryNumberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;

        this.entryNumberLabel.Location = new System.Drawing.Point(259, 263);
        this.entryNumberLabel.Name = ResourceStrings.Lookup(507007096);
        this.entryNumberLabel.Size = new System.Drawing.Size(63, 13);
        this.entryNumberLabel.TabIndex = 115;
        this.entryNumberLabel.Text = ResourceStrings.Lookup(507258644);
        // 
        // entryNumberTextBox
        // 
        this.entryNumberTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.entryNumberTextBox.Location = new System.Drawing.Point(19, 264);
        this.entryNumberTextBox.Name = ResourceStrings.Lookup(507066482);
        this.entryNumberTextBox.Size = new System.Drawing.Size(235, 22);
        this.entryNumberTextBox.TabIndex = 4;
        this.entryNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        //
        // typeLabel
        //
        this.typeLabel.AutoSize = true;
        this.typeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.typeLabel.Location = new System.Drawing.Point(259, 195);
        this.typeLabel.Name = ResourceStrings.Lookup(507007306);
        this.typeLabel.Size = new System.Drawing.Size(58, 13);
        this.typeLabel.TabIndex = 113;
        this.typeLabel.Text = ResourceStrings.Lookup(507258635);

        // 
        // typeIdComboBox
        // 
        this.typeIdComboBox.FormattingEnabled = true;
        this.typeIdComboBox.Location = new System.Drawing.Point(36, 192);
        this.typeIdComboBox.Name = ResourceStrings.Lookup(507258656);
        this.typeIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.typeIdComboBox.TabIndex = 112;
        this.typeIdComboBox.Visible = false;
        this.typeIdComboBox.SelectedIndexChanged += new System.EventHandler(this.typeIdComboBox_SelectedIndexChanged);

        // 
        // typeComboBox
        // 
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Location = new System.Drawing.Point(19, 193);
        this.typeComboBox.Name = ResourceStrings.Lookup(507258718);
        this.typeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.typeComboBox.Size = new System.Drawing.Size(235, 21);
        this.typeComboBox.TabIndex = 2;
        this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.typeComboBox_SelectedIndexChanged);
        // 
        // notesLabel
        // 
        this.notesLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.notesLabel.AutoSize = true;
        this.notesLabel.BackColor = System.Drawing.Color.Transparent;
        this.notesLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.notesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.notesLabel.Location = new System.Drawing.Point(260, 338);
        this.notesLabel.Name = ResourceStrings.Lookup(507007922);
        this.notesLabel.Size = new System.Drawing.Size(53, 13);
        this.notesLabel.TabIndex = 107;
        this.notesLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // notesTextBox
        // 
        this.notesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.notesTextBox.Location = new System.Drawing.Point(15, 335);
        this.notesTextBox.MaxLength = 255;
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = ResourceStrings.Lookup(507007886);
        this.notesTextBox.Size = new System.Drawing.Size(239, 60);
        this.notesTextBox.TabIndex = 6;
        this.notesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // amountLabel
        // 
        this.amountLabel.AutoSize = true;
        this.amountLabel.BackColor = System.Drawing.Color.Transparent;
        this.amountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;

        this.amountLabel.Location = new System.Drawing.Point(259, 229);
        this.amountLabel.Name = ResourceStrings.Lookup(507003195);
        this.amountLabel.Size = new System.Drawing.Size(49, 13);
        this.amountLabel.TabIndex = 72;
        this.amountLabel.Text = ResourceStrings.Lookup(507261621);
        // 
        // exitButton
        // 
        this.exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.exitButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.exitButton.Location = new System.Drawing.Point(63, 464);
        this.exitButton.Name = ResourceStrings.Lookup(507012255);
        this.exitButton.Size = new System.Drawing.Size(154, 40);
        this.exitButton.TabIndex = 8;
        this.exitButton.Text = ResourceStrings.Lookup(507012226);
        this.exitButton.UseVisualStyleBackColor = true;
        this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
        // 
        // amountTextBox
        // 
        this.amountTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.amountTextBox.Location = new System.Drawing.Point(19, 228);
        this.amountTextBox.Name = ResourceStrings.Lookup(507007128);
        this.amountTextBox.Size = new System.Drawing.Size(235, 22);
        this.amountTextBox.TabIndex = 3;
        this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.amountTextBox.TextChanged += new System.EventHandler(this.amountTextBox_TextChanged);
        this.amountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.amountTextBox_KeyPress);
        // 
        // titleLabel
        // 
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 36F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.titleLabel.Location = new System.Drawing.Point(3, 2);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(352, 73);
        this.titleLabel.TabIndex = 90;
        this.titleLabel.Text = ResourceStrings.Lookup(507258702);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // numberLabel
        // 
        this.numberLabel.AutoSize = true;
        this.numberLabel.BackColor = System.Drawing.Color.Transparent;
        this.numberLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.numberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.numberLabel.Location = new System.Drawing.Point(259, 93);
        this.numberLabel.Name = ResourceStrings.Lookup(507017821);
        this.numberLabel.Size = new System.Drawing.Size(92, 13);
        this.numberLabel.TabIndex = 100;
        this.numberLabel.Text = ResourceStrings.Lookup(507007937);
        // 
        // numberTextBox
        // 
        this.numberTextBox.Location = new System.Drawing.Point(15, 90);
        this.numberTextBox.Name = ResourceStrings.Lookup(507225175);
        this.numberTextBox.ReadOnly = true;
        this.numberTextBox.Size = new System.Drawing.Size(239, 20);
        this.numberTextBox.TabIndex = 99;
        this.numberTextBox.TabStop = false;
        this.numberTextBox.Text = ResourceStrings.Lookup(507048393);
        this.numberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // dateLabel
        // 
        this.dateLabel.AutoSize = true;
        this.dateLabel.BackColor = System.Drawing.Color.Transparent;
        this.dateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.dateLabel.Location = new System.Drawing.Point(259, 127);
        this.dateLabel.Name = ResourceStrings.Lookup(507005026);
        this.dateLabel.Size = new System.Drawing.Size(72, 13);
        this.dateLabel.TabIndex = 98;
        this.dateLabel.Text = ResourceStrings.Lookup(507007841);
        // 
        // datePicker
        // 
        this.datePicker.Location = new System.Drawing.Point(15, 124);
        this.datePicker.Name = ResourceStrings.Lookup(507048360);
        this.datePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.datePicker.RightToLeftLayout = true;
        this.datePicker.Size = new System.Drawing.Size(239, 20);
        this.datePicker.TabIndex = 0;
        // 
        // accountLabel
        // 
        this.accountLabel.AutoSize = true;
        this.accountLabel.BackColor = System.Drawing.Color.Transparent;
        this.accountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.accountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.accountLabel.Location = new System.Drawing.Point(259, 302);
        this.accountLabel.Name = ResourceStrings.Lookup(507003240);
        this.accountLabel.Size = new System.Drawing.Size(53, 13);
        this.accountLabel.TabIndex = 97;
        this.accountLabel.Text = ResourceStrings.Lookup(507111902);
        // 
        // saveButton
        // 
        this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(63, 409);
        this.saveButton.Name = ResourceStrings.Lookup(506993583);
        this.saveButton.Size = new System.Drawing.Size(154, 40);
        this.saveButton.TabIndex = 7;
        this.saveButton.Text = ResourceStrings.Lookup(506998247);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // accountIdComboBox
        // 
        this.accountIdComboBox.FormattingEnabled = true;
        this.accountIdComboBox.Location = new System.Drawing.Point(36, 300);
        this.accountIdComboBox.Name = ResourceStrings.Lookup(507007030);
        this.accountIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.accountIdComboBox.TabIndex = 93;
        this.accountIdComboBox.Visible = false;
        this.accountIdComboBox.SelectedIndexChanged += new System.EventHandler(this.accountIdComboBox_SelectedIndexChanged);
        // 
        // accountComboBox
        // 
        this.accountComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.accountComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.accountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.accountComboBox.FormattingEnabled = true;
        this.accountComboBox.Location = new System.Drawing.Point(19, 300);
        this.accountComboBox.Name = ResourceStrings.Lookup(507006812);
        this.accountComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.accountComboBox.Size = new System.Drawing.Size(235, 21);
        this.accountComboBox.TabIndex = 5;
        this.accountComboBox.SelectedIndexChanged += new System.EventHandler(this.accountComboBox_SelectedIndexChanged);

        // 
        // shortcutPanel
        // 
        this.shortcutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.shortcutPanel.BackColor = System.Drawing.Color.Transparent;
        this.shortcutPanel.Controls.Add(this.exitShortcutLabel);
        this.shortcutPanel.Controls.Add(this.exitKeyLabel);
        this.shortcutPanel.Controls.Add(this.saveShortcutLabel);
        this.shortcutPanel.Controls.Add(this.saveKeyLabel);
        this.shortcutPanel.Location = new System.Drawing.Point(23, 476);
        this.shortcutPanel.Name = ResourceStrings.Lookup(506994111);
        this.shortcutPanel.Size = new System.Drawing.Size(145, 73);
        this.shortcutPanel.TabIndex = 119;
        // 
        // exitShortcutLabel
        // 
        this.exitShortcutLabel.AutoSize = true;
        this.exitShortcutLabel.BackColor = System.Drawing.Color.Transparent;
        this.exitShortcutLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.exitShortcutLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.exitShortcutLabel.Location = new System.Drawing.Point(29, 46);
        this.exitShortcutLabel.Name = ResourceStrings.Lookup(506994269);
        this.exitShortcutLabel.Size = new System.Drawing.Size(70, 13);
        this.exitShortcutLabel.TabIndex = 119;
        this.exitShortcutLabel.Text = ResourceStrings.Lookup(507051515);
        // 
        // exitKeyLabel
        // 
        this.exitKeyLabel.AutoSize = true;
        this.exitKeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.exitKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.exitKeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.exitKeyLabel.Location = new System.Drawing.Point(4, 46);
        this.exitKeyLabel.Name = ResourceStrings.Lookup(506994285);
        this.exitKeyLabel.Size = new System.Drawing.Size(20, 13);
        this.exitKeyLabel.TabIndex = 117;
        this.exitKeyLabel.Text = ResourceStrings.Lookup(507003323);
        // 
        // saveShortcutLabel
        // 
        this.saveShortcutLabel.AutoSize = true;
        this.saveShortcutLabel.BackColor = System.Drawing.Color.Transparent;
        this.saveShortcutLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.saveShortcutLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.saveShortcutLabel.Location = new System.Drawing.Point(29, 20);
        this.saveShortcutLabel.Name = ResourceStrings.Lookup(507047999);
        this.saveShortcutLabel.Size = new System.Drawing.Size(101, 13);
        this.saveShortcutLabel.TabIndex = 112;
        this.saveShortcutLabel.Text = ResourceStrings.Lookup(507225249);
        // 
        // saveKeyLabel
        // 
        this.saveKeyLabel.AutoSize = true;
        this.saveKeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.saveKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.saveKeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.saveKeyLabel.Location = new System.Drawing.Point(3, 20);
        this.saveKeyLabel.Name = ResourceStrings.Lookup(506994381);
        this.saveKeyLabel.Size = new System.Drawing.Size(20, 13);
        this.saveKeyLabel.TabIndex = 111;
        this.saveKeyLabel.Text = ResourceStrings.Lookup(507017962);

        // 
        // currencyCodeComboBox
        // 
        this.currencyCodeComboBox.FormattingEnabled = true;
        this.currencyCodeComboBox.Location = new System.Drawing.Point(86, 160);
        this.currencyCodeComboBox.Name = ResourceStrings.Lookup(507007774);
        this.currencyCodeComboBox.Size = new System.Drawing.Size(10, 21);
        this.currencyCodeComboBox.TabIndex = 118;
        this.currencyCodeComboBox.Visible = false;
        this.currencyCodeComboBox.SelectedIndexChanged += new System.EventHandler(this.currencyCodeComboBox_SelectedIndexChanged);
        // 
        // currencyLabel
        // 
        this.currencyLabel.AutoSize = true;
        this.currencyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.currencyLabel.Location = new System.Drawing.Point(259, 161);
        this.currencyLabel.Name = ResourceStrings.Lookup(507007794);
        this.currencyLabel.Size = new System.Drawing.Size(53, 13);
        this.currencyLabel.TabIndex = 116;
        this.currencyLabel.Text = ResourceStrings.Lookup(507007781);
        // 
        // currencyComboBox
        // 
        this.currencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.currencyComboBox.FormattingEnabled = true;
        this.currencyComboBox.Location = new System.Drawing.Point(15, 158);
        this.currencyComboBox.Name = ResourceStrings.Lookup(507007814);
        this.currencyComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.currencyComboBox.Size = new System.Drawing.Size(239, 21);
        this.currencyComboBox.TabIndex = 117;
        this.currencyComboBox.SelectedIndexChanged += new System.EventHandler(this.currencyComboBox_SelectedIndexChanged);


        // 
        // EntryForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(769, 585);
        this.Controls.Add(this.shortcutPanel);
        this.Controls.Add(this.mainPanel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507229218);
        this.Text = ResourceStrings.Lookup(507258731);
        this.Load += new System.EventHandler(this.EntryForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.EntryForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryForm_KeyDown);
        this.Resize += new System.EventHandler(this.EntryForm_Resize);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.shortcutPanel.ResumeLayout(false);
        this.shortcutPanel.PerformLayout();
        this.ResumeLayout(false);

    }

}
