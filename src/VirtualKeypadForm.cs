/*
 * Shows a borderless on-screen keypad whose buttons add their caption to a text box, then passes
 * the typed text back through the static ResultText. On load, ResultText is reset to empty and the
 * key buttons are built. OK copies the box text into ResultText, while Cancel or Esc sets it to
 * null. A caller reads ResultText after the form closes and can tell a cancel from an empty entry.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

public sealed class VirtualKeypadForm : Form
{
    private FlowLayoutPanel keypadPanel;
    /// <summary>
    /// Forty-eight single-character captions, one button each; the last entry is a space, so one
    /// key types a space.
    /// </summary>
    private string[] keys = new string[] { "ا", "أ", "إ", "آ", "ة", "و", "ؤ", "ي", "ئ", "ى", "ء", "ب", "ت", "ث", "ل", "ن", "م", "غ", "ف", "ص", "ض", "ق", "ك", "خ", "ع", "ح", "ط", "ظ", "ذ", "د", "ز", "س", "ش", "ج", "ر", "%", "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", ".", " " };
    private Button okButton;
    private Button cancelButton;
    private TextBox inputTextBox;
    private Button deleteCharButton;
    private Button clearButton;
    private IContainer components = null;

    public VirtualKeypadForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Static, so it is shared by every instance and a later dialog overwrites the value left by an
    /// earlier one.
    /// </summary>
    public static string ResultText = string.Empty;
    private void OnFormLoad(object sender, EventArgs e)
    {
        ResultText = string.Empty;
        BuildKeypad();
    }
    private void OnFormSizeChanged(object sender, EventArgs e)
    {
    }

    private void BuildKeypad()
    {
        // Hidden while the buttons are added, so the panel is not redrawn for each one.
        keypadPanel.Visible = false;
        keypadPanel.Controls.Clear();
        Color keyColor = Color.Yellow;
        Font keyFont;
        int layoutWidth = 0, layoutHeight = 0;
        DateFormatter layout = new DateFormatter();
        // Only the font output is used for the keys.
        layout.GetTextLayout(29, out layoutWidth, out layoutHeight, out keyFont);
        // Sizing for 12 columns by 4 rows fits the 48 keys; with the designer size 980 by 297,
        // each key is 980/12-6 = 75 by 297/4-6 = 68 pixels.
        int keyWidth = keypadPanel.Width / 12 - 6, keyHeight = keypadPanel.Height / 4 - 6;
        System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
        foreach (string key in keys)
        {
            Button button = new Button();
            button.Click += new EventHandler(OnKeyClick);
            button.Width = keyWidth;
            button.Height = keyHeight;
            button.Font = keyFont;
            button.BackColor = keyColor;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.MouseDownBackColor = Color.Lime;
            button.FlatAppearance.MouseOverBackColor = Color.Red;
            button.FlatAppearance.BorderColor = Color.White;
            button.FlatAppearance.BorderSize = 1;
            button.Name = "popo" + key;
            button.Text = key + "";
            keypadPanel.Controls.Add(button);
        }
        System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
        keypadPanel.Visible = true;
    }

    private void OnKeyClick(object sender, System.EventArgs e)
    {
        String keyText = ((Control)sender).Text;
        // The caption is always added at the end, wherever the caret is.
        inputTextBox.Text += keyText;
        inputTextBox.Focus();
        inputTextBox.SelectionStart = inputTextBox.Text.Length;
    }
    private void OnOkClick(object sender, System.EventArgs e)
    {
        VirtualKeypadForm.ResultText = "" + inputTextBox.Text + "";
        this.Close();
    }

    private void OnCancelClick(object sender, System.EventArgs e)
    {
        VirtualKeypadForm.ResultText = null;
        this.Close();
    }

    private void OnClearClick(object sender, System.EventArgs e)
    {
        this.inputTextBox.ResetText();
        this.inputTextBox.Focus();
    }
    private void OnDeleteCharClick(object sender, System.EventArgs e)
    {
        // Guards Remove, which would get index -1 on empty text.
        if (this.inputTextBox.Text.Length != 0)
            this.inputTextBox.Text = this.inputTextBox.Text.Remove(this.inputTextBox.Text.Length - 1);
        // Assigning Text moves the caret to the start, so it is put back at the end.
        inputTextBox.SelectionStart = inputTextBox.Text.Length;
        this.inputTextBox.Focus();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AcceptButton and CancelButton make Enter click OK and Esc click Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        this.keypadPanel = new System.Windows.Forms.FlowLayoutPanel();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.inputTextBox = new System.Windows.Forms.TextBox();
        this.deleteCharButton = new System.Windows.Forms.Button();
        this.clearButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // keypadPanel
        // 
        this.keypadPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.keypadPanel.AutoScroll = true;
        this.keypadPanel.Location = new System.Drawing.Point(12, 76);
        this.keypadPanel.Name = "locFlowPanel";
        this.keypadPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.keypadPanel.Size = new System.Drawing.Size(980, 297);
        this.keypadPanel.TabIndex = 1;
        // 
        // btnLOK
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.okButton.Location = new System.Drawing.Point(536, 384);
        this.okButton.Name = "btnLOK";
        this.okButton.Size = new System.Drawing.Size(221, 39);
        this.okButton.TabIndex = 158;
        this.okButton.Text = "موافق(F10)";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.OnOkClick);
        // 
        // btnCansele
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(217, 384);
        this.cancelButton.Name = "btnCansele";
        this.cancelButton.Size = new System.Drawing.Size(221, 41);
        this.cancelButton.TabIndex = 159;
        this.cancelButton.Text = "إغلاق (ESC)";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        // 
        // txtArText
        // 
        this.inputTextBox.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold);
        this.inputTextBox.Location = new System.Drawing.Point(146, 12);
        this.inputTextBox.Name = "?????";
        this.inputTextBox.Size = new System.Drawing.Size(718, 49);
        this.inputTextBox.TabIndex = 0;
        this.inputTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // btnDelChar
        // 
        this.deleteCharButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.deleteCharButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.deleteCharButton.Location = new System.Drawing.Point(884, 11);
        this.deleteCharButton.Name = "btnDelChar";
        this.deleteCharButton.Size = new System.Drawing.Size(108, 50);
        this.deleteCharButton.TabIndex = 160;
        this.deleteCharButton.Text = "حذف";
        this.deleteCharButton.UseVisualStyleBackColor = true;
        this.deleteCharButton.Click += new System.EventHandler(this.OnDeleteCharClick);
        // 
        // btnCLR
        // 
        this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.clearButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.clearButton.Location = new System.Drawing.Point(12, 11);
        this.clearButton.Name = "btnCLR";
        this.clearButton.Size = new System.Drawing.Size(108, 50);
        this.clearButton.TabIndex = 161;
        this.clearButton.Text = "تفريغ";
        this.clearButton.UseVisualStyleBackColor = true;
        this.clearButton.Click += new System.EventHandler(this.OnClearClick);
        // 
        // FAdd4000Txt
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Silver;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(1004, 433);
        this.Controls.Add(this.clearButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.inputTextBox);
        this.Controls.Add(this.keypadPanel);
        this.Controls.Add(this.deleteCharButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = true;
        this.Name = "FAdd4000Txt";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "اضافه نص";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.SizeChanged += new System.EventHandler(this.OnFormSizeChanged);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
