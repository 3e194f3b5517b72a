/*
 * Builds a table of six skin configurations keyed by name and stores the chosen one in the shared
 * SelectedTheme field. It then either prints a banner and exits when the first argument is
 * "Spider", or keeps the first two arguments and starts the main form. Before the form runs,
 * exception handlers for both the UI thread and the whole domain are attached, so failures are
 * appended to a daily log file before the application closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 项目设置类
/// </summary>
static class AppLauncher
{
    /// <summary>
    /// 当前使用的主题
    /// </summary>
    public static SkinConfig SelectedTheme;
    /// <summary>
    /// Both fields are set only when at least two command-line arguments are given; otherwise they
    /// stay empty.
    /// </summary>
    public static string FirstArgument = string.Empty;
    public static string SecondArgument = string.Empty;
    /// <summary>
    /// 当前操作主题
    /// </summary>
    public static string ThemeName = "Classic";
    
    /// <summary>
    /// 应用程序主入口
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        Dictionary<string, SkinConfig> themes = new Dictionary<string, SkinConfig>();

        SkinConfig classicTheme = new SkinConfig("000001", "默认主题", false, false, Color.White, Color.Transparent, Color.Black, true, ImageResources.GetImage27(), ImageResources.GetImage27(), ImageResources.GetImage27(), false, @"images/CurveSkin/BG/head.jpg", false);
        SkinConfig goldenTheme = new SkinConfig("000002", "金典主题", true, true, Color.White, Color.FromArgb(25, 26, 180), Color.White, true, ImageResources.GetImage08(), ImageResources.GetImage08(), ImageResources.GetImage09(), false, @"images/CurveSkin/BG/head.jpg", false);
        SkinConfig darkTheme = new SkinConfig("000003", "雅黑主题", false, true, Color.White, Color.FromArgb(0, 146, 63), Color.White, false, ImageResources.GetImage11(), ImageResources.GetImage11(), ImageResources.GetImage12(), false, @"images/CurveSkin/BG/head.jpg", false);
        SkinConfig blueTheme = new SkinConfig("000004", "小蓝主题", false, true, Color.White, Color.FromArgb(4, 38, 84), Color.White, false, ImageResources.GetImage17(), ImageResources.GetImage17(), ImageResources.GetImage18(), true, @"images/CurveSkin/BG/head.jpg", false);
        SkinConfig publicTheme = new SkinConfig("000005", "全民主题", false, true, Color.White, Color.FromArgb(60, 141, 188), Color.White, true, ImageResources.GetImage23(), ImageResources.GetImage24(), ImageResources.GetImage24(), true, @"images/head2.png", true);
        SkinConfig colorTheme = new SkinConfig("000006", "彩讯主题", false, true, Color.White, Color.FromArgb(4, 36, 108), Color.White, true, ImageResources.GetImage20(), ImageResources.GetImage20(), ImageResources.GetImage21(), true, @"images/CurveSkin/BG/head.jpg", true);
        // Keys are the names ThemeName is compared against; assigning through the indexer means a
        // repeated key would replace the earlier entry rather than throw.
        themes[@"Classic"] = classicTheme;
        themes[@"Golden"] = goldenTheme;
        themes[@"telravex"] = darkTheme;
        themes[@"Company"] = blueTheme;
        themes[@"TalleFen"] = publicTheme;
        themes[@"Cynevia"] = colorTheme;

        // ThemeName is fixed here, so with this value the "TalleFen" branch below is skipped and
        // the lookup finds an entry.
        ThemeName = @"Cynevia";
        if (ThemeName == "TalleFen")
        {
            Selvaria.Main.FlashOrderEnabled = false;//是否启用预订闪电功能
        }
        // An unknown name falls back to the classic configuration, so SelectedTheme is always
        // non-null after this step.
        if (themes.ContainsKey(ThemeName))
            SelectedTheme = themes[ThemeName];
        else
            SelectedTheme = classicTheme;

        // Visual styles must be enabled before any window is created, which is why these calls
        // come before Application.Run.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        if (args.Length > 0 && args[0] == "Spider")
        {
            Console.WriteLine("SelvaRia Telnet Beta Version");
            Environment.Exit(1);
        }
        else
        {
            // A single argument other than "Spider" is ignored; arguments are copied only when
            // there are two or more.
            if (args.Length > 1)
            {
                FirstArgument = args[0];
                SecondArgument = args[1];
            }
            // Attaching the handlers before Application.Run means exceptions from the main form's
            // message loop are caught from the start.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
            Application.Run(new Selvaria.Main());
        }
    }

    static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs args)
    {
        LogException(args.Exception);
    }

    /// <summary>
    /// Logs the exception and ends the process with exit code 0; because of the as cast, a payload
    /// that is not an Exception reaches LogException as null.
    /// </summary>
    static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
    {
        LogException(args.ExceptionObject as Exception);
        Environment.Exit(0);
    }

    /// <summary>
    /// Appends to a file whose name carries the current date in yyyyMMdd form, so entries from the
    /// same day accumulate in one file; after writing, it asks the application to exit.
    /// </summary>
    static void LogException(Exception exception)
    {
        System.IO.TextWriter writer = new System.IO.StreamWriter(@"d:/debug" + DateTime.Now.ToString(@"yyyyMMdd") + ".txt", true);
        writer.WriteLine("Date:{0}\r\n错误:{1}\r\n错误:{2}\r\n类:{3}" , DateTime.Now.ToLongTimeString(), exception.ToString(), exception.Message, exception.TargetSite.ToString());
        writer.WriteLine(string.Empty);
        writer.Close();
        Application.Exit();
    }
}
