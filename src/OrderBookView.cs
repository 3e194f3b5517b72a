/// <summary>
/// Shows one symbol's order book in a window: a 13-row grid, a header of quote figures and a hidden
/// depth chart. Row 0 is the header row. Rows 1 to 10 take price levels, with the bid side in
/// columns 0 to 2 (count, volume, price) and the ask side in columns 3 to 5 (price, volume, count).
/// Row 11 holds each side's totals and row 12 holds quote depth and size. The symbol and prefix
/// boxes decide what is shown: ShowQuote, LoadBook and ShowSymbolStats ignore data for any other
/// symbol. Editing either box clears the grid, rebuilds its styles and requests the product again
/// through MainHost.QuoteGrid. Each of these paths takes saveLock.
/// </summary>
public sealed class OrderBookView:PersistentChildForm{
//Fields
static C1.Win.C1FlexGrid.CellStyle currentStyle;
/// <summary>
/// currentStyle and currentRange are scratch slots that InitializeGridStyles reuses for each style
/// and range it builds.
/// </summary>
static C1.Win.C1FlexGrid.CellRange currentRange;
C1.Win.C1Chart.ChartDataSeries chartSeries;
System.ComponentModel.IContainer components;
C1.Win.C1FlexGrid.C1FlexGrid bookGrid;
System.Windows.Forms.TextBox symbolTextBox;
System.Windows.Forms.TextBox prefixTextBox;
System.Windows.Forms.Panel headerPanel;
System.Windows.Forms.Label upperLimitLabel;
System.Windows.Forms.Label lowerLimitLabel;
System.Windows.Forms.Label previousCloseLabel;
System.Windows.Forms.Label tradeCaptionLabel;
System.Windows.Forms.Label changeLabel;
System.Windows.Forms.Label changeCaptionLabel;
System.Windows.Forms.ContextMenuStrip prefixMenu;
System.Windows.Forms.ToolStripMenuItem prefixMenuItem1;
System.Windows.Forms.ToolStripMenuItem prefixMenuItem2;
System.Windows.Forms.ToolStripMenuItem prefixMenuItem3;
System.Windows.Forms.ToolStripMenuItem prefixMenuItem4;
System.Windows.Forms.ToolStripMenuItem prefixMenuItem5;
protected System.Windows.Forms.Label upIndicatorLabel;
protected System.Windows.Forms.Label downIndicatorLabel;
System.Windows.Forms.Label lastCloseLabel;
System.Windows.Forms.Label settlementLabel;
System.Windows.Forms.ToolStripMenuItem prefixMenuItem6;
System.Windows.Forms.Label thresholdLabel;
System.Windows.Forms.Label minTickLabel;
protected System.Windows.Forms.Label extraLabel;
protected System.Windows.Forms.Label unitLabel;
System.Windows.Forms.Label contractSizeLabel;
protected System.Windows.Forms.Label separatorLabel;
C1.Win.C1Chart.C1Chart depthChart;
/// <summary>
/// chartX and chartY are filled by LoadBook with level positions and volumes, and are emptied on
/// every call.
/// </summary>
System.Collections.ArrayList chartX=new System.Collections.ArrayList();
System.Collections.ArrayList chartY=new System.Collections.ArrayList();
//Constructors
public OrderBookView(Selvaria.Main main){
	// MainHost must be set before InitializeGridStyles, because that method reads
	// MainHost.Session. InitializeComponent must run before it too, so that bookGrid exists.
	MainHost=main;
	InitializeComponent();
	InitializeGridStyles();
	}
//Methods

public void ShowQuote(QuoteRecord quote){
	lock(saveLock){
		// A quote is applied only when both the symbol and the prefix box match it. A quote for
		// any other instrument leaves the header as it is.
		if(symbolTextBox.Text==quote.Symbol && prefixTextBox.Text==quote.Name){
			previousCloseLabel.Text=quote.PreviousClose.ToString("N3");
			changeLabel.Text=quote.ChangeRatio.ToString("N3");
			if(quote.ChangeRatio<0){
				changeLabel.ForeColor=System.Drawing.Color.FromArgb(0x85,0x26,0x2c);
				changeCaptionLabel.ForeColor=System.Drawing.Color.FromArgb(0x85,0x26,0x2c);
				}
			else{
				changeLabel.ForeColor=System.Drawing.Color.Green;
				changeCaptionLabel.ForeColor=System.Drawing.Color.Green;
				}
			// This check must come after the if/else above it. A ratio of 0 is first painted green
			// and then overridden to blue.
			if(quote.ChangeRatio==0){
				changeLabel.ForeColor=System.Drawing.Color.Blue;
				changeCaptionLabel.ForeColor=System.Drawing.Color.Blue;
				}
			string lowerLimit;
			string upperLimit;
			string closePrice=prefixTextBox.Text;
			// The lower and upper limits come back as ready-made strings, worked out from the
			// symbol, the prefix text and the quote's base price.
			QuoteCalculator.CalculateQuote(symbolTextBox.Text,closePrice,quote.BasePrice,out lowerLimit,out upperLimit);
			upperLimitLabel.Text=upperLimit;
			lowerLimitLabel.Text=lowerLimit;
			if(Selvaria.Main.TradeRecords.ContainsKey(symbolTextBox.Text)){
				TradeRecord2 cdropendatas = (TradeRecord2)Selvaria.Main.TradeRecords[symbolTextBox.Text];
				settlementLabel.Text=string.Format("最後結算價 {0}",cdropendatas.FormattedLimit);
				lastCloseLabel.Text=string.Format("市場最後收價 {0}",cdropendatas.TimeText);
				}
			else{
				settlementLabel.Text="NA";
				lastCloseLabel.Text="NA";
				}
			// Row 12 belongs to quotes. LoadBook clears the grid with ClearBook(false), which
			// keeps this row, so a new book does not wipe the depth figures written here.
			bookGrid[12,0]="量";
			bookGrid[12,1]=quote.BidDepth.ToString("N0");
			bookGrid[12,2]=quote.BidSize.ToString("N3");
			bookGrid[12,4]=quote.AskDepth.ToString("N3");
			bookGrid[12,3]=quote.AskSize.ToString("N0");
			bookGrid[12,5]="量";
			thresholdLabel.Text=quote.ThresholdValue.ToString("N3");
			minTickLabel.Text=quote.MinTick.ToString("N3");
			contractSizeLabel.Text=quote.ContractSize.ToString("N0");
			contractSizeLabel.Text=quote.ContractSize.ToString("N0");
			extraLabel.Text=quote.LastTrade.ToString("N2");
			}
		}
	}

void InitializeGridStyles(){
	// Sets the minimum row height to the title font size rounded to a whole number plus 10 pixels.
	// A 9pt font gives 19 pixels.
	bookGrid.Rows.MinSize=System.Convert.ToInt16(MainHost.Session.TitleFont.Size)+10;
	
	for(int i=1;i<bookGrid.Rows.Count;i++){
		// Rows 11 and 12 are skipped here and styled after the loop. The loop starts at 1, so
		// header row 0 keeps the fixed style.
		if(i!=11 && i!=12){
			currentStyle=bookGrid.Styles.Add("價格"+i);
			if(Selvaria.Properties.Settings.Default.MBPBackGround==true){
				currentStyle.BackColor=System.Drawing.Color.FromArgb(0xa8,0xdb,0xf6);
				currentStyle.Font=MainHost.Session.TitleFont;
				currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
				currentStyle.ForeColor=System.Drawing.Color.FromArgb(0x1b,0x53,0x74);
				}
			else{
				// Gives a blue gradient down the bid side: row i gets (45+5i, 108+12i, 255). Row 1
				// gets (50,120,255) and row 10 gets (95,228,255).
				currentStyle.BackColor=System.Drawing.Color.FromArgb(50+i*5-5,120+i*12-12,255);
				currentStyle.Font=MainHost.Session.TitleFont;
				currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
				currentStyle.ForeColor=System.Drawing.Color.Black;
				}
			currentRange = bookGrid.GetCellRange(i,0,i,2);
			currentRange.Style=bookGrid.Styles["價格"+i];
			currentStyle=bookGrid.Styles.Add("數量"+i);
			if(Selvaria.Properties.Settings.Default.MBPBackGround==true){
				currentStyle.BackColor=System.Drawing.Color.FromArgb(0xe1,0xd4,0x9f);
				currentStyle.Font=MainHost.Session.TitleFont;
				currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
				currentStyle.ForeColor=System.Drawing.Color.FromArgb(0x6a,0x55,0x26);
				}
			else{
				currentStyle.ForeColor=System.Drawing.Color.Black;
				// Gives a darkening gradient down the ask side: row i gets (216-6i, 200-10i,
				// 220-15i). Row 1 gets (210,190,205) and row 10 gets (156,100,70).
				currentStyle.BackColor=System.Drawing.Color.FromArgb(210-i*6+6,190-i*10+10,205-i*15+15);
				currentStyle.Font=MainHost.Session.TitleFont;
				currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
				}
			currentRange=bookGrid.GetCellRange(i,3,i,5);
			currentRange.Style=bookGrid.Styles["數量"+i];
			}
		}
	currentStyle=bookGrid.Styles.Add("橙底橙字");
	currentStyle.BackColor=System.Drawing.Color.FromArgb(0xe3,0xd3,0xa2);
	currentStyle.ForeColor=System.Drawing.Color.FromArgb(0xcf,0x40,0x38);
	currentStyle.Font=currentStyle.Font=MainHost.Session.TitleFont;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	currentStyle=bookGrid.Styles.Add("橙底橙數");
	currentStyle.BackColor=System.Drawing.Color.FromArgb(0xe3,0xd3,0xa2);
	currentStyle.ForeColor=System.Drawing.Color.FromArgb(0xcf,0x40,0x38);
	currentStyle.Font=currentStyle.Font=MainHost.Session.TitleFont;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	currentStyle.TextAlign=C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
	currentStyle=bookGrid.Styles.Add("藍底藍字");
	currentStyle.BackColor=System.Drawing.Color.FromArgb(0xa7,0xdc,0xf6);
	currentStyle.ForeColor=System.Drawing.Color.FromArgb(0x00,0x00,0xff);
	currentStyle.Font=currentStyle.Font=MainHost.Session.TitleFont;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	currentStyle=bookGrid.Styles.Add("藍底藍數");
	currentStyle.BackColor=System.Drawing.Color.FromArgb(0xa7,0xdc,0xf6);
	currentStyle.ForeColor=System.Drawing.Color.FromArgb(0x00,0x00,0xff);
	currentStyle.Font=currentStyle.Font=MainHost.Session.TitleFont;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	currentStyle.TextAlign=C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
	currentStyle=bookGrid.Styles.Add("深灰色塊");
	currentStyle.ForeColor=System.Drawing.Color.White;
	currentStyle.BackColor=System.Drawing.Color.LightSlateGray;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	currentStyle.Font=MainHost.Session.TitleFont;
	currentStyle=bookGrid.Styles.Add("頭一行");
	currentStyle.ForeColor=System.Drawing.Color.White;
	currentStyle.BackColor=System.Drawing.Color.Gray;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	currentStyle.Font=MainHost.Session.TitleFont;
	currentStyle=bookGrid.Styles.Add("頭一行2");
	currentStyle.ForeColor=System.Drawing.Color.White;
	currentStyle.BackColor=System.Drawing.Color.Gray;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	currentStyle.Font=MainHost.Session.TitleFont;
	// Both halves of the totals row share one style. Row 12 is split below so that its caption
	// cells and its number cells are aligned differently.
	currentRange=bookGrid.GetCellRange(11,0,11,2);
	currentRange.Style=bookGrid.Styles["深灰色塊"];
	currentRange=bookGrid.GetCellRange(11,3,11,5);
	currentRange.Style=bookGrid.Styles["深灰色塊"];
	currentRange=bookGrid.GetCellRange(12,1,12,2);
	currentRange.Style=bookGrid.Styles["藍底藍字"];
	currentRange=bookGrid.GetCellRange(12,0,12,0);
	currentRange.Style=bookGrid.Styles["藍底藍數"];
	currentRange=bookGrid.GetCellRange(12,3,12,4);
	currentRange.Style=bookGrid.Styles["橙底橙字"];
	currentRange=bookGrid.GetCellRange(12,5,12,5);
	currentRange.Style=bookGrid.Styles["橙底橙數"];
	currentStyle=bookGrid.Styles.Add("XP");
	currentStyle.ForeColor=System.Drawing.Color.Black;
	currentStyle.BackColor=System.Drawing.Color.FromArgb(0xe1,0xe1,0x80);
	currentStyle.Font=MainHost.Session.TitleFont;
	currentStyle.Border.Color=MainHost.Session.Disabled.Foreground;
	bookGrid.Styles.Fixed.Border.Color=MainHost.Session.Disabled.Foreground;
	}

/// <summary>
/// Each assignment raises SymbolTextChanged on this thread. That handler takes saveLock again,
/// which does not block because C# locks are re-entrant.
/// </summary>
public void SetSymbol(string symbol,string prefix){
	lock(saveLock){
		prefixTextBox.Text=prefix;
		symbolTextBox.Text=symbol;
		}
	}

public void LoadBook(string data){
	// The chart lists are emptied before the symbol check, so even a dropped message leaves them
	// empty.
	chartX.Clear();
	chartY.Clear();
	lock (saveLock){
		// Strips a fixed marker string from the whole message before it is split.
		data=data.Replace(StringTable.px(-1758670461),string.Empty);
		// Field 0 is the symbol, field 3 holds the bid levels and field 5 holds the ask levels.
		// Each level is "count,volume,price", and levels are separated by '|'.
		string[] fields = data.Split(';');
		// Books for any other symbol are dropped and leave this book as it is. The message needs
		// at least six ';' fields.
		if(fields[0]==symbolTextBox.Text){
			ClearBook(false);
			string bidText=fields[3];
			string askText=fields[5];
			string[] bidLevels=bidText.Split('|');
			double totalVolume=0;
			double weightedSum=0;
			double average=0;
			int totalCount=0;
			// The last '|' segment is skipped. For "3,10,1.5|2,5,1.4|" the split gives three
			// pieces, the last one empty, so two levels are written to rows 1 and 2.
			for(int level=0;level<bidLevels.Length-1;level++){
				double volume=0;
				double price=0;
				string[] parts=bidLevels[level].Split(',');
				// A volume or price that does not parse stays 0. A non-numeric count, by contrast,
				// makes Convert.ToInt32 throw.
				double.TryParse(parts[1],out volume);
				double.TryParse(parts[2],out price);
				bookGrid[level+1,0]=parts[0];
				bookGrid[level+1,1]=volume.ToString(StringTable.px(-1758720691));
				bookGrid[level+1,2]=price.ToString("N3");
				totalVolume+=volume;
				weightedSum+=volume*price;
				totalCount+=System.Convert.ToInt32(parts[0]);
				// Bid levels are plotted leftward from 10 (10, 9, 8, and so on) and ask levels
				// rightward from 10 (10, 11, 12, and so on), so the two best prices meet at the
				// centre.
				chartX.Add(10-level);
				chartY.Add(volume);
				}
			// Gives the volume-weighted average price, with 0 when nothing is weighted. For 10 at
			// 1.5 and 5 at 1.4 the result is 22/15, shown as "1.467".
			average=weightedSum==0?0:weightedSum/totalVolume;
			bookGrid[11,0]=totalCount.ToString(StringTable.px(-1758672990));
			bookGrid[11,1]=totalVolume.ToString("N0");
			bookGrid[11,2]=average.ToString("N3");
			// The totals are reset so that the ask side is summed on its own.
			totalVolume=0;weightedSum=0;average=0;totalCount=0;
			string[] askLevels=askText.Split('|');
			for(int level=0;level<askLevels.Length-1;level++){
				double volume=0;
				double price=0;
				string[] parts=askLevels[level].Split(',');
				double.TryParse(parts[1],out volume);
				double.TryParse(parts[2],out price);
				bookGrid[level+1,3]=price.ToString("N3");
				bookGrid[level+1,4]=volume.ToString(StringTable.px(-1758720691));
				bookGrid[level+1,5]=parts[0];
				totalVolume+=volume;
				weightedSum+=volume*price;
				totalCount+=System.Convert.ToInt32(parts[0]);
				chartX.Add(10+level);
				chartY.Add(volume);
				}
			average=weightedSum==0?0:weightedSum/totalVolume;
			bookGrid[11,3]=average.ToString("N3");
			bookGrid[11,4]=totalVolume.ToString("N0");
			bookGrid[11,5]=totalCount.ToString(StringTable.px(-1758672990));
			}
		}
	// Runs outside the lock, whether or not the message matched.
	UpdateChart();
	}

void UpdateChart(){
	}

/// <summary>
/// Both text boxes raise this handler, so a change to the symbol or to the prefix reloads the view.
/// </summary>
void SymbolTextChanged(object sender,System.EventArgs args){
	lock (saveLock){
		string prefix="N";
		string title=string.Empty;
		string symbol=symbolTextBox.Text.Trim();
		// For a known symbol, the lookup supplies the window caption and the prefix to use.
		if(MainHost.TryGetSymbolInfo(symbol,out prefix,out title)){
			this.Text=string.Format("{0} 合約市場",title);
			// When the box already holds P and the lookup gives N, the user's P is kept. Any other
			// pair overwrites the box, which can raise this handler once more if the text changes.
			if(prefixTextBox.Text=="P" && prefix=="N"){
				}
			else if(prefixTextBox.Text=="P" && prefix=="N"){
				}
			else{
				prefixTextBox.Text=prefix;
				}
			// Clears every row, row 12 included, before the styles are rebuilt and a new product
			// request is sent.
			ClearBook(true);
			InitializeGridStyles();
			MainHost.QuoteGrid.SendProductRequest(symbolTextBox.Text,prefixTextBox.Text,"価格");
			}
		else{
			ClearBook(true);
			}
		}
	}

/// <summary>
/// Matches on the symbol alone, not the prefix, and shows the raw values without the captions that
/// ShowQuote adds.
/// </summary>
public void ShowSymbolStats(TradeRecord2 record){
	lock (saveLock){
		if(symbolTextBox.Text==record.Code){
			settlementLabel.Text=record.FormattedLimit;
			lastCloseLabel.Text=record.TimeText;
			}
		}
	}

/// <summary>
/// Row 0 is never cleared. includeLastRow false keeps quote row 12, and the two header labels are
/// blanked in every case.
/// </summary>
void ClearBook(bool includeLastRow){
	settlementLabel.Text=string.Empty;
	lastCloseLabel.Text=string.Empty;
	for(int row=1;row<bookGrid.Rows.Count;row++){
		if(!(row==12 && !includeLastRow)){
			bookGrid[row,0]=string.Empty;
			bookGrid[row,1]=string.Empty;
			bookGrid[row,2]=string.Empty;
			bookGrid[row,3]=string.Empty;
			bookGrid[row,4]=string.Empty;
			bookGrid[row,5]=string.Empty;
			}
		}
	}

void GridResized(object sender,System.EventArgs args){
	lock(saveLock){
		// The six fractions add up to 1.0. Truncation loses a few pixels: a width of 389 gives 31,
		// 85, 77, 77, 85 and 31, a total of 386.
		bookGrid.Cols[0].Width=(int)(bookGrid.Width*0.08);
		bookGrid.Cols[1].Width=(int)(bookGrid.Width*0.22);
		bookGrid.Cols[2].Width=(int)(bookGrid.Width*0.2);
		bookGrid.Cols[3].Width=(int)(bookGrid.Width*0.2);
		bookGrid.Cols[4].Width=(int)(bookGrid.Width*0.22);
		bookGrid.Cols[5].Width=(int)(bookGrid.Width*0.08);
		}
	}

void PrefixMenuItemClick(object sender,System.EventArgs args){
	System.Windows.Forms.ToolStripMenuItem item=(System.Windows.Forms.ToolStripMenuItem)sender;
	// Setting the text raises SymbolTextChanged, which may replace the chosen prefix with the one
	// from the symbol lookup.
	prefixTextBox.Text=item.Text;
	}

void SymbolEnter(object sender,System.EventArgs args){
	System.Windows.Forms.TextBox box=(System.Windows.Forms.TextBox)sender;
	// Selects the whole entry so that typing replaces it.
	box.SelectAll();
	}

void SymbolLeave(object sender,System.EventArgs args){
	// Sends the request again on leaving the box, outside saveLock, using whatever the two boxes
	// hold.
	MainHost.QuoteGrid.SendProductRequest(symbolTextBox.Text,prefixTextBox.Text,"価格");
	}

void HeaderPanelPaint(object sender,System.Windows.Forms.PaintEventArgs args){
	}

void PrefixMouseClick(object sender,System.Windows.Forms.MouseEventArgs args){
	System.Drawing.Point location=prefixTextBox.Location;
	// The header panel sits at (0,0), so the text box position inside the panel is also its
	// position in the form. The menu opens just below the box.
	location.Y+=prefixTextBox.Height;
	prefixMenu.Show(this,location);
	}

void OrderBookViewLoad(object sender,System.EventArgs args){
	extraLabel.Visible=Selvaria.Main.FlashOrderEnabled;
	symbolTextBox.Multiline=false;
	// The series is read from the chart's first group. This relies on the settings that
	// InitializeComponent loads into the chart.
	chartSeries=depthChart.ChartGroups[0].ChartData.SeriesList[0];
	}

protected override void Dispose(bool disposing){
	if(disposing){
		if(components != null){
			components.Dispose();
			}
		}
	base.Dispose(disposing);
	}

/// <summary>
/// Builds the controls and wires their events. It fixes the grid at 13 rows without scroll bars,
/// which the row numbers used elsewhere rely on, and hooks both text boxes to SymbolTextChanged.
/// </summary>
void InitializeComponent(){
	this.components=new System.ComponentModel.Container();
	System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(OrderBookView));
	this.bookGrid=new C1.Win.C1FlexGrid.C1FlexGrid();
	this.symbolTextBox=new System.Windows.Forms.TextBox();
	this.prefixTextBox=new System.Windows.Forms.TextBox();
	this.prefixMenu=new System.Windows.Forms.ContextMenuStrip(this.components);
	this.prefixMenuItem1=new System.Windows.Forms.ToolStripMenuItem();
	this.prefixMenuItem2=new System.Windows.Forms.ToolStripMenuItem();
	this.prefixMenuItem3=new System.Windows.Forms.ToolStripMenuItem();
	this.prefixMenuItem4=new System.Windows.Forms.ToolStripMenuItem();
	this.prefixMenuItem5=new System.Windows.Forms.ToolStripMenuItem();
	this.prefixMenuItem6=new System.Windows.Forms.ToolStripMenuItem();
	this.headerPanel=new System.Windows.Forms.Panel();
	this.unitLabel=new System.Windows.Forms.Label();
	this.contractSizeLabel=new System.Windows.Forms.Label();
	this.extraLabel=new System.Windows.Forms.Label();
	this.separatorLabel=new System.Windows.Forms.Label();
	this.minTickLabel=new System.Windows.Forms.Label();
	this.thresholdLabel=new System.Windows.Forms.Label();
	this.lastCloseLabel=new System.Windows.Forms.Label();
	this.settlementLabel=new System.Windows.Forms.Label();
	this.upIndicatorLabel=new System.Windows.Forms.Label();
	this.downIndicatorLabel=new System.Windows.Forms.Label();
	this.changeLabel=new System.Windows.Forms.Label();
	this.changeCaptionLabel=new System.Windows.Forms.Label();
	this.upperLimitLabel=new System.Windows.Forms.Label();
	this.lowerLimitLabel=new System.Windows.Forms.Label();
	this.previousCloseLabel=new System.Windows.Forms.Label();
	this.tradeCaptionLabel=new System.Windows.Forms.Label();
	this.depthChart=new C1.Win.C1Chart.C1Chart();
	((System.ComponentModel.ISupportInitialize)(this.bookGrid)).BeginInit();
	this.prefixMenu.SuspendLayout();
	this.headerPanel.SuspendLayout();
	((System.ComponentModel.ISupportInitialize)(this.depthChart)).BeginInit();
	this.SuspendLayout();
	this.bookGrid.AllowDragging=C1.Win.C1FlexGrid.AllowDraggingEnum.None;
	this.bookGrid.AllowEditing=false;
	this.bookGrid.AllowMerging=C1.Win.C1FlexGrid.AllowMergingEnum.RestrictCols;
	this.bookGrid.AllowSorting=C1.Win.C1FlexGrid.AllowSortingEnum.None;
	this.bookGrid.BackColor=System.Drawing.SystemColors.Window;
	this.bookGrid.ColumnInfo=((string)(resources.GetString("chk.ColumnInfo")));
	this.bookGrid.Dock=System.Windows.Forms.DockStyle.Fill;
	this.bookGrid.ForeColor=System.Drawing.SystemColors.WindowText;
	this.bookGrid.HighLight=C1.Win.C1FlexGrid.HighLightEnum.Never;
	this.bookGrid.Location=new System.Drawing.Point(0,48);
	this.bookGrid.Name="chk";
	this.bookGrid.Rows.Count=13;
	this.bookGrid.ScrollBars=System.Windows.Forms.ScrollBars.None;
	this.bookGrid.ShowSort=false;
	this.bookGrid.Size=new System.Drawing.Size(389,153);
	this.bookGrid.Styles=new C1.Win.C1FlexGrid.CellStyleCollection(((string)(resources.GetString("chk.Styles"))));
	this.bookGrid.TabIndex=24;
	this.bookGrid.Resize+=new System.EventHandler(GridResized);
	this.symbolTextBox.CharacterCasing=System.Windows.Forms.CharacterCasing.Upper;
	this.symbolTextBox.Font=new System.Drawing.Font("新細明體",9F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
	this.symbolTextBox.Location=new System.Drawing.Point(35,5);
	this.symbolTextBox.Name="chl";
	this.symbolTextBox.Size=new System.Drawing.Size(85,21);
	this.symbolTextBox.TabIndex=19;
	this.symbolTextBox.TextChanged+=new System.EventHandler(SymbolTextChanged);
	this.symbolTextBox.Enter+=new System.EventHandler(SymbolEnter);
	this.symbolTextBox.Leave+=new System.EventHandler(SymbolLeave);
	this.prefixTextBox.CharacterCasing=System.Windows.Forms.CharacterCasing.Upper;
	this.prefixTextBox.ContextMenuStrip=this.prefixMenu;
	this.prefixTextBox.Font=new System.Drawing.Font("新細明體",9F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
	this.prefixTextBox.Location=new System.Drawing.Point(1,5);
	this.prefixTextBox.Name="chm";
	this.prefixTextBox.Size=new System.Drawing.Size(32,21);
	this.prefixTextBox.TabIndex=22;
	this.prefixTextBox.MouseClick+=new System.Windows.Forms.MouseEventHandler(PrefixMouseClick);
	this.prefixTextBox.TextChanged+=new System.EventHandler(SymbolTextChanged);
	this.prefixMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[6]{this.prefixMenuItem1, this.prefixMenuItem2, this.prefixMenuItem3, this.prefixMenuItem4, this.prefixMenuItem5, this.prefixMenuItem6});
	this.prefixMenu.Name="ctx";
	this.prefixMenu.Size=new System.Drawing.Size(98,136);
	this.prefixMenuItem1.Name="chv";
	this.prefixMenuItem1.Size=new System.Drawing.Size(97,22);
	this.prefixMenuItem1.Text="N";
	this.prefixMenuItem1.Click+=new System.EventHandler(PrefixMenuItemClick);
	this.prefixMenuItem2.Name="chw";
	this.prefixMenuItem2.Size=new System.Drawing.Size(97,22);
	this.prefixMenuItem2.Text="P";
	this.prefixMenuItem2.Click+=new System.EventHandler(PrefixMenuItemClick);
	this.prefixMenuItem3.Name="chx";
	this.prefixMenuItem3.Size=new System.Drawing.Size(97,22);
	this.prefixMenuItem3.Text="H";
	this.prefixMenuItem3.Click+=new System.EventHandler(PrefixMenuItemClick);
	this.prefixMenuItem4.Name="chy";
	this.prefixMenuItem4.Size=new System.Drawing.Size(97,22);
	this.prefixMenuItem4.Text="L";
	this.prefixMenuItem4.Click+=new System.EventHandler(PrefixMenuItemClick);
	this.prefixMenuItem5.Name="chz";
	this.prefixMenuItem5.Size=new System.Drawing.Size(97,22);
	this.prefixMenuItem5.Text="L";
	this.prefixMenuItem5.Click+=new System.EventHandler(PrefixMenuItemClick);
	this.prefixMenuItem6.Name="cie";
	this.prefixMenuItem6.Size=new System.Drawing.Size(97,22);
	this.prefixMenuItem6.Text="P";
	this.prefixMenuItem6.Click+=new System.EventHandler(PrefixMenuItemClick);
	this.headerPanel.Controls.Add(this.unitLabel);
	this.headerPanel.Controls.Add(this.contractSizeLabel);
	this.headerPanel.Controls.Add(this.extraLabel);
	this.headerPanel.Controls.Add(this.separatorLabel);
	this.headerPanel.Controls.Add(this.minTickLabel);
	this.headerPanel.Controls.Add(this.thresholdLabel);
	this.headerPanel.Controls.Add(this.lastCloseLabel);
	this.headerPanel.Controls.Add(this.settlementLabel);
	this.headerPanel.Controls.Add(this.upIndicatorLabel);
	this.headerPanel.Controls.Add(this.downIndicatorLabel);
	this.headerPanel.Controls.Add(this.changeLabel);
	this.headerPanel.Controls.Add(this.changeCaptionLabel);
	this.headerPanel.Controls.Add(this.upperLimitLabel);
	this.headerPanel.Controls.Add(this.lowerLimitLabel);
	this.headerPanel.Controls.Add(this.previousCloseLabel);
	this.headerPanel.Controls.Add(this.tradeCaptionLabel);
	this.headerPanel.Controls.Add(this.prefixTextBox);
	this.headerPanel.Controls.Add(this.symbolTextBox);
	this.headerPanel.Dock=System.Windows.Forms.DockStyle.Top;
	this.headerPanel.Location=new System.Drawing.Point(0,0);
	this.headerPanel.Name="chn";
	this.headerPanel.Size=new System.Drawing.Size(389,48);
	this.headerPanel.TabIndex=26;
	this.headerPanel.Paint+=new System.Windows.Forms.PaintEventHandler(HeaderPanelPaint);
	this.unitLabel.BackColor=System.Drawing.Color.Transparent;
	this.unitLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.unitLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.unitLabel.ImeMode=System.Windows.Forms.ImeMode.NoControl;
	this.unitLabel.Location=new System.Drawing.Point(212,30);
	this.unitLabel.Name="cii";
	this.unitLabel.Size=new System.Drawing.Size(25,14);
	this.unitLabel.TabIndex=116;
	this.unitLabel.Text="/";
	this.unitLabel.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
	this.contractSizeLabel.BackColor=System.Drawing.Color.Transparent;
	this.contractSizeLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.contractSizeLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.contractSizeLabel.Location=new System.Drawing.Point(237,30);
	this.contractSizeLabel.Name="cij";
	this.contractSizeLabel.Size=new System.Drawing.Size(64,14);
	this.contractSizeLabel.TabIndex=115;
	this.contractSizeLabel.Text="NA";
	this.contractSizeLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.extraLabel.BackColor=System.Drawing.Color.Transparent;
	this.extraLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.extraLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.extraLabel.ImeMode=System.Windows.Forms.ImeMode.NoControl;
	this.extraLabel.Location=new System.Drawing.Point(133,31);
	this.extraLabel.Name="cih";
	this.extraLabel.Size=new System.Drawing.Size(76,14);
	this.extraLabel.TabIndex=114;
	this.extraLabel.Text="100";
	this.extraLabel.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
	this.separatorLabel.AutoSize=true;
	this.separatorLabel.BackColor=System.Drawing.Color.Transparent;
	this.separatorLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.separatorLabel.Font=new System.Drawing.Font("新細明體",9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
	this.separatorLabel.ImeMode=System.Windows.Forms.ImeMode.NoControl;
	this.separatorLabel.Location=new System.Drawing.Point(61,28);
	this.separatorLabel.Name="cik";
	this.separatorLabel.Size=new System.Drawing.Size(12,16);
	this.separatorLabel.TabIndex=112;
	this.separatorLabel.Text="-";
	this.separatorLabel.TextAlign=System.Drawing.ContentAlignment.TopCenter;
	this.minTickLabel.BackColor=System.Drawing.Color.Transparent;
	this.minTickLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.minTickLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.minTickLabel.ForeColor=System.Drawing.Color.FromArgb(133,38,44);
	this.minTickLabel.Location=new System.Drawing.Point(75,31);
	this.minTickLabel.Name="cig";
	this.minTickLabel.Size=new System.Drawing.Size(53,14);
	this.minTickLabel.TabIndex=111;
	this.minTickLabel.Text="NA";
	this.minTickLabel.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
	this.thresholdLabel.BackColor=System.Drawing.Color.Transparent;
	this.thresholdLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.thresholdLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.thresholdLabel.ForeColor=System.Drawing.Color.Green;
	this.thresholdLabel.Location=new System.Drawing.Point(5,31);
	this.thresholdLabel.Margin=new System.Windows.Forms.Padding(0);
	this.thresholdLabel.Name="cif";
	this.thresholdLabel.Size=new System.Drawing.Size(54,14);
	this.thresholdLabel.TabIndex=109;
	this.thresholdLabel.Text="NA";
	this.thresholdLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.lastCloseLabel.BackColor=System.Drawing.Color.Transparent;
	this.lastCloseLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.lastCloseLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.lastCloseLabel.Location=new System.Drawing.Point(273,17);
	this.lastCloseLabel.Name="cic";
	this.lastCloseLabel.Size=new System.Drawing.Size(70,14);
	this.lastCloseLabel.TabIndex=108;
	this.lastCloseLabel.Text="NA";
	this.lastCloseLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.settlementLabel.BackColor=System.Drawing.Color.Transparent;
	this.settlementLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.settlementLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.settlementLabel.ForeColor=System.Drawing.Color.Blue;
	this.settlementLabel.Location=new System.Drawing.Point(273,1);
	this.settlementLabel.Name="cid";
	this.settlementLabel.Size=new System.Drawing.Size(70,14);
	this.settlementLabel.TabIndex=107;
	this.settlementLabel.Text="NA";
	this.settlementLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.upIndicatorLabel.BackColor=System.Drawing.Color.Transparent;
	this.upIndicatorLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.upIndicatorLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.upIndicatorLabel.ForeColor=System.Drawing.Color.Green;
	this.upIndicatorLabel.ImeMode=System.Windows.Forms.ImeMode.NoControl;
	this.upIndicatorLabel.Location=new System.Drawing.Point(122,1);
	this.upIndicatorLabel.Name="cia";
	this.upIndicatorLabel.Size=new System.Drawing.Size(18,14);
	this.upIndicatorLabel.TabIndex=106;
	this.upIndicatorLabel.Text="↓";
	this.upIndicatorLabel.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
	this.downIndicatorLabel.BackColor=System.Drawing.Color.Transparent;
	this.downIndicatorLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.downIndicatorLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.downIndicatorLabel.ForeColor=System.Drawing.Color.FromArgb(133,38,44);
	this.downIndicatorLabel.ImeMode=System.Windows.Forms.ImeMode.NoControl;
	this.downIndicatorLabel.Location=new System.Drawing.Point(122,17);
	this.downIndicatorLabel.Name="cib";
	this.downIndicatorLabel.Size=new System.Drawing.Size(18,14);
	this.downIndicatorLabel.TabIndex=105;
	this.downIndicatorLabel.Text="↑";
	this.downIndicatorLabel.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
	this.changeLabel.BackColor=System.Drawing.Color.Transparent;
	this.changeLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.changeLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.changeLabel.Location=new System.Drawing.Point(223,17);
	this.changeLabel.Name="chs";
	this.changeLabel.Size=new System.Drawing.Size(44,14);
	this.changeLabel.TabIndex=104;
	this.changeLabel.Text="NA";
	this.changeLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.changeCaptionLabel.BackColor=System.Drawing.Color.Transparent;
	this.changeCaptionLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.changeCaptionLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.changeCaptionLabel.Location=new System.Drawing.Point(196,17);
	this.changeCaptionLabel.Name="cht";
	this.changeCaptionLabel.Size=new System.Drawing.Size(30,14);
	this.changeCaptionLabel.TabIndex=103;
	this.changeCaptionLabel.Text="漲跌";
	this.changeCaptionLabel.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
	this.upperLimitLabel.BackColor=System.Drawing.Color.Transparent;
	this.upperLimitLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.upperLimitLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.upperLimitLabel.ForeColor=System.Drawing.Color.FromArgb(133,38,44);
	this.upperLimitLabel.Location=new System.Drawing.Point(142,17);
	this.upperLimitLabel.Name="cho";
	this.upperLimitLabel.Size=new System.Drawing.Size(50,14);
	this.upperLimitLabel.TabIndex=100;
	this.upperLimitLabel.Text="NA";
	this.upperLimitLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.lowerLimitLabel.BackColor=System.Drawing.Color.Transparent;
	this.lowerLimitLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.lowerLimitLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.lowerLimitLabel.ForeColor=System.Drawing.Color.Green;
	this.lowerLimitLabel.Location=new System.Drawing.Point(142,1);
	this.lowerLimitLabel.Name="chp";
	this.lowerLimitLabel.Size=new System.Drawing.Size(50,14);
	this.lowerLimitLabel.TabIndex=99;
	this.lowerLimitLabel.Text="NA";
	this.lowerLimitLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.previousCloseLabel.BackColor=System.Drawing.Color.Transparent;
	this.previousCloseLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.previousCloseLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.previousCloseLabel.ForeColor=System.Drawing.Color.Blue;
	this.previousCloseLabel.Location=new System.Drawing.Point(223,1);
	this.previousCloseLabel.Name="chq";
	this.previousCloseLabel.Size=new System.Drawing.Size(44,14);
	this.previousCloseLabel.TabIndex=98;
	this.previousCloseLabel.Text="NA";
	this.previousCloseLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
	this.tradeCaptionLabel.BackColor=System.Drawing.Color.Transparent;
	this.tradeCaptionLabel.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
	this.tradeCaptionLabel.Font=new System.Drawing.Font("新細明體",8.25F,System.Drawing.FontStyle.Bold);
	this.tradeCaptionLabel.ForeColor=System.Drawing.Color.Blue;
	this.tradeCaptionLabel.Location=new System.Drawing.Point(196,1);
	this.tradeCaptionLabel.Name="chr";
	this.tradeCaptionLabel.Size=new System.Drawing.Size(27,14);
	this.tradeCaptionLabel.TabIndex=97;
	this.tradeCaptionLabel.Text="成交";
	this.tradeCaptionLabel.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
	this.depthChart.DataSource=null;
	this.depthChart.Dock=System.Windows.Forms.DockStyle.Bottom;
	this.depthChart.Location=new System.Drawing.Point(0,201);
	this.depthChart.Name="cil";
	this.depthChart.PropBag=((string)(resources.GetString("cil.PropBag")));
	this.depthChart.Size=new System.Drawing.Size(389,135);
	this.depthChart.TabIndex=163;
	this.depthChart.Visible=false;
	this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
	this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
	this.ClientSize=new System.Drawing.Size(389,336);
	this.Controls.Add(this.bookGrid);
	this.Controls.Add(this.depthChart);
	this.Controls.Add(this.headerPanel);
	this.Name="価格";
	this.Text="はは 契約投資";
	this.Load+=new System.EventHandler(OrderBookViewLoad);
	((System.ComponentModel.ISupportInitialize)this.bookGrid).EndInit();
	this.prefixMenu.ResumeLayout(false);
	this.headerPanel.ResumeLayout(false);
	this.headerPanel.PerformLayout();
	((System.ComponentModel.ISupportInitialize)(this.depthChart)).EndInit();
	this.ResumeLayout(false);
	}
}
