/*
 * Draws a round LED as a ToolStrip item. SetBaseColor derives two darker shades and repaints.
 * OnPaint renders the LED through DrawLed into an off-screen bitmap, then copies it to the screen.
 * The showBorder flag selects both the lit or dim look and the outline, and StartBlink sets that
 * flag along with the timer's state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;

public sealed class LedIndicator : ToolStripItem
{
    private Color baseColor;
    private Color darkColor;
    private Color darkerColor;
    private bool showBorder = true;
    /// <summary>
    /// Semi-transparent white at the highlight's centre, fading to the fully transparent surround
    /// colour on the next line.
    /// </summary>
    private Color highlightColor = Color.FromArgb(180, 0xff, 0xff, 0xff);
    private Color[] highlightSurroundColors = new Color[] { Color.FromArgb(0, 0xff, 0xff, 0xff) };
    private System.Windows.Forms.Timer blinkTimer = new System.Windows.Forms.Timer();

    public Color GetBaseColor()
    {
        return this.baseColor;
    }

    public void SetBaseColor(Color color)
    {
        this.baseColor = color;
        // Both shades are recomputed from the new base on each call, so they follow the base
        // unless set again afterwards.
        this.SetDarkColor(ControlPaint.Dark(this.baseColor));
        this.SetDarkerColor(ControlPaint.DarkDark(this.baseColor));
        this.Invalidate();
    }

    public Color GetDarkColor()
    {
        return this.darkColor;
    }

    protected void SetDarkColor(Color color)
    {
        this.darkColor = color;
    }

    public Color GetDarkerColor()
    {
        return this.darkerColor;
    }

    protected void SetDarkerColor(Color color)
    {
        this.darkerColor = color;
    }

    public bool GetShowBorder()
    {
        return this.showBorder;
    }

    public void SetShowBorder(bool value)
    {
        this.showBorder = value;
        this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // The bitmap matches the item's full size and is drawn unscaled at the origin, so
        // DrawLed's padding-based coordinates map one to one onto the item.
        using (Bitmap image = new Bitmap(base.Width, base.Height))
        using (Graphics graphics = Graphics.FromImage(image))
        {
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            this.DrawLed(graphics, this.GetShowBorder());
            e.Graphics.DrawImageUnscaled(image, 0, 0);
        }
    }

    private void DrawLed(Graphics graphics, bool lit)
    {
        // Lit puts the full base colour at the centre over a dark fill; unlit puts a 150-alpha
        // dark centre over the darker fill.
        Color centerColor = lit ? this.GetBaseColor() : Color.FromArgb(150, this.GetDarkColor());
        Color fillColor = lit ? this.GetDarkColor() : this.GetDarkerColor();
        int width = base.Width - (base.Padding.Left + base.Padding.Right);
        int height = base.Height - (base.Padding.Top + base.Padding.Bottom);
        int diameter = Math.Min(width, height);
        // One pixel comes off, and the Max keeps the circle at least 1 pixel wide when padding
        // leaves no room. Example: a 20x16 item with padding 2 on every side gives 16x12, so the
        // diameter is 11.
        diameter = Math.Max(diameter - 1, 1);
        Rectangle rect = new Rectangle(base.Padding.Left, base.Padding.Top, diameter, diameter);
        using (SolidBrush fillBrush = new SolidBrush(fillColor))
        {
            graphics.FillEllipse(fillBrush, rect);
        }
        GraphicsPath path = new GraphicsPath();
        path.AddEllipse(rect);
        PathGradientBrush brush = new PathGradientBrush(path) {
            CenterColor = centerColor,
            SurroundColors = new Color[] { Color.FromArgb(0, centerColor) }
        };
        graphics.FillEllipse(brush, rect);
        brush.Dispose();
        path.Dispose();
        // With diameter 11, offset rounds from 1.65 to 2 and highlightSize rounds from 8.8 to 9,
        // so the glare circle starts up and to the left of the LED.
        int offset = Convert.ToInt32(diameter * 0.15f);
        int highlightSize = Convert.ToInt32(rect.Width * 0.8f);
        Rectangle highlightRect = new Rectangle(rect.X - offset, rect.Y - offset, highlightSize, highlightSize);
        GraphicsPath highlightPath = new GraphicsPath();
        highlightPath.AddEllipse(highlightRect);
        PathGradientBrush highlightBrush = new PathGradientBrush(highlightPath) {
            CenterColor = this.highlightColor,
            SurroundColors = this.highlightSurroundColors
        };
        graphics.FillEllipse(highlightBrush, highlightRect);
        highlightBrush.Dispose();
        highlightPath.Dispose();
        graphics.SetClip(base.Bounds);
        if (this.GetShowBorder())
        {
            using (Pen pen = new Pen(Color.FromArgb(0x55, Color.Black), 1f))
            {
                graphics.DrawEllipse(pen, rect);
            }
        }
    }

    /// <summary>
    /// A positive interval shows the lit state and enables the timer; zero or less disables the
    /// timer and shows the dim state.
    /// </summary>
    public void StartBlink(int interval)
    {
        if (interval > 0)
        {
            this.SetShowBorder(true);
            this.blinkTimer.Interval = interval;
            this.blinkTimer.Enabled = true;
        }
        else
        {
            this.blinkTimer.Enabled = false;
            this.SetShowBorder(false);
        }
    }
}
