using System.Drawing;
using System.Windows.Forms;
using System;

public sealed class AccountSecurityForm : PersistentChildForm
{
	private System.ComponentModel.IContainer components;
	private Button changeUserPasswordButton;
	private TextBox oldUserPasswordBox;
	private TextBox newUserPasswordBox;
	private TextBox confirmUserPasswordBox;
	private Label oldUserPasswordLabel;
	private Label newUserPasswordLabel;
	private Label confirmUserPasswordLabel;
	private Label confirmGuardPasswordLabel;
	private Label newGuardPasswordLabel;
	private Label oldGuardPasswordLabel;
	private TextBox confirmGuardPasswordBox;
	private TextBox newGuardPasswordBox;
	private TextBox oldGuardPasswordBox;
	private Button changeGuardPasswordButton;
	private Label statusLabel;
	private TabControl passwordTabs;
	private TabPage userPasswordPage;
	private TabPage guardPasswordPage;
	private Button closeButton;
	private Label titleLabel;
	private Label hintLabel;

	public AccountSecurityForm(Selvaria.Main host)
	{
		MainHost = host;
		this.InitializeComponent();
	}

	public void HandleServerResponse(string[] response)
	{
		object lockObject = saveLock;
		lock (lockObject)
		{
			statusLabel.Text = "Ошибка: " + response[3];
			if (response[1].Contains("Смена пароля") && !response[1].Contains("Смена пароля охранника") && response[2].Contains("Старый пароль"))
			{
				ConfigStore.Role = response[4];
			}
			if (response[1].Contains("Смена пароля охранника") && response[2].Contains("Старый пароль"))
			{
				ConfigStore.Category = response[4];
			}
		}
	}

	private void OnChangeUserPasswordClick(object sender, EventArgs e)
	{
		string message = string.Empty;
		if (XorHexCodec.XorHexEncode(oldUserPasswordBox.Text) != ConfigStore.Role)
		{
			message = "Неправильный старый пароль пользователя";
		}
		string strengthMessage;
		if (!ValidatePasswordStrength(newUserPasswordBox.Text.Trim(), out strengthMessage))
		{
			statusLabel.Text = strengthMessage;
			return;
		}
		if (newUserPasswordBox.Text != confirmUserPasswordBox.Text)
		{
			message = "Пароли не совпадают";
		}
		if (newUserPasswordBox.Text == oldUserPasswordBox.Text)
		{
			message = "Старый и новый пароли одинаковые";
		}
		statusLabel.Text = message;
		if (message == string.Empty)
		{
			statusLabel.Text = string.Empty;
			MainHost.SendQueued(string.Format("Insert UserPass e1={0} and e2={1} et=0 eu={2} ev={3} eww={4}", new object[]
			{
				ConfigStore.SourceName,
				ConfigStore.Mode,
				XorHexCodec.XorHexEncode(newUserPasswordBox.Text),
				XorHexCodec.XorHexEncode(confirmUserPasswordBox.Text),
				XorHexCodec.XorHexEncode(oldUserPasswordBox.Text)
			}));
		}
	}

	private void OnOldUserPasswordTextChanged(object sender, EventArgs e)
	{
	}

	public static bool ValidatePasswordStrength(string password, out string message)
	{
		message = string.Empty;
		if (password == null || password.Trim().Length == 0)
		{
			message = "Пароль не может быть пустым";
			return false;
		}
		if (password.Length < 8)
		{
			message = "Пароль не может быть короче 8 символов";
			return false;
		}
		bool hasUpper = false;
		bool hasLower = false;
		bool hasDigit = false;
		foreach (char c in password)
		{
			if (c >= 'A' && c <= 'Z')
			{
				hasUpper = true;
			}
			else if (c >= 'a' && c <= 'z')
			{
				hasLower = true;
			}
			else if (c >= '0' && c <= '9')
			{
				hasDigit = true;
			}
		}
		if (!hasUpper)
		{
			message = "Пароль должен содержать буквы верхнего регистра";
			return false;
		}
		if (!hasLower)
		{
			message = "Пароль должен содержать буквы нижнего регистра";
			return false;
		}
		if (!hasDigit)
		{
			message = "Пароль должен содержать цифры";
			return false;
		}
		message = "Ok";
		return true;
	}

	private void OnChangeGuardPasswordClick(object sender, EventArgs e)
	{
		string message = "Ok";
		if (XorHexCodec.XorHexEncode(oldGuardPasswordBox.Text) != ConfigStore.Category)
		{
			message = "Неправильный старый пароль охранника";
		}
		if (newGuardPasswordBox.Text.Trim().Length != 4)
		{
			message = "Длина пароля не может быть меньше 4 символов";
		}
		if (newGuardPasswordBox.Text != confirmGuardPasswordBox.Text)
		{
			message = "Пароли не совпадают";
		}
		if (oldGuardPasswordBox.Text == newGuardPasswordBox.Text)
		{
			message = "Старый и новый пароли одинаковые";
		}
		statusLabel.Text = message;
		if (message == "Ok")
		{
			MainHost.SendQueued(string.Format("Insert UserPass e1={0} and e2={1} et=0 eu={2} ev={3} eww={4}", new object[]
			{
				ConfigStore.SourceName,
				ConfigStore.Mode,
				XorHexCodec.XorHexEncode(newGuardPasswordBox.Text),
				XorHexCodec.XorHexEncode(confirmGuardPasswordBox.Text),
				XorHexCodec.XorHexEncode(oldGuardPasswordBox.Text)
			}));
		}
	}

	private void OnFormPaint(object sender, PaintEventArgs e)
	{
		Selvaria.Main.PaintPanelBackground(sender, e);
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		ApplyTextBoxState(null, changeUserPasswordButton);
		changeGuardPasswordButton.BackColor = changeUserPasswordButton.BackColor;
		changeGuardPasswordButton.ForeColor = changeUserPasswordButton.ForeColor;
		if (ConfigStore.Mode == "SystemRequest")
		{
			guardPasswordPage.Visible = false;
		}
	}

	private void OnTabChanged(object sender, EventArgs e)
	{
		statusLabel.Text = string.Empty;
		if (passwordTabs.SelectedIndex == 0)
		{
			titleLabel.Text = "Смена пароля";
			hintLabel.Visible = true;
			return;
		}
		titleLabel.Text = "Смена пароля охранника";
		hintLabel.Visible = false;
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		this.Hide();
	}

	private void OnHintClick(object sender, EventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.changeUserPasswordButton = new Button();
		this.oldUserPasswordBox = new TextBox();
		this.newUserPasswordBox = new TextBox();
		this.confirmUserPasswordBox = new TextBox();
		this.oldUserPasswordLabel = new Label();
		this.newUserPasswordLabel = new Label();
		this.confirmUserPasswordLabel = new Label();
		this.confirmGuardPasswordLabel = new Label();
		this.newGuardPasswordLabel = new Label();
		this.oldGuardPasswordLabel = new Label();
		this.confirmGuardPasswordBox = new TextBox();
		this.newGuardPasswordBox = new TextBox();
		this.oldGuardPasswordBox = new TextBox();
		this.changeGuardPasswordButton = new Button();
		this.statusLabel = new Label();
		this.passwordTabs = new TabControl();
		this.userPasswordPage = new TabPage();
		this.guardPasswordPage = new TabPage();
		this.closeButton = new Button();
		this.titleLabel = new Label();
		this.hintLabel = new Label();
		this.passwordTabs.SuspendLayout();
		this.userPasswordPage.SuspendLayout();
		this.guardPasswordPage.SuspendLayout();
		base.SuspendLayout();
		this.changeUserPasswordButton.BackColor = Color.Transparent;
		this.changeUserPasswordButton.Font = new Font("Arial", 8.25f, FontStyle.Bold);
		this.changeUserPasswordButton.Location = new Point(136, 111);
		this.changeUserPasswordButton.Name = "bbj";
		this.changeUserPasswordButton.Size = new Size(118, 23);
		this.changeUserPasswordButton.TabIndex = 4;
		this.changeUserPasswordButton.Text = "Выполнить";
		this.changeUserPasswordButton.UseVisualStyleBackColor = false;
		this.changeUserPasswordButton.Click += new EventHandler(this.OnChangeUserPasswordClick);
		this.oldUserPasswordBox.Location = new Point(136, 39);
		this.oldUserPasswordBox.MaxLength = 16;
		this.oldUserPasswordBox.Name = "bbk";
		this.oldUserPasswordBox.PasswordChar = '*';
		this.oldUserPasswordBox.Size = new Size(150, 20);
		this.oldUserPasswordBox.TabIndex = 1;
		this.oldUserPasswordBox.TextChanged += new EventHandler(this.OnOldUserPasswordTextChanged);
		this.newUserPasswordBox.Location = new Point(136, 59);
		this.newUserPasswordBox.MaxLength = 16;
		this.newUserPasswordBox.Name = "bbl";
		this.newUserPasswordBox.PasswordChar = '*';
		this.newUserPasswordBox.Size = new Size(150, 20);
		this.newUserPasswordBox.TabIndex = 2;
		this.confirmUserPasswordBox.Location = new Point(136, 79);
		this.confirmUserPasswordBox.MaxLength = 16;
		this.confirmUserPasswordBox.Name = "bbm";
		this.confirmUserPasswordBox.PasswordChar = '*';
		this.confirmUserPasswordBox.Size = new Size(150, 20);
		this.confirmUserPasswordBox.TabIndex = 3;
		this.oldUserPasswordLabel.AutoSize = true;
		this.oldUserPasswordLabel.BackColor = Color.Transparent;
		this.oldUserPasswordLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.oldUserPasswordLabel.Location = new Point(8, 43);
		this.oldUserPasswordLabel.Name = "bcq";
		this.oldUserPasswordLabel.Size = new Size(120, 15);
		this.oldUserPasswordLabel.TabIndex = 9;
		this.oldUserPasswordLabel.Text = "Старый пароль:";
		this.newUserPasswordLabel.AutoSize = true;
		this.newUserPasswordLabel.BackColor = Color.Transparent;
		this.newUserPasswordLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.newUserPasswordLabel.Location = new Point(8, 63);
		this.newUserPasswordLabel.Name = "bcr";
		this.newUserPasswordLabel.Size = new Size(101, 15);
		this.newUserPasswordLabel.TabIndex = 9;
		this.newUserPasswordLabel.Text = "Новый пароль:";
		this.confirmUserPasswordLabel.AutoSize = true;
		this.confirmUserPasswordLabel.BackColor = Color.Transparent;
		this.confirmUserPasswordLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.confirmUserPasswordLabel.Location = new Point(8, 83);
		this.confirmUserPasswordLabel.Name = "bcs";
		this.confirmUserPasswordLabel.Size = new Size(123, 15);
		this.confirmUserPasswordLabel.TabIndex = 9;
		this.confirmUserPasswordLabel.Text = "Еще раз (новый):";
		this.confirmGuardPasswordLabel.AutoSize = true;
		this.confirmGuardPasswordLabel.BackColor = Color.Transparent;
		this.confirmGuardPasswordLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.confirmGuardPasswordLabel.Location = new Point(25, 83);
		this.confirmGuardPasswordLabel.Name = "bbr";
		this.confirmGuardPasswordLabel.Size = new Size(82, 15);
		this.confirmGuardPasswordLabel.TabIndex = 18;
		this.confirmGuardPasswordLabel.Text = "Еще раз (нов):";
		this.newGuardPasswordLabel.AutoSize = true;
		this.newGuardPasswordLabel.BackColor = Color.Transparent;
		this.newGuardPasswordLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.newGuardPasswordLabel.Location = new Point(25, 63);
		this.newGuardPasswordLabel.Name = "bbs";
		this.newGuardPasswordLabel.Size = new Size(60, 15);
		this.newGuardPasswordLabel.TabIndex = 17;
		this.newGuardPasswordLabel.Text = "Новый:";
		this.oldGuardPasswordLabel.AutoSize = true;
		this.oldGuardPasswordLabel.BackColor = Color.Transparent;
		this.oldGuardPasswordLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.oldGuardPasswordLabel.Location = new Point(25, 43);
		this.oldGuardPasswordLabel.Name = "bbt";
		this.oldGuardPasswordLabel.Size = new Size(79, 15);
		this.oldGuardPasswordLabel.TabIndex = 16;
		this.oldGuardPasswordLabel.Text = "Старый пароль:";
		this.confirmGuardPasswordBox.Location = new Point(120, 79);
		this.confirmGuardPasswordBox.MaxLength = 4;
		this.confirmGuardPasswordBox.Name = "bbu";
		this.confirmGuardPasswordBox.PasswordChar = '*';
		this.confirmGuardPasswordBox.Size = new Size(150, 20);
		this.confirmGuardPasswordBox.TabIndex = 15;
		this.newGuardPasswordBox.Location = new Point(120, 59);
		this.newGuardPasswordBox.MaxLength = 4;
		this.newGuardPasswordBox.Name = "bbv";
		this.newGuardPasswordBox.PasswordChar = '*';
		this.newGuardPasswordBox.Size = new Size(150, 20);
		this.newGuardPasswordBox.TabIndex = 14;
		this.oldGuardPasswordBox.Location = new Point(120, 39);
		this.oldGuardPasswordBox.MaxLength = 4;
		this.oldGuardPasswordBox.Name = "bbw";
		this.oldGuardPasswordBox.PasswordChar = '*';
		this.oldGuardPasswordBox.Size = new Size(150, 20);
		this.oldGuardPasswordBox.TabIndex = 13;
		this.changeGuardPasswordButton.BackColor = Color.Transparent;
		this.changeGuardPasswordButton.Font = new Font("Arial", 8.25f, FontStyle.Bold);
		this.changeGuardPasswordButton.Location = new Point(120, 111);
		this.changeGuardPasswordButton.Name = "bbx";
		this.changeGuardPasswordButton.Size = new Size(118, 23);
		this.changeGuardPasswordButton.TabIndex = 22;
		this.changeGuardPasswordButton.Text = "Выполнить";
		this.changeGuardPasswordButton.UseVisualStyleBackColor = false;
		this.changeGuardPasswordButton.Click += new EventHandler(this.OnChangeGuardPasswordClick);
		this.statusLabel.Dock = DockStyle.Bottom;
		this.statusLabel.Location = new Point(0, 356);
		this.statusLabel.Name = "bby";
		this.statusLabel.Size = new Size(412, 13);
		this.statusLabel.TabIndex = 23;
		this.statusLabel.Text = "Ошибка!";
		this.passwordTabs.Controls.Add(this.userPasswordPage);
		this.passwordTabs.Controls.Add(this.guardPasswordPage);
		this.passwordTabs.Dock = DockStyle.Top;
		this.passwordTabs.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.passwordTabs.Location = new Point(0, 50);
		this.passwordTabs.Name = "bdb";
		this.passwordTabs.SelectedIndex = 0;
		this.passwordTabs.Size = new Size(412, 187);
		this.passwordTabs.TabIndex = 26;
		this.passwordTabs.SelectedIndexChanged += new EventHandler(this.OnTabChanged);
		this.userPasswordPage.BackColor = SystemColors.ControlLightLight;
		this.userPasswordPage.Controls.Add(this.oldUserPasswordLabel);
		this.userPasswordPage.Controls.Add(this.changeUserPasswordButton);
		this.userPasswordPage.Controls.Add(this.oldUserPasswordBox);
		this.userPasswordPage.Controls.Add(this.newUserPasswordBox);
		this.userPasswordPage.Controls.Add(this.confirmUserPasswordBox);
		this.userPasswordPage.Controls.Add(this.confirmUserPasswordLabel);
		this.userPasswordPage.Controls.Add(this.newUserPasswordLabel);
		this.userPasswordPage.Location = new Point(4, 22);
		this.userPasswordPage.Name = "bdc";
		this.userPasswordPage.Padding = new Padding(3);
		this.userPasswordPage.Size = new Size(404, 161);
		this.userPasswordPage.TabIndex = 0;
		this.userPasswordPage.Text = "  Пароль пользователя  ";
		this.guardPasswordPage.BackColor = SystemColors.ControlLightLight;
		this.guardPasswordPage.Controls.Add(this.oldGuardPasswordLabel);
		this.guardPasswordPage.Controls.Add(this.oldGuardPasswordBox);
		this.guardPasswordPage.Controls.Add(this.confirmGuardPasswordLabel);
		this.guardPasswordPage.Controls.Add(this.newGuardPasswordBox);
		this.guardPasswordPage.Controls.Add(this.newGuardPasswordLabel);
		this.guardPasswordPage.Controls.Add(this.changeGuardPasswordButton);
		this.guardPasswordPage.Controls.Add(this.confirmGuardPasswordBox);
		this.guardPasswordPage.Location = new Point(4, 22);
		this.guardPasswordPage.Name = "bdd";
		this.guardPasswordPage.Padding = new Padding(3);
		this.guardPasswordPage.Size = new Size(404, 161);
		this.guardPasswordPage.TabIndex = 1;
		this.guardPasswordPage.Text = "  Пароль охранника  ";
		this.closeButton.FlatAppearance.BorderSize = 0;
		this.closeButton.Font = new Font("Arial", 6f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.closeButton.ForeColor = Color.DarkRed;
		this.closeButton.Location = new Point(389, 5);
		this.closeButton.Margin = new Padding(0);
		this.closeButton.Name = "bgxa";
		this.closeButton.Size = new Size(15, 16);
		this.closeButton.TabIndex = 53;
		this.closeButton.Text = "X";
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += new EventHandler(this.OnCloseClick);
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Font = new Font("Arial", 21f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Name = "bgwz";
		this.titleLabel.Size = new Size(412, 50);
		this.titleLabel.TabIndex = 52;
		this.titleLabel.Text = "Смена пароля";
		this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.hintLabel.Dock = DockStyle.Bottom;
		this.hintLabel.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.hintLabel.Location = new Point(0, 243);
		this.hintLabel.Name = "bdg";
		this.hintLabel.Size = new Size(412, 113);
		this.hintLabel.TabIndex = 54;
		this.hintLabel.Text = StringTable.px(-1758696790);
		this.hintLabel.Click += new EventHandler(this.OnHintClick);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = SystemColors.ControlLightLight;
		base.ClientSize = new Size(412, 369);
		base.Controls.Add(this.hintLabel);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.passwordTabs);
		base.Controls.Add(this.statusLabel);
		base.Controls.Add(this.titleLabel);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Name = "bdq";
		this.Text = "Смена пароля";
		base.Load += new EventHandler(this.OnFormLoad);
		base.Paint += new PaintEventHandler(this.OnFormPaint);
		this.passwordTabs.ResumeLayout(false);
		this.userPasswordPage.ResumeLayout(false);
		this.userPasswordPage.PerformLayout();
		this.guardPasswordPage.ResumeLayout(false);
		this.guardPasswordPage.PerformLayout();
		base.ResumeLayout(false);
	}
}
