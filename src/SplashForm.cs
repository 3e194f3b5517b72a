/*
 * Shows a borderless, centered 500x640 splash window with two image panels, restyled from the
 * selected theme when one exists, and closes itself once its 500 ms timer has ticked six times,
 * about three seconds after loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class SplashForm : System.Windows.Forms.Form
{
    public static int TickCount;

    private System.ComponentModel.IContainer components;
    public SplashForm()
    {
        this.InitializeComponent();
        if (AppLauncher.SelectedTheme != null)
        {
            base.BackColor = AppLauncher.SelectedTheme.BackColor;
            topPanel.BackgroundImage = AppLauncher.SelectedTheme.TopImage;
            bottomPanel.BackgroundImage = AppLauncher.SelectedTheme.BottomImage;
            // In compact mode the top panel is undocked and hidden so the bottom panel can fill
            // the whole client area.
            if (AppLauncher.SelectedTheme.IsCompact)
            {
                topPanel.Dock = DockStyle.None;
                topPanel.Visible = false;
                bottomPanel.Dock = DockStyle.Fill;
            }
        }
    }

    static SplashForm()
    {
        TickCount = 0;
    }

    private void TickTimer_Tick(object sender, EventArgs e)
    {
        // TickCount is static and never reset, so it stays at 6 after the first window closes; a
        // second SplashForm in the same process reaches 7 on its first tick and closes at once.
        SplashForm.TickCount++;
        if (SplashForm.TickCount <= 5)
        {
            return;
        }
        tickTimer.Enabled = false;

        this.Close();
    }

    private void SplashForm_Load(object sender, EventArgs e)
    {
        // The timer starts on Load rather than in the constructor, so counting begins when the
        // form is shown.
        tickTimer.Enabled = true;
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
        components = new System.ComponentModel.Container();
        this.tickTimer = new System.Windows.Forms.Timer(this.components);
        this.topPanel = new System.Windows.Forms.Panel();
        this.bottomPanel = new System.Windows.Forms.Panel();
        base.SuspendLayout();
        this.tickTimer.Interval = 500;
        this.tickTimer.Tick += this.TickTimer_Tick;
        this.topPanel.BackColor = System.Drawing.Color.Transparent;

        this.topPanel.BackgroundImage = (Image)ImageResources.GetImage08();

        this.topPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Margin = new System.Windows.Forms.Padding(0);
        this.topPanel.Name = StringTable.px(-1758698102);
        this.topPanel.Size = new System.Drawing.Size(500, 286);
        this.topPanel.TabIndex = 0;
        this.bottomPanel.BackColor = System.Drawing.Color.Transparent;

        this.bottomPanel.BackgroundImage = (Image)ImageResources.GetImage09();

        this.bottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 286);
        this.bottomPanel.Name = StringTable.px(-1758697861);
        this.bottomPanel.Size = new System.Drawing.Size(500, 354);
        this.bottomPanel.TabIndex = 0;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.BackColor = System.Drawing.Color.White;
        base.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        base.ClientSize = new System.Drawing.Size(500, 640);
        base.Controls.Add(this.topPanel);
        base.Controls.Add(this.bottomPanel);
        base.DoubleBuffered = true;
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.Name = StringTable.px(-1758697879);
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        base.Text = StringTable.px(-1758697879);
        base.Load += new System.EventHandler(this.SplashForm_Load);
        base.ResumeLayout(false);

    }

    private System.Windows.Forms.Timer tickTimer;

    private System.Windows.Forms.Panel topPanel;

    private System.Windows.Forms.Panel bottomPanel;
}
