/*
 * Shows the trade records from ConfigStore.PrimaryOrders in a grid and narrows them by a typed
 * substring. On load the grid is sized to the record count plus the header row and filled. The
 * button refills it from all records. Each keystroke restarts a 300 ms timer, whose tick replaces
 * the rows with the matches. All three paths write the same columns (0, 1, 2, 7, 8, 9) and look up
 * the pair text in ConfigStore.EntryMap by InstrumentKey.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using C1.Win.C1FlexGrid;

// Поиск торговых записей.
public sealed class TradeSearchForm : PersistentChildForm
{
    private System.ComponentModel.IContainer components;   // Необходим для корректного освобождения ресурсов.
    private C1.Win.C1FlexGrid.C1FlexGrid gridbonds;        // Найденные записи.
    private System.Windows.Forms.Button buttonsearch;      // Показ всех записей.
    private System.Windows.Forms.TextBox searchstring;     // Подстрока поиска.
    private System.Windows.Forms.Panel searchpanel;        // Панель настроек.
    private System.Windows.Forms.Label labelsearch;        // Надпись поиска.
    private System.Windows.Forms.Timer timersearch;        // Отсчитывает интервал отображения результатов поиска.

    // Форма поиска.
    public TradeSearchForm(Selvaria.Main owner)
    {
        this.MainHost = owner;
        InitializeComponent();
    }

    // Очистка.
    protected override void Dispose(bool aFlag)
    {
        // The timer is created with this container, so disposing components also disposes the
        // timer.
        if (aFlag && components != null)
        {
            components.Dispose();
        }
        base.Dispose(aFlag);
    }

    // Заполнение грида.
    private void buttonsearch_Click(object dt_, System.EventArgs ea)
    {
        // Row 0 is the header, so data starts at row 1.
        int i = 1;
        // With no records the grid is left as it was, so rows from an earlier search stay visible.
        if (ConfigStore.PrimaryOrders.Count != 0)
        {
            foreach (KeyValuePair<string, TradeRecord> pair in ConfigStore.PrimaryOrders)
            {
                // The grid grows one row per record, and the final count is records plus one. With
                // 3 records it ends at 4, dropping any extra rows left by a previous fill.
                gridbonds.Rows.Count = i + 1;
                TradeRecord bp = pair.Value;
                gridbonds[i, 0] = bp.Code;
                gridbonds[i, 1] = bp.Description;
                // BuyCaption marks a buy and SellCaption a sell.
                gridbonds[i, 2] = bp.IsBuy ? PersistentChildForm.BuyCaption : PersistentChildForm.SellCaption;
                ConnectionInfo bs = ConfigStore.EntryMap[bp.InstrumentKey];
                // Shows the connection's two sides joined by a slash, e.g. Primary "A" and
                // Secondary "B" give "A/B".
                gridbonds[i, 7] = string.Format("{0}/{1}", bs.Primary, bs.Secondary);
                gridbonds[i, 8] = bp.Quantity;
                gridbonds[i, 9] = bp.Margin;
                ++i;
            }
        }
    }

    // Перезапуск таймера поиска.
    private void searchstring_TextChanged(object dt_, System.EventArgs ea)
    {
        // Перезапуск таймера.
        timersearch.Stop();
        // Stopping before starting resets the interval, so the search runs only once typing has
        // paused for 300 ms.
        timersearch.Start();
    }

    // Инициализация диалога.
    private void gridbonds_Load(object dt_, System.EventArgs ea)
    {
        ApplyTextBoxState(null, this.buttonsearch);
        // The grid is prepared by the owner before any rows are written.
        this.MainHost.PrepareGrid(gridbonds);
        if (ConfigStore.PrimaryOrders.Count != 0)
        {
            // Перебор всех доступных записей.
            int i = 1;
            // Rows are sized once up front, unlike the button handler, which grows them per
            // record.
            gridbonds.Rows.Count = ConfigStore.PrimaryOrders.Count + 1;
            foreach (KeyValuePair<string, TradeRecord> pair in ConfigStore.PrimaryOrders)
            {
                TradeRecord bp = pair.Value;
                gridbonds[i, 0] = bp.Code;
                gridbonds[i, 1] = bp.Description;
                gridbonds[i, 2] = bp.IsBuy ? PersistentChildForm.BuyCaption : PersistentChildForm.SellCaption;
                ConnectionInfo bs = ConfigStore.EntryMap[bp.InstrumentKey];
                gridbonds[i, 7] = string.Format("{0}/{1}", bs.Primary, bs.Secondary);
                gridbonds[i, 8] = bp.Quantity;
                gridbonds[i, 9] = bp.Margin;
                ++i;
            }
        }
    }

    // Отрисовка панели поиска.
    private void searchpanel_Paint(object dt_, PaintEventArgs ea)
    {
        Selvaria.Main.PaintPanelBackground(dt_, ea);
    }

    // Поиск по введенной подстроке.
    private void timersearch_Tick(object dt_, System.EventArgs ea)
    {
        // Останов таймера.
        timersearch.Stop();
        lock (timersearch)
        {
            // Filtering runs only when Selvaria.Main.Contracts is non-empty, even though the
            // records come from ConfigStore.PrimaryOrders.
            if (Selvaria.Main.Contracts.Count != 0)
            {
                // Проверка записей.
                List<TradeRecord> tempsearch = new List<TradeRecord>();
                foreach(KeyValuePair<string, TradeRecord> pair in ConfigStore.PrimaryOrders)
                {
                    TradeRecord b = pair.Value;
                    // Contains is case-sensitive, and the text box forces upper case. Text "AB"
                    // matches code "XAB1" but not "xab1". Empty text matches every record.
                    if (b.Code.Contains(this.searchstring.Text) || b.Description.Contains(this.searchstring.Text))
                    {
                        tempsearch.Add(b);
                    }
                }
                // Вывод найденных записей.
                gridbonds.Rows.Count = tempsearch.Count + 1;
                for (int i = 0; i < tempsearch.Count; ++i)
                {
                    TradeRecord bp = tempsearch[i];
                    gridbonds[i + 1, 0] = bp.Code;
                    gridbonds[i + 1, 1] = bp.Description;
                    gridbonds[i + 1, 2] = bp.IsBuy ? PersistentChildForm.BuyCaption : PersistentChildForm.SellCaption;
                    ConnectionInfo bs = ConfigStore.EntryMap[bp.InstrumentKey];
                    gridbonds[i + 1, 7] = string.Format("{0}/{1}", bs.Primary, bs.Secondary);
                    gridbonds[i + 1, 8] = bp.Quantity;
                    gridbonds[i + 1, 9] = bp.Margin;
                }
            }
        }
    }

    // Инициализация диалога.
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeSearchForm));
        this.gridbonds = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.buttonsearch = new System.Windows.Forms.Button();
        this.searchstring = new System.Windows.Forms.TextBox();
        this.searchpanel = new System.Windows.Forms.Panel();
        this.labelsearch = new System.Windows.Forms.Label();
        this.timersearch = new System.Windows.Forms.Timer( this.components);
        ((System.ComponentModel.ISupportInitialize)(this.gridbonds)).BeginInit();
        this.searchpanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridbonds
        // 
        this.gridbonds.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.gridbonds.AllowEditing = false;
        this.gridbonds.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.gridbonds.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
        this.gridbonds.AutoSearchDelay = ((double)(2D));
        this.gridbonds.BackColor = System.Drawing.SystemColors.HighlightText;
        this.gridbonds.ColumnInfo = resources.GetString("gridbonds.ColumnInfo");
        this.gridbonds.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridbonds.ExtendLastCol = true;
        this.gridbonds.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.gridbonds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gridbonds.ForeColor = System.Drawing.SystemColors.WindowText;
        this.gridbonds.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.gridbonds.Location = new System.Drawing.Point(0, 32);
        this.gridbonds.Name = "gridbonds";
        this.gridbonds.Rows.Count = 2;
        this.gridbonds.ScrollTips = true;
        this.gridbonds.ShowCursor = true;
        this.gridbonds.ShowSort = false;
        this.gridbonds.Size = new System.Drawing.Size(646, 374);
        this.gridbonds.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString("gridbonds.Styles"));
        this.gridbonds.TabIndex = 10;
        // 
        // buttonsearch
        // 
        this.buttonsearch.BackColor = System.Drawing.Color.Transparent;
        this.buttonsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.buttonsearch.Location = new System.Drawing.Point(388, 5);
        this.buttonsearch.Name = "buttonsearch";
        this.buttonsearch.Size = new System.Drawing.Size(75, 22);
        this.buttonsearch.TabIndex = 11;
        this.buttonsearch.Text = "Найти...";
        this.buttonsearch.UseVisualStyleBackColor = false;
        this.buttonsearch.Click += new System.EventHandler(this.buttonsearch_Click);
        // 
        // searchstring
        // 
        this.searchstring.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.searchstring.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchstring.Location = new System.Drawing.Point(63, 6);
        this.searchstring.Name = "searchstring";
        this.searchstring.Size = new System.Drawing.Size(299, 20);
        this.searchstring.TabIndex = 12;
        this.searchstring.TextChanged += new System.EventHandler(this.searchstring_TextChanged);
        // 
        // searchpanel
        // 
        this.searchpanel.Controls.Add(this.labelsearch);
        this.searchpanel.Controls.Add(this.buttonsearch);
        this.searchpanel.Controls.Add(this.searchstring);
        this.searchpanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.searchpanel.Location = new System.Drawing.Point(0, 0);
        this.searchpanel.Name = "searchpanel";
        this.searchpanel.Size = new System.Drawing.Size(646, 32);
        this.searchpanel.TabIndex = 13;
        this.searchpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.searchpanel_Paint);
        // 
        // labelsearch
        // 
        this.labelsearch.AutoSize = true;
        this.labelsearch.BackColor = System.Drawing.Color.Transparent;
        this.labelsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.labelsearch.Location = new System.Drawing.Point(10, 9);
        this.labelsearch.Name = "labelsearch";
        this.labelsearch.Size = new System.Drawing.Size(47, 13);
        this.labelsearch.TabIndex = 15;
        this.labelsearch.Text = "Найти...";
        // 
        // timersearch
        // 
        this.timersearch.Interval = 300;
        this.timersearch.Tick += new System.EventHandler(this.timersearch_Tick);
        // 
        // Tools
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(646, 406);
        this.Controls.Add(this.gridbonds);
        this.Controls.Add(this.searchpanel);
        this.Name = "Tools";
        this.Text = "Доступные инструменты";
        this.Load += new System.EventHandler(this.gridbonds_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gridbonds)).EndInit();
        this.searchpanel.ResumeLayout(false);
        this.searchpanel.PerformLayout();
        this.ResumeLayout(false);

    }
}

// Торговая запись.
public sealed class TradeRecord
{
    public string Code, Description;        // Код и описание.
    public bool IsBuy;                      // Покупка или продажа.
    public string InstrumentKey;            // Ключ соединения.
    /// <summary>
    /// Defaults to empty rather than null.
    /// </summary>
    public string Note = string.Empty;
    public bool IsPriced;                   // Цены заданы.
    public double LastPrice, OpenPrice;     // Цены.
    public int Index;
    public int Quantity;                    // Количество.
    public double Margin;

    // Параметры по умолчанию.
    public TradeRecord()
    {
        // Margin starts at 10 unless set later.
        this.Margin = 10d;
    }

    // Задаёт цены.
    public void SetPrices(double x_, double x__)
    {
        // The first argument becomes OpenPrice and the second LastPrice. SetPrices(100, 105) gives
        // OpenPrice 100 and LastPrice 105.
        this.IsPriced = true;
        this.LastPrice = x__;
        this.OpenPrice = x_;
    }
}
