/*
 * Gives child windows a remembered position. LoadLayout restores the bounds from a per-name text
 * file or applies fixed defaults, and the move, resize, hide and Escape paths call SaveLayout to
 * write them back. The isLayoutPending flag blocks saves until a load finishes, and saveLock
 * serializes file access with hiding. A close becomes a hide while Main.IsReading is set, and
 * Escape closes, hides or passes the key on, depending on Name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Base for child windows. Each saves its bounds to Main.LayoutFolder + Name + ".FormInfo.txt" and is
/// hidden instead of closed.
/// </summary>
public class PersistentChildForm : Form
{
    /// <summary>
    /// Read only by the default-layout branch of LoadLayout, so it must be set before a load that
    /// finds no saved file.
    /// </summary>
    public Selvaria.Main MainHost;
    private IContainer components;
    /// <summary>
    /// Held around file writes, loads and Hide calls. Monitor is re-entrant, so a save triggered on
    /// the same thread while LoadLayout holds it does not block.
    /// </summary>
    public object saveLock = new object();
    /// <summary>
    /// Side captions for a buy and a sell.
    /// </summary>
    public static string BuyCaption = "Buy";
    public static string SellCaption = "Sell";
    /// <summary>
    /// Starts true, so nothing is written before the first load. While it is true, SaveLayout does
    /// nothing; this keeps the partial bounds set inside LoadLayout from being saved as each
    /// property change raises LocationChanged.
    /// </summary>
    protected bool isLayoutPending = true;

    public PersistentChildForm()
    {
        this.InitializeComponent();
    }

    protected void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        if (e.CloseReason == CloseReason.MdiFormClosing)
        {
            e.Cancel = true;
        }
        else if (Selvaria.Main.IsReading)
        {
            // While Main.IsReading is set, the close becomes a save and a hide; otherwise the
            // close goes ahead unchanged.
            e.Cancel = true;
            this.SaveLayout();
            object lockObject = this.saveLock;
            Monitor.Enter(lockObject);
            try
            {
                base.Hide();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }
    }

    protected void SaveLayout()
    {
        // Any exception below is swallowed, so a failed write leaves no visible error.
        if (!this.isLayoutPending)
        {
            try
            {
                object lockObject = this.saveLock;
                Monitor.Enter(lockObject);
                try
                {
                    if (!Directory.Exists(Selvaria.Main.LayoutFolder))
                    {
                        Directory.CreateDirectory(Selvaria.Main.LayoutFolder);
                    }
                    // The path is plain concatenation, so LayoutFolder must end with a separator.
                    // FileMode.Create truncates the file, and the line has the form
                    // "10,20,300,236" (Left,Top,Width,Height).
                    FileStream stream = new FileStream(Selvaria.Main.LayoutFolder + base.Name + ".FormInfo.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(stream);
                    writer.WriteLine("{0},{1},{2},{3}", new object[] { base.Left, base.Top, base.Width, base.Height });
                    writer.Close();
                    stream.Close();
                }
                finally
                {
                    Monitor.Exit(lockObject);
                }
            }
            catch
            {
            }
        }
    }

    public virtual void LoadLayout()
    {
        this.isLayoutPending = true;
        object lockObject = this.saveLock;
        Monitor.Enter(lockObject);
        try
        {
            // These four names are centred in the MDI parent's client area, 50 pixels above
            // centre. For example, a 300-wide form in a 1000-wide client gets Left 350. The return
            // skips the reset at the end of the method, so isLayoutPending stays true and
            // SaveLayout never writes for these forms.
            if (((base.Name == "MarketData") || (base.Name == "OrderDetails")) || ((base.Name == "Blotter") || (base.Name == "Orders")))
            {
                base.Left = (base.MdiParent.ClientRectangle.Width - base.Width) / 2;
                base.Top = ((base.MdiParent.ClientRectangle.Height - base.Height) / 2) - 50;
                return;
            }
            string path = Selvaria.Main.LayoutFolder + base.Name + ".FormInfo.txt";
            if (File.Exists(path))
            {
                FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader reader = new StreamReader(stream);
                try
                {
                    // Only the first line is read. A missing line or fewer than four values
                    // throws, the catch swallows it, and any bounds already set stay applied.
                    string[] values = reader.ReadLine().Split(new char[] { ',' });
                    base.Left = Convert.ToInt32(values[0]);
                    base.Top = Convert.ToInt32(values[1]);
                    base.Width = Convert.ToInt32(values[2]);
                    base.Height = Convert.ToInt32(values[3]);
                    base.Location = new Point(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]));
                    // Only Contacts is clamped, so a saved negative Left or Top becomes 0.
                    if (base.Name == "Contacts")
                    {
                        if (base.Left < 0)
                        {
                            base.Left = 0;
                        }
                        if (base.Top < 0)
                        {
                            base.Top = 0;
                        }
                    }
                }
                catch (Exception exception)
                {
                    exception.ToString();
                }
                reader.Close();
                stream.Close();
            }
            else
            {
                int height = 0;
                foreach (Control control in this.MainHost.Controls)
                {
                    if (control is MdiClient)
                    {
                        height = control.Size.Height;
                        break;
                    }
                }
                if (height == 0)
                {
                    height = this.MainHost.ClientSize.Height;
                }
                if (base.Name == "Contacts")
                {
                    base.Width = (int) (this.MainHost.ClientSize.Width * 0.7);
                    base.Top = 0;
                    base.Left = 0;
                    // With a height of 600, Contacts gets height 480 and Data gets top 482 and
                    // height 95 (120 minus 25); both take 70% of the host's width.
                    base.Height = (int) (height * 0.8);
                }
                if (base.Name == "Data")
                {
                    base.Width = (int) (this.MainHost.ClientSize.Width * 0.7);
                    base.Top = ((int) (height * 0.8)) + 2;
                    base.Left = 0;
                    base.Height = ((int) (height * 0.2)) - 0x19;
                }
                if (base.Name == "RequestLog")
                {
                    base.Top = 0;
                    // The two log windows sit to the right of that 70% column with a 5-pixel gap
                    // and keep their current size.
                    base.Left = ((int) (this.MainHost.ClientSize.Width * 0.7)) + 5;
                }
                if (base.Name == "ResponseLog")
                {
                    base.Top = 400;
                    base.Left = ((int) (this.MainHost.ClientSize.Width * 0.7)) + 5;
                }
            }
        }
        catch (Exception exception2)
        {
            exception2.ToString();
        }
        finally
        {
            Monitor.Exit(lockObject);
        }
        // Reached after normal completion or a caught exception, but not after the early return
        // above.
        this.isLayoutPending = false;
    }

    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        if (keyData == System.Windows.Forms.Keys.Escape)
        {
            this.SaveLayout();
            // Escape saves first. These names then close through the normal closing path, Contacts
            // and Data leave the key to the base class, and every other form hides and consumes
            // the key.
            if (((base.Name == "TradesData") || (base.Name == "AutoTrade")) || ((base.Name == "Analysis") || (base.Name == "Order")))
            {
                base.Close();
                return true;
            }
            if ((base.Name == "Contacts") || (base.Name == "Data"))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            object lockObject = this.saveLock;
            Monitor.Enter(lockObject);
            try
            {
                base.Hide();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// ConversationPane or informationFormat shows SourceName read-only. list, listSingle or text
    /// leave the box editable with its text kept, and any other mode clears the box and makes it
    /// read-only. A null argument skips its own part.
    /// </summary>
    protected void ApplyTextBoxState(TextBox textBox, Button button)
    {
        if (textBox != null)
        {
            string mode = ConfigStore.Mode;
            if ((mode == "ConversationPane") || (mode == "informationFormat"))
            {
                textBox.Text = ConfigStore.SourceName;
                textBox.ReadOnly = true;
            }
            else if (((mode == "list") || (mode == "listSingle")) || (mode == "text"))
            {
                textBox.ReadOnly = false;
            }
            else
            {
                textBox.Text = string.Empty;
                textBox.ReadOnly = true;
            }
        }
        if (button != null)
        {
            button.ForeColor = AppLauncher.SelectedTheme.AccentColor;
            button.BackColor = AppLauncher.SelectedTheme.BackColor;
        }
    }

    private void HandleLoad(object sender, EventArgs e)
    {
        // Layout is loaded only if the form is visible when Load fires; otherwise isLayoutPending
        // stays true and no saves happen.
        if (this.Visible)
        {
            this.LoadLayout();
        }
    }

    private void HandleVisibleChanged(object sender, EventArgs e)
    {
        if (!this.Visible)
        {
            this.SaveLayout();
        }
    }

    private void HandleResizeEnd(object sender, EventArgs e)
    {
        this.SaveLayout();
    }

    private void HandleLocationChanged(object sender, EventArgs e)
    {
        this.SaveLayout();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The manual start position lets the coordinates set by LoadLayout take effect. The Name set
    /// here, GenericForm, selects the layout file and branch unless it is changed later, and all
    /// five handlers are attached here.
    /// </summary>
    private void InitializeComponent()
    {
        base.SuspendLayout();
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x12d, 0xec);
        base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "GenericForm";
        base.StartPosition = FormStartPosition.Manual;
        this.Text = "GenericForm";
        base.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
        base.Load += new EventHandler(this.HandleLoad);
        base.ResizeEnd += new EventHandler(this.HandleResizeEnd);
        base.LocationChanged += new EventHandler(this.HandleLocationChanged);
        base.VisibleChanged += new EventHandler(this.HandleVisibleChanged);
        base.ResumeLayout(false);
    }
}
