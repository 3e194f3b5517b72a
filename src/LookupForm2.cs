/*
 * A borderless form where the user enters a value and asks the host to send a check code. Each
 * send button resolves the text through ConfigStore.TryResolveWithSource. On success it writes
 * back the resolved value, shows its source and queues a JSON-shaped command on MainHost; on
 * failure it shows a fixed error text. On load the form may send at once in Demo mode, and it
 * stacks the hidden info panels at one spot.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class LookupForm2 : PersistentChildForm
{
    System.ComponentModel.IContainer components;
    System.Windows.Forms.Label loginnameLab;
    System.Windows.Forms.Label passwordLab;
    System.Windows.Forms.TextBox passwordTxt;
    System.Windows.Forms.Label phoneLab;
    System.Windows.Forms.TextBox loginnameTxt;
    System.Windows.Forms.Button sendCheckCodeBtn;
    System.Windows.Forms.Panel mainPnl;
    System.Windows.Forms.Label titleLab;
    System.Windows.Forms.Label nsrLab4;
    System.Windows.Forms.Label nsrLab5;
    System.Windows.Forms.Label nsrLab6;
    System.Windows.Forms.Label cclab2;
    System.Windows.Forms.Label cclab;
    System.Windows.Forms.Panel instrPnl;
    System.Windows.Forms.Panel rpPnl;
    System.Windows.Forms.Label nsrLab2;
    System.Windows.Forms.Panel copyrightPanel;
    System.Windows.Forms.Button sendCheckCodeBtn2;
    System.Windows.Forms.Label nsrLab;
    System.Windows.Forms.Button closeBtn;
    public LookupForm2(Selvaria.Main main)
    {
        MainHost = main;
        InitializeComponent();
    }
    public void ShowLines(String text)
    {
        // Invoke runs the delegate on the form's UI thread and waits for it to finish.
        this.Invoke(new MethodInvoker(delegate()
        {
            String[] parts = text.Split('|');
        }));
    }
    void sendCheckCodeBtn_Click(object sender, EventArgs e)
    {
        // Trimming the text and clearing the label first keep padding and a stale message out of
        // the result.
        loginnameTxt.Text = loginnameTxt.Text.Trim();
        loginnameLab.Text = String.Empty;
        String resolved;
        String source;
        if (ConfigStore.TryResolveWithSource(loginnameTxt.Text, out resolved, out source))
        {
            loginnameTxt.Text = resolved;
            loginnameLab.Text = source;
            // Doubled braces are literal, so a resolved value ABC gives
            // mobilelogin:{"mobilephone":"ABC"}.
            String message = String.Format("mobilelogin:{{\"mobilephone\":\"{0}\"}}", loginnameTxt.Text);
            MainHost.SendQueued(message);
            return;
        }
        loginnameLab.Text = "手机号格式不正确";
    }
    void Form_Load(object sender, EventArgs e)
    {
        ApplyTextBoxState(loginnameTxt, sendCheckCodeBtn);
        // In Demo mode the form sends at once, using whatever text the box holds after
        // ApplyTextBoxState.
        if (ConfigStore.Mode == "Demo")
        {
            sendCheckCodeBtn_Click(null, null);
        }
        // All three panels get the same position, overriding their designer locations, so each
        // fills one shared area when shown.
        instrPnl.Left = 8;
        instrPnl.Top = 120;
        rpPnl.Left = 8;
        rpPnl.Top = 120;
        copyrightPanel.Left = 8;
        copyrightPanel.Top = 120;
    }
    void Form_Paint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);
    }
    void loginnameTxt_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r' && sendCheckCodeBtn.Enabled)
        {
            sendCheckCodeBtn_Click(null, null);
        }
        // Allows ASCII letters, digits, backspace (8), '-' (45), '\' (92) and '/' (47). Any other
        // key, Enter included, is marked handled and dropped.
        if(e.KeyChar>='A' && e.KeyChar<='Z' || e.KeyChar>='a' && e.KeyChar<='z' || e.KeyChar>='0' && e.KeyChar<='9' || e.KeyChar == (char)8 || e.KeyChar == (char)45 || e.KeyChar == (char)92 || e.KeyChar == (char)47)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    void loginnameTxt_TextChanged(object sender, EventArgs e)
    {
    }
    void Form_Deactivate(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Follows the same flow as the first button but does not trim the text or clear the label, and
    /// it sends the mobilesms command. The designer starts this button hidden.
    /// </summary>
    void sendCheckCodeBtn2_Click(object sender, EventArgs e)
    {
        String resolved;
        String source;
        if (ConfigStore.TryResolveWithSource(loginnameTxt.Text, out resolved, out source))
        {
            loginnameTxt.Text = resolved;
            loginnameLab.Text = source;
            String message = String.Format("mobilesms:{{\"mobilephone\":\"{0}\"}}", loginnameTxt.Text);
            MainHost.SendQueued(message);
            return;
        }
        loginnameLab.Text = "手机号格式不正确";
    }
    void closeBtn_Click(object sender, EventArgs e)
    {
        Hide();
    }
    void nsrLab4_Click(object sender, EventArgs e)
    {
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupForm2));
        this.mainPnl = new System.Windows.Forms.Panel();
        this.closeBtn = new System.Windows.Forms.Button();
        this.sendCheckCodeBtn2 = new System.Windows.Forms.Button();
        this.copyrightPanel = new System.Windows.Forms.Panel();
        this.rpPnl = new System.Windows.Forms.Panel();
        this.nsrLab = new System.Windows.Forms.Label();
        this.nsrLab2 = new System.Windows.Forms.Label();
        this.instrPnl = new System.Windows.Forms.Panel();
        this.nsrLab4 = new System.Windows.Forms.Label();
        this.nsrLab5 = new System.Windows.Forms.Label();
        this.cclab = new System.Windows.Forms.Label();
        this.nsrLab6 = new System.Windows.Forms.Label();
        this.cclab2 = new System.Windows.Forms.Label();
        this.titleLab = new System.Windows.Forms.Label();
        this.phoneLab = new System.Windows.Forms.Label();
        this.sendCheckCodeBtn = new System.Windows.Forms.Button();
        this.loginnameTxt = new System.Windows.Forms.TextBox();
        this.loginnameLab = new System.Windows.Forms.Label();
        this.passwordTxt = new System.Windows.Forms.TextBox();
        this.passwordLab = new System.Windows.Forms.Label();
        this.mainPnl.SuspendLayout();
        this.rpPnl.SuspendLayout();
        this.instrPnl.SuspendLayout();
        base.SuspendLayout();
        this.mainPnl.BackColor = System.Drawing.Color.Gainsboro;
        this.mainPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mainPnl.Controls.Add(this.closeBtn);
        this.mainPnl.Controls.Add(this.sendCheckCodeBtn2);
        this.mainPnl.Controls.Add(this.copyrightPanel);
        this.mainPnl.Controls.Add(this.rpPnl);
        this.mainPnl.Controls.Add(this.instrPnl);
        this.mainPnl.Controls.Add(this.titleLab);
        this.mainPnl.Controls.Add(this.phoneLab);
        this.mainPnl.Controls.Add(this.sendCheckCodeBtn);
        this.mainPnl.Controls.Add(this.loginnameTxt);
        this.mainPnl.Controls.Add(this.loginnameLab);
        this.mainPnl.Controls.Add(this.passwordTxt);
        this.mainPnl.Controls.Add(this.passwordLab);
        this.mainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
        System.Drawing.Point location = new System.Drawing.Point(0, 0);
        this.mainPnl.Location = location;
        this.mainPnl.Name = "mainPnl";
        System.Drawing.Size size = new System.Drawing.Size(523, 416);
        this.mainPnl.Size = size;
        this.mainPnl.TabIndex = 34;
        this.closeBtn.FlatAppearance.BorderSize = 0;
        System.Drawing.Font font = new System.Drawing.Font("微软雅黑", 6f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.closeBtn.Font = font;
        this.closeBtn.ForeColor = System.Drawing.Color.DarkRed;
        location = new System.Drawing.Point(499, 7);
        this.closeBtn.Location = location;
        this.closeBtn.Margin = new System.Windows.Forms.Padding(0);
        this.closeBtn.Name = "closeBtn";
        size = new System.Drawing.Size(15, 16);
        this.closeBtn.Size = size;
        this.closeBtn.TabIndex = 51;
        this.closeBtn.Text = "╳";
        this.closeBtn.UseVisualStyleBackColor = true;
        this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
        this.sendCheckCodeBtn2.BackColor = System.Drawing.SystemColors.ActiveCaption;
        font = new System.Drawing.Font("微软雅黑", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.sendCheckCodeBtn2.Font = font;
        location = new System.Drawing.Point(375, 82);
        this.sendCheckCodeBtn2.Location = location;
        this.sendCheckCodeBtn2.Name = "sendCheckCodeBtn2";
        size = new System.Drawing.Size(91, 35);
        this.sendCheckCodeBtn2.Size = size;
        this.sendCheckCodeBtn2.TabIndex = 43;
        this.sendCheckCodeBtn2.Text = "点击鉴权";
        this.sendCheckCodeBtn2.UseVisualStyleBackColor = false;
        this.sendCheckCodeBtn2.Visible = false;
        this.sendCheckCodeBtn2.Click += new System.EventHandler(this.sendCheckCodeBtn2_Click);
        location = new System.Drawing.Point(16, 593);
        this.copyrightPanel.Location = location;
        this.copyrightPanel.Name = "copyrightPanel";
        size = new System.Drawing.Size(519, 97);
        this.copyrightPanel.Size = size;
        this.copyrightPanel.TabIndex = 50;
        this.copyrightPanel.Visible = false;
        this.rpPnl.Controls.Add(this.nsrLab);
        this.rpPnl.Controls.Add(this.nsrLab2);
        location = new System.Drawing.Point(7, 414);
        this.rpPnl.Location = location;
        this.rpPnl.Name = "rpPnl";
        size = new System.Drawing.Size(510, 114);
        this.rpPnl.Size = size;
        this.rpPnl.TabIndex = 49;
        this.rpPnl.Visible = false;
        this.nsrLab.AutoSize = true;
        this.nsrLab.BackColor = System.Drawing.Color.Transparent;
        font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.nsrLab.Font = font;
        location = new System.Drawing.Point(186, 79);
        this.nsrLab.Location = location;
        this.nsrLab.Name = "nsrLab";
        size = new System.Drawing.Size(104, 20);
        this.nsrLab.Size = size;
        this.nsrLab.TabIndex = 46;
        this.nsrLab.Text = "投标服务";
        font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.nsrLab2.Font = font;
        location = new System.Drawing.Point(6, 13);
        this.nsrLab2.Location = location;
        this.nsrLab2.Name = "nsrLab2";
        size = new System.Drawing.Size(493, 49);
        this.nsrLab2.Size = size;
        this.nsrLab2.TabIndex = 42;
        this.nsrLab2.Text = "证券投资的至理名言是：“昨天晚上睡着了，我算发财了”。有着证券投资NO.1之称的彼得•林奇在他的《战胜华尔街》一书中写道:“当有人告诉你他的股票已经翻了10倍，当你既想笑又想哭的时候，你会知道投资股票的时机到了。”";
        this.nsrLab2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.instrPnl.Controls.Add(this.nsrLab4);
        this.instrPnl.Controls.Add(this.nsrLab5);
        this.instrPnl.Controls.Add(this.cclab);
        this.instrPnl.Controls.Add(this.nsrLab6);
        this.instrPnl.Controls.Add(this.cclab2);
        location = new System.Drawing.Point(8, 120);
        this.instrPnl.Location = location;
        this.instrPnl.Name = "instrPnl";
        size = new System.Drawing.Size(512, 289);
        this.instrPnl.Size = size;
        this.instrPnl.TabIndex = 47;
        this.instrPnl.Visible = false;
        font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.nsrLab4.Font = font;
        location = new System.Drawing.Point(4, 13);
        this.nsrLab4.Location = location;
        this.nsrLab4.Name = "nsrLab4";
        size = new System.Drawing.Size(499, 53);
        this.nsrLab4.Size = size;
        this.nsrLab4.TabIndex = 42;
        this.nsrLab4.Text = "OES交易接口系统实现了：投资账户（客户）直接路由至交易所。该系统是全新开发的一套系统，并兼容上证上海Express、上证深圳Express和金证综合业务系统所需的各种交易业务规则。内部采用Socket原始接口，可极大降低网络资源的消耗，优化的多线程编程使交易指令的吞吐量提升44倍。整体系统采用构件式设计，各模块、功能可分可合，部分模块可定制化开发。系统采用分布式交易中心，通过快速恢复机制，保证在交易过程中业务办理进行时的可持续性。";
        this.nsrLab4.Click += new System.EventHandler(this.nsrLab4_Click);
        font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.nsrLab5.Font = font;
        location = new System.Drawing.Point(26, 95);
        this.nsrLab5.Location = location;
        this.nsrLab5.Name = "nsrLab5";
        size = new System.Drawing.Size(395, 49);
        this.nsrLab5.Size = size;
        this.nsrLab5.TabIndex = 46;
        this.nsrLab5.Text = "怒海沉船，人员机构变更，数据丢失损坏，网管通迅故障等。所有这些风险都能被Backup All功能所抵消。\r\n\r\n备份的数据可永久存储，Backup All可无限制地剥离历史数据量永久保存，确保客户数据安全。\r\n\r\n兼容上证上海Tunnel接口，深圳交易系统、深圳fix接口、金证综合接口。\r\n客户账户、交易指令和成交回报三个状态存在共享内存。\r\n";
        this.cclab.AutoSize = true;
        this.cclab.BackColor = System.Drawing.Color.Transparent;
        font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.cclab.Font = font;
        location = new System.Drawing.Point(4, 157);
        this.cclab.Location = location;
        this.cclab.Name = "cclab";
        size = new System.Drawing.Size(61, 20);
        this.cclab.Size = size;
        this.cclab.TabIndex = 43;
        this.cclab.Text = "数据存盘";
        this.nsrLab6.AutoSize = true;
        this.nsrLab6.BackColor = System.Drawing.Color.Transparent;
        font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.nsrLab6.Font = font;
        location = new System.Drawing.Point(4, 71);
        this.nsrLab6.Location = location;
        this.nsrLab6.Name = "nsrLab5";
        size = new System.Drawing.Size(174, 20);
        this.nsrLab6.Size = size;
        this.nsrLab6.TabIndex = 45;
        this.nsrLab6.Text = "高并发，高吞吐，低时延";
        font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.cclab2.Font = font;
        location = new System.Drawing.Point(26, 181);
        this.cclab2.Location = location;
        this.cclab2.Name = "cclab2";
        size = new System.Drawing.Size(462, 106);
        this.cclab2.Size = size;
        this.cclab2.TabIndex = 44;
        this.cclab2.Text = resources.GetString("cclab2.Text");
        this.titleLab.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.titleLab.Dock = System.Windows.Forms.DockStyle.Top;
        font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.titleLab.Font = font;
        location = new System.Drawing.Point(0, 0);
        this.titleLab.Location = location;
        this.titleLab.Name = "titleLab";
        size = new System.Drawing.Size(521, 40);
        this.titleLab.Size = size;
        this.titleLab.TabIndex = 41;
        this.titleLab.Text = "Dalvidex OES交易接口系统手机客户端";
        this.titleLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.phoneLab.AutoSize = true;
        this.phoneLab.BackColor = System.Drawing.Color.Transparent;
        font = new System.Drawing.Font("微软雅黑", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.phoneLab.Font = font;
        location = new System.Drawing.Point(28, 60);
        this.phoneLab.Location = location;
        this.phoneLab.Name = "jylb";
        size = new System.Drawing.Size(47, 16);
        this.phoneLab.Size = size;
        this.phoneLab.TabIndex = 27;
        this.phoneLab.Text = "手机号";
        this.sendCheckCodeBtn.BackColor = System.Drawing.Color.Transparent;
        font = new System.Drawing.Font("微软雅黑", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.sendCheckCodeBtn.Font = font;
        location = new System.Drawing.Point(141, 55);
        this.sendCheckCodeBtn.Location = location;
        this.sendCheckCodeBtn.Name = "sendCheckCodeBtn";
        size = new System.Drawing.Size(69, 23);
        this.sendCheckCodeBtn.Size = size;
        this.sendCheckCodeBtn.TabIndex = 26;
        this.sendCheckCodeBtn.Text = "发送验证码";
        this.sendCheckCodeBtn.UseVisualStyleBackColor = false;
        this.sendCheckCodeBtn.Click += new System.EventHandler(this.sendCheckCodeBtn_Click);
        this.loginnameTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.loginnameTxt.Font = font;
        location = new System.Drawing.Point(78, 56);
        this.loginnameTxt.Location = location;
        this.loginnameTxt.Name = "loginnameTxt";
        size = new System.Drawing.Size(59, 21);
        this.loginnameTxt.Size = size;
        this.loginnameTxt.TabIndex = 25;
        this.loginnameTxt.TextChanged += new System.EventHandler(this.loginnameTxt_TextChanged);
        this.loginnameTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.loginnameTxt_KeyPress);
        this.loginnameLab.BackColor = System.Drawing.Color.Transparent;
        font = new System.Drawing.Font("微软雅黑", 8.25f, System.Drawing.FontStyle.Bold);
        this.loginnameLab.Font = font;
        location = new System.Drawing.Point(219, 59);
        this.loginnameLab.Location = location;
        this.loginnameLab.Name = "loginnameLab";
        size = new System.Drawing.Size(244, 15);
        this.loginnameLab.Size = size;
        this.loginnameLab.TabIndex = 33;
        this.passwordTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        font = new System.Drawing.Font("微软雅黑", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.passwordTxt.Font = font;
        location = new System.Drawing.Point(117, 88);
        this.passwordTxt.Location = location;
        this.passwordTxt.Name = "passwordTxt";
        this.passwordTxt.ReadOnly = true;
        size = new System.Drawing.Size(240, 22);
        this.passwordTxt.Size = size;
        this.passwordTxt.TabIndex = 30;
        this.passwordTxt.Text = "投标技术";
        this.passwordTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.passwordLab.AutoSize = true;
        this.passwordLab.BackColor = System.Drawing.Color.Transparent;
        font = new System.Drawing.Font("微软雅黑", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.passwordLab.Font = font;
        location = new System.Drawing.Point(28, 91);
        this.passwordLab.Location = location;
        this.passwordLab.Name = "passwordLab";
        size = new System.Drawing.Size(87, 16);
        this.passwordLab.Size = size;
        this.passwordLab.TabIndex = 32;
        this.passwordLab.Text = "received by";
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        size = new System.Drawing.Size(523, 416);
        base.ClientSize = size;
        base.Controls.Add(this.mainPnl);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.Name = "LoginmobForm";
        this.Text = "LoginmobForm";
        base.Deactivate += new System.EventHandler(this.Form_Deactivate);
        base.Load += new System.EventHandler(this.Form_Load);
        base.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
        this.mainPnl.ResumeLayout(false);
        this.mainPnl.PerformLayout();
        this.rpPnl.ResumeLayout(false);
        this.rpPnl.PerformLayout();
        this.instrPnl.ResumeLayout(false);
        this.instrPnl.PerformLayout();
        base.ResumeLayout(false);
    }
}
