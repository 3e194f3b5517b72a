/*
 * Shows a borderless notice dialog whose header labels, disclaimer text and optional logo are
 * filled on load from a pipe-delimited string in ConfigStore.NoticeText. The form refuses to close
 * until Accept is clicked. The DEMO button ends the whole process with exit code 1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class NoticeForm : Form
{    
   private System.ComponentModel.IContainer components;
   private System.Windows.Forms.Label titleLabel;
   private System.Windows.Forms.Label infoLabel;
   private System.Windows.Forms.Button acceptButton;
   private System.Windows.Forms.Label versionLabel;
   private System.Windows.Forms.Panel titlePanel;
   private Panel headerPanel;
   private System.Windows.Forms.Button demoButton;
   private Panel buttonPanel;
   private Label disclaimerTitleLabel;
   private Panel imagePanel;
   private RichTextBox disclaimerTextBox;
   /// <summary>
   /// Starts true, so HandleFormClosing cancels every close attempt; only OnAcceptClick clears it.
   /// </summary>
   private bool cancelClose = true;

   public NoticeForm()
   {
      InitializeComponent();
   }

   private void OnAcceptClick(object sender, System.EventArgs e)
   {
      // Must be cleared before Close, otherwise the FormClosing handler cancels this close as
      // well.
      cancelClose = false;

      Close();
   }

   private void ShowNotice(string notice)
   {
      // A null notice leaves the designer placeholder texts in the labels.
      if (notice == null) return;

      // Fields 2 through 9 are read, so the notice needs at least ten parts; fewer throw
      // IndexOutOfRangeException. Fields 0 and 1 are ignored.
      string[] parts = notice.Split(new char[] { '|' });

      infoLabel.Text     = string.Format("{0} {1}, {2}, {3}, {4}", parts[2], parts[3], parts[4], parts[5], parts[6]);
      titleLabel.Text    = ConfigStore.NoticeTitle;
      ConfigStore.Notes = parts[7]; 
      disclaimerTitleLabel.Text = parts[8].Replace(StringTable.px(-1758699661), StringTable.px(-1758699653)); 
      disclaimerTextBox.Text    = parts[9].Replace(StringTable.px(-1758699661), StringTable.px(-1758699653));

      disclaimerTextBox.AppendText(StringTable.px(-1758701549));

      if (Selvaria.Main.LogoImage != null)
      {
         imagePanel.BackgroundImage = Selvaria.Main.LogoImage; 
         imagePanel.BackgroundImageLayout = ImageLayout.Zoom; 
      }
   }

   private void OnFormLoad(object sender, System.EventArgs e)
   {
      versionLabel.Text = string.Format(StringTable.px(-1758699678), AppLauncher.SelectedTheme.Name, Selvaria.Main.AppVersion); 
      ShowNotice(ConfigStore.NoticeText);
   }

	private void OnFormPaint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
      GradientPainter.PaintGradientBackground(sender, e);
	}
	private void OnDemoClick(object sender, System.EventArgs e)
	{
      // Ends the process with code 1 instead of closing only this form.
      Environment.Exit(1);
	}
	private void HandleFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
      e.Cancel = cancelClose; 
	}
   protected override void Dispose(bool disposing)
   {
      if (disposing && (components != null))
      {
         components.Dispose();
      }
      base.Dispose(disposing);
   }
	private void InitializeComponent()
	{
		titleLabel = new System.Windows.Forms.Label();
		infoLabel = new System.Windows.Forms.Label();
		acceptButton = new System.Windows.Forms.Button();
		versionLabel = new System.Windows.Forms.Label();
		titlePanel = new System.Windows.Forms.Panel();
		headerPanel = new System.Windows.Forms.Panel();
		imagePanel = new System.Windows.Forms.Panel();
		demoButton = new System.Windows.Forms.Button();
		buttonPanel = new System.Windows.Forms.Panel();
		disclaimerTitleLabel = new System.Windows.Forms.Label();
		disclaimerTextBox = new System.Windows.Forms.RichTextBox();
		titlePanel.SuspendLayout();
		headerPanel.SuspendLayout();
		buttonPanel.SuspendLayout();
		SuspendLayout();
		// 
		// nk_Label1
		// 
		titleLabel.BackColor = System.Drawing.Color.Transparent;
		titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
		titleLabel.ForeColor = System.Drawing.Color.Blue;
		titleLabel.Location = new System.Drawing.Point(0, 0);
		titleLabel.Name = "nk_Label1";
		titleLabel.Size = new System.Drawing.Size(396, 30);
		titleLabel.TabIndex = 0;
		titleLabel.Text = "xf_Label2";
		titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// nk_Label2
		// 
		infoLabel.BackColor = System.Drawing.Color.Transparent;
		infoLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
		infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
		infoLabel.Location = new System.Drawing.Point(0, 30);
		infoLabel.Name = "nk_Label2";
		infoLabel.Size = new System.Drawing.Size(396, 48);
		infoLabel.TabIndex = 1;
		infoLabel.Text = "xf_Label2";
		infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// xf_btnAccept
		// 
		acceptButton.BackColor = System.Drawing.Color.Transparent;
		acceptButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
		acceptButton.Location = new System.Drawing.Point(530, 4);
		acceptButton.Name = "xf_btnAccept";
		acceptButton.Size = new System.Drawing.Size(75, 21);
		acceptButton.TabIndex = 2;
		acceptButton.Text = "Accept";
		acceptButton.UseVisualStyleBackColor = false;
		acceptButton.Click += new System.EventHandler(OnAcceptClick);
		// 
		// xf_Label4
		// 
		versionLabel.BackColor = System.Drawing.Color.Transparent;
		versionLabel.Dock = System.Windows.Forms.DockStyle.Right;
		versionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
		versionLabel.Location = new System.Drawing.Point(580, 0);
		versionLabel.Name = "xf_Label4";
		versionLabel.Size = new System.Drawing.Size(163, 78);
		versionLabel.TabIndex = 8;
		versionLabel.Text = "xf_Label4";
		// 
		// xf_panTitle
		// 
		titlePanel.BackColor = System.Drawing.Color.White;
		titlePanel.Controls.Add(headerPanel);
		titlePanel.Controls.Add(imagePanel);
		titlePanel.Controls.Add(versionLabel);
		titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
		titlePanel.Location = new System.Drawing.Point(0, 0);
		titlePanel.Name = "xf_panTitle";
		titlePanel.Size = new System.Drawing.Size(743, 78);
		titlePanel.TabIndex = 11;
		// 
		// panel1
		// 
		headerPanel.Controls.Add(infoLabel);
		headerPanel.Controls.Add(titleLabel);
		headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		headerPanel.Location = new System.Drawing.Point(184, 0);
		headerPanel.Name = "panel1";
		headerPanel.Size = new System.Drawing.Size(396, 78);
		headerPanel.TabIndex = 12;
		// 
		// panImage
		// 
		imagePanel.BackColor = System.Drawing.Color.Transparent;
		imagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		imagePanel.Dock = System.Windows.Forms.DockStyle.Left;
		imagePanel.Location = new System.Drawing.Point(0, 0);
		imagePanel.Name = "panImage";
		imagePanel.Size = new System.Drawing.Size(184, 78);
		imagePanel.TabIndex = 13;
		// 
		// xf_Buttons
		// 
		demoButton.BackColor = System.Drawing.Color.Transparent;
		demoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
		demoButton.Location = new System.Drawing.Point(617, 4);
		demoButton.Name = "xf_Buttons";
		demoButton.Size = new System.Drawing.Size(75, 21);
		demoButton.TabIndex = 3;
		demoButton.Text = "DEMO";
		demoButton.UseVisualStyleBackColor = false;
		demoButton.Click += new System.EventHandler(OnDemoClick);
		// 
		// xf_Buttons
		// 
		buttonPanel.BackColor = System.Drawing.Color.Transparent;
		buttonPanel.Controls.Add(demoButton);
		buttonPanel.Controls.Add(acceptButton);
		buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		buttonPanel.Location = new System.Drawing.Point(0, 525);
		buttonPanel.Name = "xf_Buttons";
		buttonPanel.Size = new System.Drawing.Size(743, 30);
		buttonPanel.TabIndex = 13;
		// 
		// xf_Label5
		// 
		disclaimerTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		disclaimerTitleLabel.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
		disclaimerTitleLabel.ForeColor = System.Drawing.Color.Blue;
		disclaimerTitleLabel.Location = new System.Drawing.Point(0, 78);
		disclaimerTitleLabel.Name = "xf_Label5";
		disclaimerTitleLabel.Size = new System.Drawing.Size(743, 20);
		disclaimerTitleLabel.TabIndex = 14;
		disclaimerTitleLabel.Text = "Disclaimer";
		disclaimerTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// xf_txtDisclaimer
		// 
		disclaimerTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		disclaimerTextBox.Location = new System.Drawing.Point(0, 98);
		disclaimerTextBox.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
		disclaimerTextBox.Name = "xf_txtDisclaimer";
		disclaimerTextBox.ReadOnly = true;
		disclaimerTextBox.Size = new System.Drawing.Size(743, 427);
		disclaimerTextBox.TabIndex = 15;
		disclaimerTextBox.Text = "";
		// 
		// xf_DisclaimerPnl
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(743, 555);
		ControlBox = false;
		Controls.Add(disclaimerTextBox);
		Controls.Add(disclaimerTitleLabel);
		Controls.Add(buttonPanel);
		Controls.Add(titlePanel);
		Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		Name = "xf_DisclaimerPnl";
		ShowInTaskbar = false;
		Text = "xf_DisclaimerPnl";
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(HandleFormClosing);
		Load += new System.EventHandler(OnFormLoad);
		Paint += new System.Windows.Forms.PaintEventHandler(OnFormPaint);
		titlePanel.ResumeLayout(false);
		headerPanel.ResumeLayout(false);
		buttonPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}
