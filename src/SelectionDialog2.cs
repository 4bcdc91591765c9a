using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks which safe of the current level the pending invoices are posted to (MainForm19). The
/// list is the one MainForm18 fills its payment combos with (parties of type 1 of the current
/// level). The choice is read from the static SelectedId after ShowDialog: the chosen safe's id,
/// or -1 when the user closed the dialog without choosing.
/// </summary>
public sealed class SelectionDialog2 : Form
{
	public static int SelectedId = -1;

	private IContainer components = null;

	private ComboBox nameComboBox;

	private ComboBox idComboBox;

	private Button okButton;

	private Button cancelButton;

	public SelectionDialog2()
	{
		InitializeComponent();
		SelectedId = -1;
		CredentialReader reader = new CredentialReader();
		// Names and ids are added in the same order, so one index names the same safe in both.
		foreach (Customer safe in reader.GetCustomers(EntryRepository.GetCurrentLevel(), 1))
		{
			nameComboBox.Items.Add(safe.Name);
			idComboBox.Items.Add(safe.Id);
		}
	}

	private void OkButtonClick(object sender, EventArgs e)
	{
		if (nameComboBox.SelectedIndex == -1)
		{
			nameComboBox.Focus();
			return;
		}
		SelectedId = (int)idComboBox.Items[nameComboBox.SelectedIndex];
		base.DialogResult = DialogResult.OK;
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
		nameComboBox = new ComboBox();
		idComboBox = new ComboBox();
		okButton = new Button();
		cancelButton = new Button();
		base.SuspendLayout();
		nameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		nameComboBox.Font = new Font("Tahoma", 11.0f);
		nameComboBox.Location = new Point(20, 18);
		nameComboBox.Name = "nameComboBox";
		nameComboBox.Size = new Size(250, 26);
		nameComboBox.TabIndex = 0;
		idComboBox.Location = new Point(20, 18);
		idComboBox.Name = "idComboBox";
		idComboBox.Size = new Size(60, 21);
		idComboBox.Visible = false;
		okButton.Font = new Font("Tahoma", 11.0f);
		okButton.Location = new Point(150, 60);
		okButton.Name = "okButton";
		okButton.Size = new Size(110, 32);
		okButton.TabIndex = 1;
		okButton.Text = "موافق";
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += OkButtonClick;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Font = new Font("Tahoma", 11.0f);
		cancelButton.Location = new Point(30, 60);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new Size(110, 32);
		cancelButton.TabIndex = 2;
		cancelButton.Text = "إلغاء";
		cancelButton.UseVisualStyleBackColor = true;
		base.AcceptButton = okButton;
		base.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = cancelButton;
		base.ClientSize = new Size(290, 106);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		base.Controls.Add(idComboBox);
		base.Controls.Add(nameComboBox);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "SelectionDialog2";
		RightToLeft = RightToLeft.Yes;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		base.ResumeLayout(false);
	}
}
