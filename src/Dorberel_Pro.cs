using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;
using Microsoft.VisualBasic;

public sealed class StartupForm : Form
{
	public StartupForm()
	{
		this.Visible = false;
		InitializeComponent();
	}

	private void StartupForm_Load(System.Object sender, System.EventArgs e)
	{ 
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(StartupForm_FormClosing); 

		LicenseChecker checker = new LicenseChecker();
		serialLabel.Text = checker.ReadSerial();

		if(ValidateLicense())	
		{
			WindowState = FormWindowState.Normal;
			this.Location = new Point((Screen.AllScreens[0].Bounds.Width - this.Width)/2,(Screen.AllScreens[0].Bounds.Height - this.Height)/2); 
			this.Visible = true;
		}
	}
	
	private void StartupForm_FormClosing(System.Object sender, FormClosingEventArgs e)
	{
		if(!allowClose) e.Cancel = true;
	}
	
	private void activateButton_Click(Object sender, System.EventArgs e)
	{ 
		if(keyTextBox.Text.Trim() == string.Empty){
			MessageBox.Show(ResourceStrings.Lookup(507497078));
		}
		else 
		{
			ReversedStringStore store = new ReversedStringStore();
			store.SaveReversed(keyTextBox.Text);
			LicenseChecker checker = new LicenseChecker();
			string attemptsText = ResourceStrings.Lookup(507010920);
			int maxAttempts = 4;
			maxAttempts = int.Parse(attemptsText);
			int result = checker.CompareSerial();
			switch(result)
			{
				case -1:
					AttemptsForm lowerForm = new AttemptsForm(attemptCount);
					lowerForm.ShowDialog();
				break;
				case 1:
					AttemptsForm higherForm = new AttemptsForm(attemptCount);
					higherForm.ShowDialog();
				break;
				default :
					MessageForm messageForm = new MessageForm();
					messageForm.ShowDialog();
					allowClose = true;
					Application.Exit();
				break;
			}
			attemptCount++;
			switch(attemptCount)
			{
				case 4:
					allowClose = true;
					Application.Exit();
				break;
				default : 
					allowClose = false;
				break;
			}
		}
	}
	
	protected bool ValidateLicense()
	{
		LicenseChecker checker = new LicenseChecker();
		string attemptsText = ResourceStrings.Lookup(507010920);
		int maxAttempts = 4;
		maxAttempts = int.Parse(attemptsText);
		int result = checker.CompareSerial();
		switch(result)
		{
			case 1:
				return true;
			case -1: 
				return true;
			case 2:
				return true;
			default :
				allowClose = true;
				Close();
				return false;
		}
	}
	
	private void exitButton_Click(System.Object sender, System.EventArgs e)
	{
		allowClose = true;
		Application.Exit();
	}

	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if(disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		serialLabel = new System.Windows.Forms.Label();
		activateButton = new System.Windows.Forms.Button();
		keyTextBox = new System.Windows.Forms.TextBox();
		exitButton = new System.Windows.Forms.Button();
		serialCaptionLabel = new System.Windows.Forms.Label();
		keyCaptionLabel = new System.Windows.Forms.Label();
		titleLabel = new System.Windows.Forms.Label();
		subtitleLabel = new System.Windows.Forms.Label();
		noteLabel = new System.Windows.Forms.Label();
		this.SuspendLayout();
		serialLabel.AutoSize = true;
		serialLabel.BackColor = System.Drawing.Color.Transparent;
		serialLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 13f);
		serialLabel.Location = new System.Drawing.Point(330, 259);
		serialLabel.Name = ResourceStrings.Lookup(507007306);
		serialLabel.Size = new System.Drawing.Size(56, 22);
		serialLabel.TabIndex = 1;
		serialLabel.Text = ResourceStrings.Lookup(507007306);
		activateButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		activateButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 13f);
		activateButton.Location = new System.Drawing.Point(325, 345);
		activateButton.Name = ResourceStrings.Lookup(507497151);
		activateButton.Size = new System.Drawing.Size(376, 39);
		activateButton.TabIndex = 1;
		activateButton.Text = ResourceStrings.Lookup(507497120);
		activateButton.UseVisualStyleBackColor = true;
		activateButton.Click += new System.EventHandler(activateButton_Click);
		keyTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 13f);
		keyTextBox.Location = new System.Drawing.Point(325, 302);
		keyTextBox.Name = ResourceStrings.Lookup(506987548);
		keyTextBox.Size = new System.Drawing.Size(258, 28);
		keyTextBox.TabIndex = 0;
		keyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		exitButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 13f);
		exitButton.Location = new System.Drawing.Point(428, 428);
		exitButton.Name = ResourceStrings.Lookup(507497169);
		exitButton.Size = new System.Drawing.Size(132, 43);
		exitButton.TabIndex = 5;
		exitButton.Text = ResourceStrings.Lookup(507049339);
		exitButton.UseVisualStyleBackColor = true;
		exitButton.Click += new System.EventHandler(exitButton_Click);
		serialCaptionLabel.AutoSize = true;
		serialCaptionLabel.BackColor = System.Drawing.Color.Transparent;
		serialCaptionLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 13f);
		serialCaptionLabel.Location = new System.Drawing.Point(601, 259);
		serialCaptionLabel.Name = ResourceStrings.Lookup(507007096);
		serialCaptionLabel.Size = new System.Drawing.Size(100, 22);
		serialCaptionLabel.TabIndex = 6;
		serialCaptionLabel.Text = ResourceStrings.Lookup(507497159);
		keyCaptionLabel.AutoSize = true;
		keyCaptionLabel.BackColor = System.Drawing.Color.Transparent;
		keyCaptionLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 13f);
		keyCaptionLabel.Location = new System.Drawing.Point(594, 302);
		keyCaptionLabel.Name = ResourceStrings.Lookup(507010775);
		keyCaptionLabel.Size = new System.Drawing.Size(107, 22);
		keyCaptionLabel.TabIndex = 7;
		keyCaptionLabel.Text = ResourceStrings.Lookup(507497188);
		titleLabel.AutoSize = true;
		titleLabel.BackColor = System.Drawing.Color.Transparent;
		titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 15f);
		titleLabel.ForeColor = System.Drawing.Color.Black;
		titleLabel.Location = new System.Drawing.Point(394, 183);
		titleLabel.Name = ResourceStrings.Lookup(507010761);
		titleLabel.Size = new System.Drawing.Size(217, 24);
		titleLabel.TabIndex = 8;
		titleLabel.Text = ResourceStrings.Lookup(507496729);
		subtitleLabel.AutoSize = true;
		subtitleLabel.BackColor = System.Drawing.Color.Transparent;
		subtitleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 15f);
		subtitleLabel.ForeColor = System.Drawing.Color.Black;
		subtitleLabel.Location = new System.Drawing.Point(401, 220);
		subtitleLabel.Name = ResourceStrings.Lookup(507005021);
		subtitleLabel.Size = new System.Drawing.Size(191, 24);
		subtitleLabel.TabIndex = 9;
		subtitleLabel.Text = ResourceStrings.Lookup(507496798);
		noteLabel.AutoSize = true;
		noteLabel.BackColor = System.Drawing.Color.Transparent;
		noteLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 13f);
		noteLabel.ForeColor = System.Drawing.Color.Black;
		noteLabel.Location = new System.Drawing.Point(356, 400);
		noteLabel.Name = ResourceStrings.Lookup(507005180);
		noteLabel.Size = new System.Drawing.Size(277, 22);
		noteLabel.TabIndex = 10;
		noteLabel.Text = ResourceStrings.Lookup(507496813);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = Color.White;
		this.BackgroundImage = ImageProvider.GetBitmap();
		this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ClientSize = new System.Drawing.Size(735, 512);
		this.ControlBox = false;
		this.Controls.Add(this.serialLabel);
		this.Controls.Add(this.noteLabel);
		this.Controls.Add(this.subtitleLabel);
		this.Controls.Add(this.titleLabel);
		this.Controls.Add(this.keyCaptionLabel);
		this.Controls.Add(this.exitButton);
		this.Controls.Add(this.keyTextBox);
		this.Controls.Add(this.activateButton);
		this.Controls.Add(this.serialCaptionLabel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Name = ResourceStrings.Lookup(507496916);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.Lookup(507496901);
		this.TopMost = true;
		this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
		this.Load += new System.EventHandler(StartupForm_Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	private System.Windows.Forms.Label serialLabel;
	private System.Windows.Forms.Button activateButton;
	private System.Windows.Forms.TextBox keyTextBox;
	private System.Windows.Forms.Button exitButton;
	private System.Windows.Forms.Label serialCaptionLabel;
	private System.Windows.Forms.Label keyCaptionLabel;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Label subtitleLabel;
	private System.Windows.Forms.Label noteLabel;
	private bool allowClose = false;
	private int attemptCount = 1;
	
	private System.ComponentModel.IContainer components = null;
}

internal sealed class SerialNumberReader
{
	public SerialNumberReader()
	{
	}
	
	public System.String ReadSerialNumber()
                        {
	System.String result = string.Empty;
	SerialDecoder decoder = new SerialDecoder();
	string[] firstSerials;
	firstSerials = new string[0];
	ManagementObjectSearcher firstSearcher = new ManagementObjectSearcher(ResourceStrings.Lookup(507496451));
	foreach(System.Management.ManagementObject item in firstSearcher.Get())
	{
		Array.Resize(ref firstSerials, firstSerials.Length + 1);
		firstSerials[firstSerials.Length-1] = item[ResourceStrings.Lookup(507446981)].ToString().Trim();
	}
	if(firstSerials.Length == 1)
	{
		return decoder.DecodeSerial(firstSerials[0]);
	}
	string[] secondSerials;
	secondSerials = new string[0];
	ManagementObjectSearcher secondSearcher = new ManagementObjectSearcher(ResourceStrings.Lookup(507496526));
	foreach(System.Management.ManagementObject item in secondSearcher.Get())
	{
		Array.Resize(ref secondSerials, secondSerials.Length + 1);
		secondSerials[secondSerials.Length-1] = item[ResourceStrings.Lookup(507446981)].ToString().Trim();
	}
	if(secondSerials.Length == 1)
	{
		return decoder.DecodeSerial(secondSerials[0]);
	}

	foreach(System.String first in firstSerials)
	{
		foreach(System.String second in secondSerials)
		{
			if(first == second)
			{
				return decoder.DecodeSerial(first);
			}
		}
	}
	return result;
}
}

internal sealed class SerialDecoder
{
	public SerialDecoder()
	{
	}
	
	public string DecodeSerial(string serial)
{
	string result = string.Empty;
	serial = serial.Trim();
	int length = Strings.Len(serial);
	if(length > 20)
	{
		for (int index = 1; index < serial.Length; index += 4)
		{
			string secondText = ResourceStrings.Lookup(507496474) + Strings.Mid(serial, index + 2, 2);
			string firstText = ResourceStrings.Lookup(507496474) + Strings.Mid(serial, index, 2);
			double secondCode = 0;
			double firstCode = 0;
			secondCode = Conversion.Val(secondText);
			firstCode = Conversion.Val(firstText);
			result = result + Strings.Chr((int)secondCode).ToString() + Strings.Chr((int)firstCode).ToString();
		}
	}
	else if(length == 20)
	{
		for (int index = 1; index < serial.Length; index += 2)
		{
			string secondText = ResourceStrings.Lookup(507496474) + Strings.Mid(serial, index + 1, 1);
			string firstText = ResourceStrings.Lookup(507496474) + Strings.Mid(serial, index, 1);
			double secondCode = 0;
			double firstCode = 0;
			secondCode = Conversion.Val(secondText);
			firstCode = Conversion.Val(firstText);
			result = result + Strings.Chr((int)secondCode).ToString() + Strings.Chr((int)firstCode).ToString();
		}
	}
	else
	{
		result = serial;
	}
	return result.Trim();
}
}

internal sealed class KeyGenerator
{
	public KeyGenerator()
	{
    }

	private KeyParts parts = default(KeyParts);
	public string GetKey()
	{
		BuildKey();
		return parts.Key;
	}
	public void BuildKey()
                        {
		SerialNumberReader reader = new SerialNumberReader();
		string serial = reader.ReadSerialNumber().Trim();
		string reversed = string.Empty;
		parts.Serial = serial;
		for (int index = serial.Length-1; index >= 0; index--)
		{
			reversed += ToAsciiCode(serial[index]);
		}
		parts.Reversed = reversed;
		string key = ComputeChecksum(ref reversed);
		reversed = reversed.Remove(reversed.Length - 2);
		reversed = reversed.Remove(0, 3);
		parts.Trimmed = reversed;
		parts.Key = key;
	}

	protected string ToAsciiCode(char character)
                        {
		string text = string.Empty;
		text = character.ToString();
		string code = string.Empty;
		code = Strings.Asc(text).ToString();
		text = code + ResourceStrings.Lookup(507496627) + character.ToString();
		return code;
	}
	
	protected string ComputeChecksum(ref string text)
                        {
		int maxLength = 0;
		string maxLengthText = ResourceStrings.Lookup(507496614);
		int.TryParse(maxLengthText, out maxLength);
		decimal number;
		number = new decimal();
		string head = text.Substring(0, text.Length - 5);
		decimal.TryParse(head, out number);
		decimal original = number;
		number *= new decimal(3);
		text = number.ToString();
		original += new decimal(4654664);
		number += new decimal(5879602164L);
		text = text + ResourceStrings.Lookup(507496623);
		string positionText = ResourceStrings.Lookup(507014084);
		int position = 0;
		int.TryParse(positionText, out position);
		text = text.Insert(position, ResourceStrings.Lookup(507014060));
		string result = string.Empty;
		if(text.Length > maxLength)
			result = text.Remove(maxLength);
		else
			result = text;
		text = number.ToString().Substring(0, 10);
		return result;
	}

	private struct KeyParts
	{
		public string Key;
		public string Serial;
		public string Reversed;
		public string Trimmed;
	}
}

internal sealed class LicenseChecker
{
	public LicenseChecker()
	{
	}
	
	public string ReadSerial()
                        {
		SerialNumberReader reader = new SerialNumberReader();
		return reader.ReadSerialNumber();
	}

	public int CompareSerial()
                        {
		ReversedStringStore store = new ReversedStringStore();
		int result = string.Compare(FetchKey(string.Empty), store.LoadReversed());
		switch(result)
		{
			case 1:
				return result;
			case 2:
				return result;
			case 3:
				return result;
			case 4:
				return result;
			default:
				return result;
		}
	}
		
	public string FetchKey(string fileName)
                        {
		KeyGenerator generator = new KeyGenerator();
		return generator.GetKey();
	}
}

internal sealed class UserRepository
{
	public UserRepository()
	{
     }

	private ReportDataCommand command = new ReportDataCommand();
	public bool IsNameAvailable(RateInfo user)
                        {
		command.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(506995373);
		command.myv();
		command.mys.ParameterName = ResourceStrings.Lookup(506994983);
		command.mys.Value = user.ContactName;
		command.myp.Parameters.Add(command.mys);
		command.myy();
		command.mys.ParameterName = ResourceStrings.Lookup(506995562);
		command.mys.Value = user.ContactId;
		command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = query;
        command.myr = command.myp.ExecuteReader();

		command.myr.Read();
		bool available = !command.myr.HasRows;
		command.myr.Close();
		return available;
	}
		
	public void SaveUser(RateInfo user)
                        {
		if(user.ContactId == 0)
			InsertUser(user);
		else
			UpdateUser(user);
	}

	private void InsertUser(RateInfo user)
                        {
		command.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(506994852);
		command.myv();
		command.mys.ParameterName = ResourceStrings.Lookup(506994983);
		command.mys.Value = user.ContactName;
		command.myp.Parameters.Add(command.mys);
		command.mza();
		command.mys.ParameterName = ResourceStrings.Lookup(506998586);
		command.mys.Value = user.Balance;
		command.myp.Parameters.Add(command.mys);
		command.myv();
		command.mys.ParameterName = ResourceStrings.Lookup(506998615);
		command.mys.Value = user.Email;
		command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = query;
        command.myp.ExecuteNonQuery();
    }

    private void UpdateUser(RateInfo user)
                        {
		command.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(506998616);
		command.myv();
		command.mys.ParameterName = ResourceStrings.Lookup(506994983);
		command.mys.Value = user.ContactName;
		command.myp.Parameters.Add(command.mys);
        command.mza();
        command.mys.ParameterName = ResourceStrings.Lookup(506998586);
        command.mys.Value = user.Balance;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = user.Email;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(506995562);
        command.mys.Value = user.ContactId;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = query;
        command.myp.ExecuteNonQuery();
    }

    public bool HasUser(int id)
                        {
        command.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(506995036);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(506995085);
        command.mys.Value = id;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = query;
        command.myr = command.myp.ExecuteReader();

		command.myr.Read();
		bool found = command.myr.HasRows;
		command.myr.Close();
		return found;
	}

	public void DeleteUser(int id)
                        {

		command.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(506995109);
		command.myy();
		command.mys.ParameterName = ResourceStrings.Lookup(506995085);
		command.mys.Value = id;
		command.myp.Parameters.Add(command.mys);
		command.myp.CommandText = query;
		command.myp.ExecuteNonQuery();
	}

	public RateInfo LoadUser(int id)
                        {
		command.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(506995178);
		command.myy();
		command.mys.ParameterName = ResourceStrings.Lookup(506995085);
		command.mys.Value = id;
		command.myp.Parameters.Add(command.mys);
		command.myp.CommandText = query;
		command.myr = command.myp.ExecuteReader();

        RateInfo user;
        user = new RateInfo();

        command.myr.Read();

        user.ContactId = int.Parse(command.myr[ResourceStrings.Lookup(506996125)].ToString());
        user.ContactName = command.myr[ResourceStrings.Lookup(506994782)].ToString();
        user.Balance = double.Parse(command.myr[ResourceStrings.Lookup(506994806)].ToString());
        user.Email = command.myr[ResourceStrings.Lookup(507007886)].ToString();
        user.IsActive = bool.Parse(command.myr[ResourceStrings.Lookup(507002982)].ToString());
        command.myr.Close();
		return user;
	}
		
	public RateInfo[] LoadAllUsers()
                        {
		RateInfo[] users = new RateInfo[0];

		command.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(506994786);
		command.myp.CommandText = query;
		command.myr = command.myp.ExecuteReader();
        while (command.myr.Read())
        {
            int count = users.Length;
            Array.Resize(ref users, count + 1);
            users[count].ContactId = int.Parse(command.myr[ResourceStrings.Lookup(506996125)].ToString());
            users[count].ContactName = command.myr[ResourceStrings.Lookup(506994782)].ToString();
            users[count].Balance = double.Parse(command.myr[ResourceStrings.Lookup(506994806)].ToString());
            users[count].Email = command.myr[ResourceStrings.Lookup(507007886)].ToString();
            users[count].IsActive = bool.Parse(command.myr[ResourceStrings.Lookup(507002982)].ToString());
        }

		command.myr.Close();
		return users;
	}
}
