/*
 * Holds one visual theme's name, label, colors, three bitmaps and display flags in public fields
 * set by the single constructor; SplashForm reads the same-named BackColor, TopImage, BottomImage
 * and IsCompact members from the selected theme.
 */
using System.Drawing;
using System.Windows.Forms;

internal sealed class SkinConfig
{
    public SkinConfig(string name, string label, bool isHighContrast, bool isLocked, Color backColor, Color accentColor, Color textColor, bool isEnabled, Bitmap iconImage, Bitmap topImage, Bitmap bottomImage, bool isCompact, string caption, bool isVisible)
    {
        this.IconImage = iconImage;
        this.TopImage = topImage;
        this.BottomImage = bottomImage;
        this.Name = name;
        this.Label = label;
        this.IsLocked = isLocked;
        // IsDefault is not a parameter but is derived by comparing the name with a table string,
        // so renaming a skin changes it.
        this.IsDefault = name == StringTable.px(-1758697908);
        this.BackColor = backColor;
        this.IsHighContrast = isHighContrast;
        this.AccentColor = accentColor;
        this.TextColor = textColor;
        this.IsEnabled = isEnabled;
        this.IsCompact = isCompact;
        this.Caption = caption;
        this.IsVisible = isVisible;
    }

    public string Name;

    public string Label;

    public Bitmap IconImage;

    public Bitmap BottomImage;

    public Bitmap TopImage;

    public bool IsHighContrast;

    public bool IsLocked;

    public bool IsDefault;

    public Color BackColor;

    public Color AccentColor;

    public Color TextColor;

    public bool IsEnabled = true;

    public bool IsCompact;

    /// <summary>
    /// The constructor always assigns Caption and IsEnabled, so these initial values are
    /// overwritten.
    /// </summary>
    public string Caption = StringTable.px(-1758697892);

    public bool IsVisible;
}
