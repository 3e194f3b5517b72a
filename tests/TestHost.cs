using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What the tests share: the main window as the program starts it, its menu, and the windows' parts.
internal static class TestHost
{
    /// <summary>
    /// The main window, shown so that its child windows show too. AppLauncher.Main, which the
    /// tests do not run, selects a theme first.
    /// </summary>
    public static Selvaria.Main Started()
    {
        if (AppLauncher.SelectedTheme == null)
        {
            AppLauncher.SelectedTheme = new SkinConfig("000001", "Classic", false, false, Color.White, Color.Transparent, Color.Black, true, null, null, null, false, string.Empty, false);
        }
        Selvaria.Main main = new Selvaria.Main();
        main.Show();
        return main;
    }

    /// <summary>
    /// Clicks a menu item by its designer name, enabled first as a login does.
    /// </summary>
    public static void Click(Selvaria.Main main, string name)
    {
        ToolStripItem item = Find(main.MainMenuStrip.Items, name);
        item.Enabled = true;
        item.PerformClick();
    }

    /// <summary>
    /// Clicks a menu item and gives the child window of type T that it opened.
    /// </summary>
    public static T Open<T>(Selvaria.Main main, string item) where T : Form
    {
        Click(main, item);
        foreach (Form form in main.MdiChildren)
        {
            if (form is T)
            {
                return (T)form;
            }
        }
        return null;
    }

    public static Form Shown(Type window)
    {
        foreach (Form form in Application.OpenForms)
        {
            if (form.GetType() == window && form.Visible && !form.IsDisposed)
            {
                return form;
            }
        }
        return null;
    }

    public static C1FlexGrid Grid(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            C1FlexGrid grid = control as C1FlexGrid ?? Grid(control);
            if (grid != null)
            {
                return grid;
            }
        }
        return null;
    }

    public static object Field(object owner, string name)
    {
        return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    /// <summary>
    /// Runs a window's event handler as its control would.
    /// </summary>
    public static void Run(object owner, string handler)
    {
        owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { null, EventArgs.Empty });
    }

    public static void WaitFor(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Answers the modal dialog a handler opens (message box, print preview) once ready() holds,
    /// or after 20 s.
    /// </summary>
    public static System.Windows.Forms.Timer AnswerDialogs(Func<bool> ready, DialogResult answer)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            if (ready() || DateTime.Now > end)
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        form.DialogResult = answer;
                        break;
                    }
                }
            }
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Fields joined with the field separator the reply methods split on.
    /// </summary>
    public static string Fields(params string[] fields)
    {
        return string.Join(StringTable.px(-1758694386), fields);
    }

    private static ToolStripItem Find(ToolStripItemCollection items, string name)
    {
        foreach (ToolStripItem item in items)
        {
            ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
            ToolStripItem found = item.Name == name ? item : dropDown != null ? Find(dropDown.DropDownItems, name) : null;
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
