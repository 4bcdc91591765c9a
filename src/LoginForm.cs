using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The sign-in that MainForm6.Login shows. It lists the user names of the current level
/// (ItemGateway.GetAllNames) and checks the name and password with ItemGateway.Authenticate, which
/// sets the mode to the user's id on success and to 0 otherwise. The mode is cleared when the
/// dialog opens, so closing it without a successful sign-in leaves mode 0 and Login ends the
/// program.
/// </summary>
public sealed class LoginForm : Form
{
	private IContainer components = null;

	private Label nameLabel;

	private ComboBox nameComboBox;

	private Label passwordLabel;

	private TextBox passwordBox;

	private Button okButton;

	private Button cancelButton;

	public LoginForm()
	{
		InitializeComponent();
		ItemGateway.SetMode(0);
		nameComboBox.Items.AddRange(new ItemGateway().GetAllNames());
		if (nameComboBox.Items.Count > 0)
		{
			// A DropDownList accepts no free text, so the first name is preselected. With no
			// names, Text stays empty and that empty name goes to Authenticate.
			nameComboBox.SelectedIndex = 0;
		}
	}

	private void OkButtonClick(object sender, EventArgs e)
	{
		if (new ItemGateway().Authenticate(nameComboBox.Text, passwordBox.Text))
		{
			base.DialogResult = DialogResult.OK;
			Close();
		}
		else
		{
			MessageBox.Show(ResourceStrings.Lookup(507006931));
			// The wrong password is selected so the next keystrokes replace it. The dialog stays
			// open for another try.
			passwordBox.SelectAll();
			passwordBox.Focus();
		}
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
		nameLabel = new Label();
		nameComboBox = new ComboBox();
		passwordLabel = new Label();
		passwordBox = new TextBox();
		okButton = new Button();
		cancelButton = new Button();
		base.SuspendLayout();
		nameLabel.AutoSize = true;
		nameLabel.Font = new Font("Tahoma", 11.0f);
		nameLabel.Location = new Point(230, 22);
		nameLabel.Name = "nameLabel";
		nameLabel.TabIndex = 0;
		nameLabel.Text = "المستخدم";
		nameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		nameComboBox.Font = new Font("Tahoma", 11.0f);
		nameComboBox.Location = new Point(20, 19);
		nameComboBox.Name = "nameComboBox";
		nameComboBox.Size = new Size(200, 25);
		nameComboBox.TabIndex = 1;
		passwordLabel.AutoSize = true;
		passwordLabel.Font = new Font("Tahoma", 11.0f);
		passwordLabel.Location = new Point(230, 60);
		passwordLabel.Name = "passwordLabel";
		passwordLabel.TabIndex = 2;
		passwordLabel.Text = "كلمة المرور";
		passwordBox.Font = new Font("Tahoma", 11.0f);
		passwordBox.Location = new Point(20, 57);
		passwordBox.Name = "passwordBox";
		passwordBox.Size = new Size(200, 25);
		passwordBox.TabIndex = 3;
		passwordBox.UseSystemPasswordChar = true;
		okButton.Font = new Font("Tahoma", 11.0f);
		okButton.Location = new Point(170, 100);
		okButton.Name = "okButton";
		okButton.Size = new Size(90, 30);
		okButton.TabIndex = 4;
		okButton.Text = "دخول";
		okButton.Click += new EventHandler(OkButtonClick);
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Font = new Font("Tahoma", 11.0f);
		cancelButton.Location = new Point(60, 100);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new Size(90, 30);
		cancelButton.TabIndex = 5;
		cancelButton.Text = "خروج";
		base.AcceptButton = okButton;
		base.CancelButton = cancelButton;
		base.ClientSize = new Size(330, 150);
		base.Controls.Add(nameLabel);
		base.Controls.Add(nameComboBox);
		base.Controls.Add(passwordLabel);
		base.Controls.Add(passwordBox);
		base.Controls.Add(okButton);
		base.Controls.Add(cancelButton);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "LoginForm";
		base.StartPosition = FormStartPosition.CenterScreen;
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
