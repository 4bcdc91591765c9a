/*
 * Shows a queue of CallRecord entries as City and Phone lines in a read-only, topmost,
 * right-to-left dialog that closes with its OK button.
 */
#region

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

#endregion

public sealed class QueueViewerDialog : Form
{
    private Button okbtn;
    private RichTextBox richTextBox1;
    private System.ComponentModel.IContainer components = null;

    public QueueViewerDialog(Queue errors)
    {
        InitializeComponent();

        object[] trerrors = errors.ToArray();
        // ToArray lists the queue head first, so walking from the end puts the most recently
        // enqueued record at the top; each entry starts with a newline, leaving blank lines
        // between records.
        for (int i = trerrors.Length - 1; i >= 0; i--)
        {
            // Any queue element that is not a CallRecord makes this cast throw.
            CallRecord controlInfo = (CallRecord) trerrors[i];
            richTextBox1.Text += Environment.NewLine;
            richTextBox1.Text += controlInfo.City;
            richTextBox1.Text += Environment.NewLine;
            richTextBox1.Text += controlInfo.Phone;
            richTextBox1.Text += Environment.NewLine;
        }
    }

    private void close_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void QueueViewerDialog_Load(object sender, System.EventArgs e)
    {
    }

    private void okbtn_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        okbtn = new Button();
        richTextBox1 = new RichTextBox();
        SuspendLayout();
        // 
        // okbtn
        // 
        okbtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        okbtn.BackColor = Color.White;
        okbtn.DialogResult = DialogResult.OK;
        okbtn.Font = new Font(ResourceStrings.Lookup(507007745), 12f, FontStyle.Bold);
        okbtn.Location = new Point(127, 275);
        okbtn.Name = ResourceStrings.Lookup(507082984);
        okbtn.Size = new Size(148, 51);
        okbtn.TabIndex = 0;
        okbtn.Text = ResourceStrings.Lookup(507459743);
        okbtn.UseVisualStyleBackColor = false;
        okbtn.Click += new EventHandler(okbtn_Click);
        // 
        // richTextBox1
        // 
        richTextBox1.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        richTextBox1.Location = new Point(38, 12);
        richTextBox1.Name = ResourceStrings.Lookup(507459724);
        richTextBox1.ReadOnly = true;
        richTextBox1.Size = new Size(313, 257);
        richTextBox1.TabIndex = 1;
        richTextBox1.Text = string.Empty;
        // 
        // QueueViewerDialog
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.CornflowerBlue;
        ClientSize = new Size(381, 335);
        ControlBox = false;
        Controls.Add(richTextBox1);
        Controls.Add(okbtn);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Name = ResourceStrings.Lookup(507459773);
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = ResourceStrings.Lookup(507459799);
        TopMost = true;
        Load += new EventHandler(QueueViewerDialog_Load);
        ResumeLayout(false);
    }
}
