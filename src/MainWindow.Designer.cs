using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainWindow
{
    /// <summary>
    /// Designer layout: a title bar with title and subtitle, the text in the middle, and a footer
    /// with the button that closes the window.
    /// </summary>
    private void InitializeComponent()
    {
        this.titleLabel = new Label();
        this.subtitleLabel = new Label();
        this.contentTextBox = new RichTextBox();
        this.topPanel = new Panel();
        this.bottomPanel = new Panel();
        this.closeButton = new Button();
        this.contentPanel = new Panel();
        this.footerLabel = new Label();
        this.topPanel.SuspendLayout();
        this.bottomPanel.SuspendLayout();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Font = new Font("Tahoma", 12f, FontStyle.Bold);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new Size(484, 28);
        // 
        // subtitleLabel
        // 
        this.subtitleLabel.Dock = DockStyle.Fill;
        this.subtitleLabel.Name = "subtitleLabel";
        // 
        // topPanel
        // 
        this.topPanel.Controls.Add(this.subtitleLabel);
        this.topPanel.Controls.Add(this.titleLabel);
        this.topPanel.Dock = DockStyle.Top;
        this.topPanel.Name = "topPanel";
        this.topPanel.Size = new Size(484, 50);
        // 
        // contentTextBox
        // 
        this.contentTextBox.Dock = DockStyle.Fill;
        this.contentTextBox.Name = "contentTextBox";
        this.contentTextBox.ReadOnly = true;
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.contentTextBox);
        this.contentPanel.Dock = DockStyle.Fill;
        this.contentPanel.Name = "contentPanel";
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = DialogResult.OK;
        this.closeButton.Dock = DockStyle.Right;
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(80, 30);
        this.closeButton.Text = "Close";
        // 
        // footerLabel
        // 
        this.footerLabel.Dock = DockStyle.Fill;
        this.footerLabel.Name = "footerLabel";
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.footerLabel);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Name = "bottomPanel";
        this.bottomPanel.Size = new Size(484, 30);
        // 
        // MainWindow
        // 
        this.AcceptButton = this.closeButton;
        this.CancelButton = this.closeButton;
        this.ClientSize = new Size(484, 361);
        this.Controls.Add(this.contentPanel);
        this.Controls.Add(this.bottomPanel);
        this.Controls.Add(this.topPanel);
        this.Name = "MainWindow";
        this.topPanel.ResumeLayout(false);
        this.bottomPanel.ResumeLayout(false);
        this.contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
