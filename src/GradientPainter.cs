using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class GradientPainter {
    public static void PaintGradientBackground(object sender, PaintEventArgs e) {
        Control control = (Control)sender;
        // Vertical gradient from the top edge down to Height, fading from light, more opaque grey
        // to darker, more transparent grey.
        using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, control.Height), System.Drawing.Color.FromArgb(200, 235, 235, 235), System.Drawing.Color.FromArgb(100, 175, 175, 175))) {
            e.Graphics.FillRectangle(brush, 0, 0, control.Width, control.Height);
        }
    }
}
