using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Selvaria.Properties;
using Xunit;
using static TestHost;

// The jobs that the settings, the small types and the helper halves make work, through the windows
// and classes that use them.
public class TypesTests
{
    [Fact]
    public void SettingChangedInSettingsFormIsReadBackAfterSave()
    {
        bool before = Settings.Default.AnnNotify_Checked;
        try
        {
            using (Selvaria.Main main = Started())
            using (SettingsForm form = new SettingsForm(main, 1))
            {
                // Load shows the stored values in the controls first.
                form.Show();
                ((CheckBox)Field(form, "announcementCheckBox")).Checked = !before;
            }
            // A new instance reads the user settings file, not the memory of Settings.Default.
            Assert.Equal(!before, new Settings().AnnNotify_Checked);
            // Settings the dialog did not touch keep their values through the save.
            Assert.Equal(Settings.Default.BuyColor, new Settings().BuyColor);
        }
        finally
        {
            Settings.Default.AnnNotify_Checked = before;
            Settings.Default.Save();
        }
    }

    [Fact]
    public void ChartBarsAreSavedCompressedAtCloseAndLoadedAtStart()
    {
        PriceStore store = Selvaria.Main.ChartRecorder;
        string file = Selvaria.Main.path_MainFolder + "\\datacentre.spt";
        try
        {
            Selvaria.Main main = Started();
            Selvaria.Main.ChartRecorder.InsertRow("GZ1", "10", "12", "9", "11", "500", "02 Jan 24 9:30");
            Run(main, "OnExitMenuClick");
            Assert.DoesNotContain("GZ1", File.ReadAllText(file));

            // The next start begins with an empty store.
            Selvaria.Main.IsReading = true;
            Selvaria.Main.ChartRecorder = new PriceStore();
            using (Started())
            {
                Assert.Equal(11.0, (double)Selvaria.Main.ChartRecorder.SelectRows("GZ1")[0]["Close"]);
            }
        }
        finally
        {
            Selvaria.Main.IsReading = true;
            Selvaria.Main.ChartRecorder = store;
            File.Delete(file);
        }
    }

    [Fact]
    public void PasswordChangeComparesAndSendsEncodedPasswords()
    {
        string role = ConfigStore.Role;
        ConfigStore.Role = XorHexCodec.XorHexEncode("Oldpass1");
        try
        {
            using (Selvaria.Main main = Started())
            using (AccountSecurityForm form = new AccountSecurityForm(main))
            {
                TextBox oldBox = (TextBox)Field(form, "oldUserPasswordBox");
                ((TextBox)Field(form, "newUserPasswordBox")).Text = "Newpass12";
                ((TextBox)Field(form, "confirmUserPasswordBox")).Text = "Newpass12";
                Label status = (Label)Field(form, "statusLabel");

                oldBox.Text = "Oldpass2";
                Run(form, "OnChangeUserPasswordClick");
                Assert.Equal("Неправильный старый пароль пользователя", status.Text);

                oldBox.Text = "Oldpass1";
                Run(form, "OnChangeUserPasswordClick");
                Assert.Equal(string.Empty, status.Text);
                string sent = ((Queue<string>)Field(main, "sendQueue")).Dequeue();
                Assert.Contains("eww=" + ConfigStore.Role, sent);
                Assert.DoesNotContain("Newpass12", sent);
            }
        }
        finally
        {
            ConfigStore.Role = role;
        }
    }

    [Fact]
    public void NoticeShowsTheSessionTitleAndKeepsTheExportNote()
    {
        SkinConfig theme = AppLauncher.SelectedTheme;
        AppLauncher.SelectedTheme = new SkinConfig("T1", "Test", false, false, Color.White, Color.Navy, Color.Black, true, null, null, null, false, string.Empty, false);
        ConfigStore.NoticeTitle = "Session title";
        ConfigStore.NoticeText = "0|1|Name|Street|City|Zip|Country|Export note|Disclaimer|Text";
        try
        {
            using (NoticeForm form = new NoticeForm())
            {
                form.Show();
                Assert.Equal("Session title", ((Label)Field(form, "titleLabel")).Text);
                Assert.Equal("Export note", ConfigStore.Notes);
            }
        }
        finally
        {
            AppLauncher.SelectedTheme = theme;
            ConfigStore.NoticeTitle = string.Empty;
            ConfigStore.NoticeText = null;
        }
    }

    // The tests below open windows whose designer code reads their resources.

    [Fact]
    public void QueuedNewsIsShownAsAMessageRow()
    {
        using (Selvaria.Main main = Started())
        using (MessageForm form = new MessageForm(main))
        {
            form.Show();
            form.EnqueueMessage(new Request(3) { Argument = "Market opens at nine" });
            WaitFor(() => form.MessageGrid.Rows.Count > 0);
            Assert.Equal("Market opens at nine", form.MessageGrid[0, 1]);
        }
    }
}
