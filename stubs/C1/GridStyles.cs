// Stand-in for the ComponentOne C1FlexGrid control, written from how this program uses it.
// Cell styles, the grid's style collection with its string form, cell ranges, and the small reader
// for the "label{Key:Value;...}" blocks that both the Styles string and ColumnInfo are made of.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace C1.Win.C1FlexGrid
{
    // A named set of look attributes. An attribute that is not set comes from the base style (the
    // style given to Add, else Normal); Normal's unset attributes come from the grid itself.
    public class CellStyle
    {
        private readonly Dictionary<string, object> own = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private CellStyle[] layers;

        internal CellStyle(string name, CellStyleCollection owner, CellStyle baseStyle)
        {
            Name = name;
            Owner = owner;
            BaseStyle = baseStyle;
            Border = new CellBorder(this);
        }

        internal CellStyleCollection Owner { get; set; }

        internal CellStyle BaseStyle { get; set; }

        public string Name { get; private set; }

        public CellBorder Border { get; private set; }

        public Color BackColor
        {
            get => (Color?)Get("BackColor") ?? Grid?.BackColor ?? SystemColors.Window;
            set => Set("BackColor", value);
        }

        public Color ForeColor
        {
            get => (Color?)Get("ForeColor") ?? Grid?.ForeColor ?? SystemColors.WindowText;
            set => Set("ForeColor", value);
        }

        // Never null: a style without its own font shows its base style's, finally the grid's.
        public Font Font
        {
            get => (Font)Get("Font") ?? Grid?.Font ?? System.Windows.Forms.Control.DefaultFont;
            set => Set("Font", value);
        }

        // A .NET format string applied to numbers and dates when the cell is painted or saved.
        public string Format
        {
            get => (string)Get("Format");
            set => Set("Format", value);
        }

        public TextAlignEnum TextAlign
        {
            get => (TextAlignEnum?)Get("TextAlign") ?? TextAlignEnum.General;
            set => Set("TextAlign", value);
        }

        public ImageAlignEnum ImageAlign
        {
            get => (ImageAlignEnum?)Get("ImageAlign") ?? ImageAlignEnum.LeftCenter;
            set => Set("ImageAlign", value);
        }

        public DisplayEnum Display
        {
            get => (DisplayEnum?)Get("Display") ?? DisplayEnum.Stack;
            set => Set("Display", value);
        }

        // The type the values of a column with this style are converted to (bool gives a checkbox).
        public Type DataType
        {
            get => (Type)Get("DataType");
            set => Set("DataType", value);
        }

        internal bool IsEmpty => own.Count == 0;

        private C1FlexGrid Grid => Owner?.Grid;

        internal object Get(string key)
        {
            object value;
            for (int i = 0; layers != null && i < layers.Length - 1; i++)
            {
                for (CellStyle style = layers[i]; style != null && style != Owner?.Normal; style = style.BaseStyle)
                {
                    if (style.own.TryGetValue(key, out value))
                    {
                        return value;
                    }
                }
            }
            return own.TryGetValue(key, out value) ? value : BaseStyle?.Get(key);
        }

        internal void Set(string key, object value)
        {
            if (value == null)
            {
                own.Remove(key);
            }
            else
            {
                own[key] = value;
            }
            Owner?.Grid?.Changed();
        }

        // A column's own style follows the grid to a new style collection.
        internal void Rehome(CellStyleCollection owner)
        {
            Owner = owner;
            BaseStyle = owner.Normal;
        }

        // A base that would lead back to this style is ignored.
        internal void Rebase(CellStyle basedOn)
        {
            for (CellStyle style = basedOn; style != this; style = style.BaseStyle)
            {
                if (style == null)
                {
                    BaseStyle = basedOn ?? BaseStyle;
                    return;
                }
            }
        }

        // The look of a cell: each layer's own attributes (and those of its bases short of Normal)
        // in order, then the last layer in full.
        internal static CellStyle Compose(params CellStyle[] layers)
        {
            layers = Array.FindAll(layers, layer => layer != null);
            if (layers.Length == 1)
            {
                return layers[0];
            }
            CellStyle last = layers[layers.Length - 1];
            return new CellStyle(null, last.Owner, last) { layers = layers };
        }

        // Reads the Styles string keys; a value that cannot be read leaves the attribute unset.
        internal void Read(Dictionary<string, string> values)
        {
            foreach (KeyValuePair<string, string> pair in values)
            {
                Func<string, object> reader;
                try
                {
                    if (string.Equals(pair.Key, "Base", StringComparison.OrdinalIgnoreCase))
                    {
                        Rebase(Owner[pair.Value]);
                    }
                    else if (Readers.TryGetValue(pair.Key, out reader))
                    {
                        Set(pair.Key, reader(pair.Value));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private static readonly Dictionary<string, Func<string, object>> Readers = new Dictionary<string, Func<string, object>>(StringComparer.OrdinalIgnoreCase)
        {
            { "BackColor", v => GridText.ParseColor(v) },
            { "ForeColor", v => GridText.ParseColor(v) },
            { "Border", v => GridText.ParseColor(v) },
            { "Font", GridText.ParseFont },
            { "Format", v => v },
            { "TextAlign", v => Enum.Parse(typeof(TextAlignEnum), v, true) },
            { "ImageAlign", v => Enum.Parse(typeof(ImageAlignEnum), v, true) },
            { "Display", v => Enum.Parse(typeof(DisplayEnum), v, true) },
            { "DataType", GridText.ParseType }
        };
    }

    // The colour of the grid lines drawn at a cell's right and bottom edges.
    public class CellBorder
    {
        private readonly CellStyle style;

        internal CellBorder(CellStyle style)
        {
            this.style = style;
        }

        public Color Color
        {
            get => (Color?)style.Get("Border") ?? Color.FromArgb(220, 220, 220);
            set => style.Set("Border", value);
        }
    }

    // The grid's styles by name (names ignore case). It always holds the built-in styles Normal,
    // Fixed, Highlight and Alternate and those named by CellStyleEnum.
    //
    // String form (the Styles resource string): one block per style, in order,
    // separated by white space:   Name{Key:Value;Key:Value;...}
    // Keys: Base (name of the style it is based on; it must come earlier), BackColor, ForeColor and
    // Border (a colour name such as Red or Window, or #AARRGGBB), Font ("Family,Size[,Style]", size
    // in points, style as in "Bold, Italic"), Format, TextAlign (General, LeftCenter, CenterCenter,
    // RightCenter), ImageAlign (LeftCenter, CenterCenter), Display (TextOnly, ImageOnly, Stack),
    // DataType (a type name such as System.Boolean). A value may be written in double quotes, with
    // "" for a quote inside. Example:
    //   Normal{Font:Tahoma,9;}  Fixed{BackColor:#FFD4D0C8;}  chk{DataType:System.Boolean;}  up{Base:"chk";ForeColor:Red;Format:"N2";}
    // Unknown keys, unreadable values and text outside blocks are ignored, so an empty or foreign
    // string gives just the built-in styles.
    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> byName = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection()
        {
            Add("Normal");
            CellStyle fixedStyle = Add("Fixed");
            fixedStyle.BackColor = SystemColors.Control;
            fixedStyle.ForeColor = SystemColors.ControlText;
            fixedStyle.Border.Color = SystemColors.ControlDark;
            CellStyle highlight = Add("Highlight");
            highlight.BackColor = SystemColors.Highlight;
            highlight.ForeColor = SystemColors.HighlightText;
            Add("Alternate");
            Add(CellStyleEnum.GrandTotal.ToString());
            Add(CellStyleEnum.Subtotal0.ToString());
            Add(CellStyleEnum.Subtotal1.ToString());
            Add(CellStyleEnum.SelectedColumnHeader.ToString(), fixedStyle);
            Add(CellStyleEnum.SelectedRowHeader.ToString(), fixedStyle);
        }

        public CellStyleCollection(string styles)
            : this()
        {
            if (string.IsNullOrEmpty(styles))
            {
                return;
            }
            foreach (KeyValuePair<string, Dictionary<string, string>> block in GridText.ReadBlocks(styles))
            {
                if (block.Key.Length > 0)
                {
                    Add(block.Key).Read(block.Value);
                }
            }
        }

        internal C1FlexGrid Grid { get; set; }

        public CellStyle Normal => byName["Normal"];

        public CellStyle Fixed => byName["Fixed"];

        public CellStyle Highlight => byName["Highlight"];

        public CellStyle Alternate => byName["Alternate"];

        public CellStyle this[CellStyleEnum style] => byName[style.ToString()];

        // Null when no style has the name.
        public CellStyle this[string name]
        {
            get
            {
                CellStyle style;
                return name != null && byName.TryGetValue(name, out style) ? style : null;
            }
        }

        // Adding a name that exists returns the existing style.
        public CellStyle Add(string name) => Add(name, null);

        // The new style shows basedOn's look wherever its own attributes are not set.
        public CellStyle Add(string name, CellStyle basedOn)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            CellStyle style = this[name];
            if (style != null)
            {
                style.Rebase(basedOn);
                return style;
            }
            style = new CellStyle(name, this, basedOn ?? (byName.Count > 0 ? Normal : null));
            byName.Add(name, style);
            return style;
        }
    }

    // A block of cells; its Style is the top-left cell's, and setting it styles every cell.
    public class CellRange
    {
        private readonly C1FlexGrid grid;
        private readonly int top;
        private readonly int left;
        private readonly int bottom;
        private readonly int right;

        internal CellRange(C1FlexGrid grid, int row1, int col1, int row2, int col2)
        {
            this.grid = grid;
            top = Math.Min(row1, row2);
            bottom = Math.Max(row1, row2);
            left = Math.Min(col1, col2);
            right = Math.Max(col1, col2);
        }

        public CellStyle Style
        {
            get => grid.GetCellStyle(top, left);
            set
            {
                for (int r = top; r <= bottom; r++)
                {
                    for (int c = left; c <= right; c++)
                    {
                        grid.SetCellStyle(r, c, value);
                    }
                }
            }
        }
    }

    // Reads and writes the text forms of styles and column layouts.
    internal static class GridText
    {
        // Reads "label{Key:Value;...}" blocks; the label is the text between the previous block
        // and the brace, trimmed. Quoted values may hold ';' and '}'.
        internal static List<KeyValuePair<string, Dictionary<string, string>>> ReadBlocks(string text)
        {
            List<KeyValuePair<string, Dictionary<string, string>>> blocks = new List<KeyValuePair<string, Dictionary<string, string>>>();
            int pos = 0;
            while (pos < text.Length)
            {
                int open = text.IndexOf('{', pos);
                if (open < 0)
                {
                    break;
                }
                string label = text.Substring(pos, open - pos).Trim();
                Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                int i = open + 1;
                while (i < text.Length && text[i] != '}')
                {
                    if (char.IsWhiteSpace(text[i]) || text[i] == ';')
                    {
                        i++;
                        continue;
                    }
                    int keyStart = i;
                    while (i < text.Length && text[i] != ':' && text[i] != ';' && text[i] != '}')
                    {
                        i++;
                    }
                    string key = text.Substring(keyStart, i - keyStart).Trim();
                    string value = string.Empty;
                    if (i < text.Length && text[i] == ':')
                    {
                        i++;
                        value = ReadValue(text, ref i);
                    }
                    values[key] = value;
                }
                blocks.Add(new KeyValuePair<string, Dictionary<string, string>>(label, values));
                pos = i + 1;
            }
            return blocks;
        }

        private static string ReadValue(string text, ref int i)
        {
            while (i < text.Length && text[i] == ' ')
            {
                i++;
            }
            StringBuilder value = new StringBuilder();
            if (i < text.Length && text[i] == '"')
            {
                i++;
                while (i < text.Length)
                {
                    if (text[i] == '"')
                    {
                        if (i + 1 < text.Length && text[i + 1] == '"')
                        {
                            value.Append('"');
                            i += 2;
                            continue;
                        }
                        i++;
                        break;
                    }
                    value.Append(text[i++]);
                }
                while (i < text.Length && text[i] != ';' && text[i] != '}')
                {
                    i++;
                }
                return value.ToString();
            }
            while (i < text.Length && text[i] != ';' && text[i] != '}')
            {
                value.Append(text[i++]);
            }
            return value.ToString().Trim();
        }

        internal static string Quote(string value) => "\"" + value.Replace("\"", "\"\"") + "\"";

        internal static Color ParseColor(string text)
        {
            text = text.Trim();
            if (text.StartsWith("#"))
            {
                int argb = int.Parse(text.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                return Color.FromArgb(text.Length <= 7 ? argb | unchecked((int)0xFF000000) : argb);
            }
            Color color = Color.FromName(text);
            if (!color.IsKnownColor)
            {
                throw new FormatException(text);
            }
            return color;
        }

        internal static Font ParseFont(string text)
        {
            string[] parts = text.Split(new[] { ',' }, 3);
            float size = parts.Length > 1 ? float.Parse(parts[1].Trim().Replace("pt", string.Empty), CultureInfo.InvariantCulture) : 9f;
            FontStyle style = parts.Length > 2 ? (FontStyle)Enum.Parse(typeof(FontStyle), parts[2], true) : FontStyle.Regular;
            return new Font(parts[0].Trim(), size, style);
        }

        internal static Type ParseType(string text) => Type.GetType(text.Trim(), false, true) ?? Type.GetType("System." + text.Trim(), true, true);
    }
}
