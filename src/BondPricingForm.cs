/*
 * Shows one instrument's quote header and a 13-row two-sided depth grid, where the instrument is
 * the code and name pair typed into the two header text boxes. When either box changes, the grid
 * is cleared, the symbol is looked up through MainHost and a product request is sent. The
 * pushed-data methods ShowQuote, LoadHoldings and UpdateBondInfo write only when the incoming code
 * (and, for the first two, the name) matches the boxes. Grid rows run 0 header, 1–10 levels, 11
 * totals and 12 summary. Grid and box access is serialized on saveLock, and clicks on grid rows
 * show cumulative tooltips or open order tickets through MainHost.OrderForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Chart;

/// <summary>
/// Bid side uses columns 0–2 with the order id in hidden column 3; ask side uses columns 4–6 with
/// the order id in hidden column 7.
/// </summary>
public sealed class BondPricingForm : PersistentChildForm {
/// <summary>
/// Static scratch objects shared by every instance; ApplyGridStyles and LoadHoldings reassign them
/// before each use, so they hold no state between calls.
/// </summary>
private static C1.Win.C1FlexGrid.CellStyle cellStyle;
private static C1.Win.C1FlexGrid.CellRange cellRange;
/// <summary>
/// When true, lets codeOrName_TextChanged restyle and send a request even if the symbol lookup
/// fails; the handler resets it after each run.
/// </summary>
private bool forceReload;
private System.ComponentModel.IContainer components;
private C1.Win.C1FlexGrid.C1FlexGrid depthGrid;
private System.Windows.Forms.TextBox nameTextBox;
private System.Windows.Forms.TextBox codeTextBox;
private System.Windows.Forms.Panel headerPanel;
private System.Windows.Forms.Label priceCaptionLabel;
private System.Windows.Forms.Label lowerLimitLabel;
private System.Windows.Forms.Label upperLimitLabel;
protected System.Windows.Forms.Label upArrowLabel;
protected System.Windows.Forms.Label downArrowLabel;
private System.Windows.Forms.Label previousCloseLabel;
private System.Windows.Forms.Label changeRatioLabel;
private System.Windows.Forms.Label changeCaptionLabel;
private System.Windows.Forms.Label timeLabel;
private System.Windows.Forms.Label limitLabel;
private System.Windows.Forms.ContextMenuStrip boardMenu;
private System.Windows.Forms.ToolStripMenuItem boardItem1;
private System.Windows.Forms.ToolStripMenuItem boardItem2;
private System.Windows.Forms.ToolStripMenuItem boardItem3;
private System.Windows.Forms.ToolStripMenuItem boardItem4;
private System.Windows.Forms.ToolStripMenuItem boardItem5;
private System.Windows.Forms.ToolStripMenuItem boardItem6;
protected System.Windows.Forms.Label unitLabel;
private System.Windows.Forms.Label contractSizeLabel;
protected System.Windows.Forms.Label extraLabel;
protected System.Windows.Forms.Label separatorLabel;
private System.Windows.Forms.Label minTickLabel;
private System.Windows.Forms.Label thresholdLabel;
/// <summary>
/// MainHost must be set before ApplyGridStyles, which reads fonts and colours from MainHost.Session
/// and needs the grid built by InitializeComponent.
/// </summary>
public BondPricingForm( Selvaria.Main main ) {
this.MainHost = main;
InitializeComponent(  );
this.ApplyGridStyles(  );
}
/// <summary>
/// Shared TextChanged handler for both the code and name boxes, so typing in either one re-requests
/// data for the pair.
/// </summary>
private void codeOrName_TextChanged( object sender, System.EventArgs e ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
string name = nameTextBox.Text;
string title = string.Empty;
string code = codeTextBox.Text.Trim(  );
// Clears every row including summary row 12, so stale figures vanish even when the lookup below
// fails.
this.ClearGrid( true );
// TryGetSymbolInfo overwrites both name and title, discarding the text read above; on failure with
// forceReload false, nothing more happens and the grid stays empty.
if( this.MainHost.TryGetSymbolInfo( code, out name, out title ) || forceReload ) {
this.Text = string.Format( StringTable.px( -1758673782 ) , title);
// The looked-up name replaces the box text unless the box holds either of two board values while
// the lookup returned a third. Assigning the box re-enters this handler on the same thread;
// Monitor is reentrant, so it does not deadlock, and the inequality check stops endless recursion.
if( nameTextBox.Text != StringTable.px( -1758706545 ) || name != StringTable.px( -1758706309 ) ) {
if( nameTextBox.Text != StringTable.px( -1758706315 ) || name != StringTable.px( -1758706309 ) ) {
if( nameTextBox.Text != name ) {
nameTextBox.Text = name;
}
}
}
this.ApplyGridStyles(  );
this.MainHost.QuoteGrid.SendProductRequest( codeTextBox.Text, nameTextBox.Text, StringTable.px( -1758707201 ) );
}
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
// Reset outside the lock, after any nested handler run triggered by the name assignment above.
forceReload = false;
}
/// <summary>
/// Fills the header labels and summary row from a pushed quote; quotes whose Symbol and Name differ
/// from the boxes are ignored.
/// </summary>
public void ShowQuote( QuoteRecord quote ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
if( codeTextBox.Text == quote.Symbol && nameTextBox.Text == quote.Name ) {
previousCloseLabel.Text = quote.PreviousClose.ToString( StringTable.px( -1758706435 ) );
changeRatioLabel.Text = quote.ChangeRatio.ToString( StringTable.px( -1758706435 ) );
// Colour rule: negative gives dark red, otherwise green, then exactly zero overrides to blue. For
// example, −0.5 gives red, 0 gives green then blue, 1.2 gives green.
if( quote.ChangeRatio < 0 ) {
changeRatioLabel.ForeColor = Color.FromArgb( 133, 38, 44 );
changeCaptionLabel.ForeColor = Color.FromArgb( 133, 38, 44 );
}
else {
changeRatioLabel.ForeColor = Color.Green;
changeCaptionLabel.ForeColor = Color.Green;
}
if( quote.ChangeRatio == 0 ) {
changeRatioLabel.ForeColor = Color.Blue;
changeCaptionLabel.ForeColor = Color.Blue;
}
string upper;
string lower;
string name = nameTextBox.Text;
// Derives the upper and lower limit texts from the quote's base price for the current code and
// name.
QuoteCalculator.CalculateQuote( codeTextBox.Text, name, quote.BasePrice, out upper, out lower );
lowerLimitLabel.Text = lower;
upperLimitLabel.Text = upper;
// Limit and time come from the shared trade record for the code when one exists, otherwise both
// labels get a fixed placeholder.
if( Selvaria.Main.TradeRecords.ContainsKey( codeTextBox.Text ) ) {
TradeRecord2 trade = ( TradeRecord2 )Selvaria.Main.TradeRecords[codeTextBox.Text];
limitLabel.Text = string.Format( StringTable.px( -1758673554 ) , trade.FormattedLimit);
timeLabel.Text = string.Format( StringTable.px( -1758694937 ) , trade.TimeText);
}
else {
limitLabel.Text = StringTable.px( -1758699781 );
timeLabel.Text = StringTable.px( -1758699781 );
}
// Row 12 is the summary row; columns 0 and 6 get the same fixed text, and the four value cells are
// addressed by column name.
depthGrid[12, 0] = StringTable.px( -1758673569 );
depthGrid[12, StringTable.px( -1758673595 )] = quote.BidDepth.ToString( StringTable.px( -1758673590 ) );
depthGrid[12, StringTable.px( -1758707026 )] = quote.AskDepth.ToString( StringTable.px( -1758669103 ) );
depthGrid[12, StringTable.px( -1758707065 )] = quote.BidSize.ToString( StringTable.px( -1758669103 ) );
depthGrid[12, StringTable.px( -1758673628 )] = quote.AskSize.ToString( StringTable.px( -1758673590 ) );
depthGrid[12, 6] = StringTable.px( -1758673569 );
thresholdLabel.Text = quote.ThresholdValue.ToString( StringTable.px( -1758706435 ) );
minTickLabel.Text = quote.MinTick.ToString( StringTable.px( -1758706435 ) );
contractSizeLabel.Text = quote.ContractSize.ToString( StringTable.px( -1758673590 ) );
contractSizeLabel.Text = quote.ContractSize.ToString( StringTable.px( -1758673590 ) );
extraLabel.Text = quote.LastTrade.ToString( StringTable.px( -1758673623 ) );
}
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
/// <summary>
/// Builds per-row named styles and fixed styles for the totals, summary and highlight rows; it is
/// rerun before each request and each depth load.
/// </summary>
private void ApplyGridStyles(  ) {
// Row height follows the title font: a 9 pt font converts to 9, giving 19 pixels; 9.75 pt rounds
// to 10, giving 20.
depthGrid.Rows.MinSize = Convert.ToInt16( this.MainHost.Session.TitleFont.Size ) + 10;
// Styles rows 1 through Count−2 (1–11 with 13 rows); row 11 is restyled again below as the totals
// row.
for( int row = 1; row < depthGrid.Rows.Count - 1; row++ ) {
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673637 ) + row );
if( Selvaria.Properties.Settings.Default.MBOBackGround ) {
cellStyle.BackColor = Color.FromArgb( 168, 219, 246 );
cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.ForeColor = Color.FromArgb( 27, 83, 116 );
}
else {
// Bid gradient darkens to lighter blue downward: row 1 is (50,120,255) and row 11 is
// (100,240,255).
cellStyle.BackColor = Color.FromArgb( 50 + row * 5 - 5, 120 + row * 12 - 12, 255 );
cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.ForeColor = Color.Black;
}
cellRange = depthGrid.GetCellRange( row, 0, row, 2 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673637 ) + row];
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673650 ) + row );
if( Selvaria.Properties.Settings.Default.MBOBackGround ) {
cellStyle.BackColor = Color.FromArgb( 225, 212, 159 );
cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.ForeColor = Color.FromArgb( 106, 85, 38 );
}
else {
cellStyle.ForeColor = Color.Black;
// Ask gradient: row 1 is (210,190,205) and row 11 is (150,90,55); every channel stays within 0–255
// for rows 1–11.
cellStyle.BackColor = Color.FromArgb( 210 - row * 6 + 6, 190 - row * 10 + 10, 205 - row * 15 + 15 );
cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
}
cellRange = depthGrid.GetCellRange( row, 4, row, 6 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673650 ) + row];
}
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673424 ) );
cellStyle.BackColor = Color.FromArgb( 227, 211, 162 );
cellStyle.ForeColor = Color.FromArgb( 207, 64, 56 );
cellStyle.Font = cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673440 ) );
cellStyle.BackColor = Color.FromArgb( 227, 211, 162 );
cellStyle.ForeColor = Color.FromArgb( 207, 64, 56 );
cellStyle.Font = cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.TextAlign = TextAlignEnum.LeftCenter;
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673443 ) );
cellStyle.BackColor = Color.FromArgb( 167, 220, 246 );
cellStyle.ForeColor = Color.FromArgb( 0, 0, 255 );
cellStyle.Font = cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673459 ) );
cellStyle.BackColor = Color.FromArgb( 167, 220, 246 );
cellStyle.ForeColor = Color.FromArgb( 0, 0, 255 );
cellStyle.Font = cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.TextAlign = TextAlignEnum.RightCenter;
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673478 ) );
cellStyle.ForeColor = Color.White;
cellStyle.BackColor = Color.LightSlateGray;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673493 ) );
cellStyle.ForeColor = Color.White;
cellStyle.BackColor = Color.Gray;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673511 ) );
cellStyle.ForeColor = Color.White;
cellStyle.BackColor = Color.Gray;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
cellStyle.Font = this.MainHost.Session.TitleFont;
// Row 11 holds the per-side totals written by LoadHoldings, styled the same on both sides.
cellRange = depthGrid.GetCellRange( 11, 0, 11, 2 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673478 )];
cellRange = depthGrid.GetCellRange( 11, 4, 11, 6 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673478 )];
// Row 12 splits each side into value cells and an outer label cell with its own alignment.
cellRange = depthGrid.GetCellRange( 12, 1, 12, 2 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673443 )];
cellRange = depthGrid.GetCellRange( 12, 0, 12, 0 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673459 )];
cellRange = depthGrid.GetCellRange( 12, 4, 12, 5 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673424 )];
cellRange = depthGrid.GetCellRange( 12, 6, 12, 6 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673440 )];
// Highlight style that LoadHoldings applies to levels whose order id is a known order row.
cellStyle = depthGrid.Styles.Add( StringTable.px( -1758673290 ) );
cellStyle.ForeColor = Color.Black;
cellStyle.BackColor = Color.FromArgb( 225, 225, 128 );
cellStyle.Font = this.MainHost.Session.TitleFont;
cellStyle.Border.Color = this.MainHost.Session.Disabled.Foreground;
depthGrid.Styles.Fixed.Border.Color = this.MainHost.Session.Disabled.Foreground;
}
/// <summary>
/// Name is set first so that the handler fired by the code assignment sees the new name; each
/// changed assignment fires codeOrName_TextChanged under this reentrant lock.
/// </summary>
public void SetCodes( string code, string name ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
this.nameTextBox.Text = name;
this.codeTextBox.Text = code;
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
public string GetCode(  ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
return this.codeTextBox.Text;
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
public string GetName(  ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
return this.nameTextBox.Text;
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
/// <summary>
/// Matches on code only, and writes TimeText unformatted, unlike ShowQuote.
/// </summary>
public void UpdateBondInfo( TradeRecord2 trade ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
if( codeTextBox.Text == trade.Code ) {
limitLabel.Text = string.Format( StringTable.px( -1758673554 ) , trade.FormattedLimit);
timeLabel.Text = trade.TimeText;
}
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
/// <summary>
/// Expects a ';'-separated record with at least six parts: code at 0, name at 1, bid levels at 3
/// and ask levels at 5, each level list '|'-separated and each level ','-separated as price,
/// volume, ?, order id.
/// </summary>
public void LoadHoldings( string data ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
data = data.Replace( StringTable.px( -1758670592 ) , string.Empty );
string[] parts = data.Split( new char[]{ ';' } );
if( codeTextBox.Text == parts[0] && nameTextBox.Text == parts[1] ) {
ApplyGridStyles(  );
// Keeps summary row 12, which ShowQuote owns, while wiping levels and totals.
ClearGrid( false );
string bidText = parts[3];
string askText = parts[5];
string[] bidLevels = bidText.Split( new char[]{ '|' } );
double totalVolume = 0;
double totalValue = 0;
double averagePrice = 0;
string[] askLevels;
// Skips the last split element, which is empty after a trailing '|'. For example,
// "100,5,x,A|101,3,x,B|" yields two levels written to rows 1 and 2.
for( int bidIndex = 0; bidIndex < bidLevels.Length - 1; bidIndex++) {
double volume = 0;
double price = 0;
string[] fields = bidLevels[bidIndex].Split( new char[]{ ',' } );
// A field that fails to parse leaves 0, so the level shows zero and adds nothing to the totals.
double.TryParse( fields[0], out price );
double.TryParse( fields[1], out volume );
if( Selvaria.Main.OrderRows.ContainsKey( fields[3] ) ) {
cellRange = depthGrid.GetCellRange( bidIndex + 1, 0, bidIndex + 1, 2 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673290 )];
}
depthGrid[bidIndex + 1, 0] = StringTable.px( -1758699781 );
depthGrid[bidIndex + 1, 1] = volume.ToString( StringTable.px( -1758720691 ) );
depthGrid[bidIndex + 1, 2] = price.ToString( StringTable.px( -1758706435 ) );
depthGrid[bidIndex + 1, 3] = fields[3];
totalVolume += volume;
totalValue += price * volume;
}
// Volume-weighted average: levels (100,5) and (101,3) give 803 / 8 = 100.375; a zero total value
// yields 0 instead of dividing by zero.
averagePrice = totalValue == 0 ? 0 : totalValue / totalVolume;
depthGrid[11, 1] = totalVolume.ToString( StringTable.px( -1758673590 ) );
depthGrid[11, 2] = averagePrice.ToString( StringTable.px( -1758669103 ) );
totalVolume = 0;
totalValue = 0;
averagePrice = 0;
askLevels = askText.Split( new char[]{ '|' } );
// Ask levels mirror the bid loop with price and volume columns swapped, and the highlight spans
// columns 4–7.
for( int askIndex = 0; askIndex < askLevels.Length - 1; askIndex++) {
double volume = 0;
double price = 0;
string[] fields = askLevels[askIndex].Split( new char[]{ ',' } );
double.TryParse( fields[0], out price );
double.TryParse( fields[1], out volume );
if( Selvaria.Main.OrderRows.ContainsKey( fields[3] ) ) {
cellRange = depthGrid.GetCellRange( askIndex + 1, 4, askIndex + 1, 7 );
cellRange.Style = depthGrid.Styles[StringTable.px( -1758673290 )];
}
depthGrid[askIndex + 1, 4] = price.ToString( StringTable.px( -1758706435 ) );
depthGrid[askIndex + 1, 5] = volume.ToString( StringTable.px( -1758720691 ) );
depthGrid[askIndex + 1, 6] = StringTable.px( -1758699781 );
depthGrid[askIndex + 1, 7] = fields[3];
totalVolume += volume;
totalValue += volume * price;
}
averagePrice = totalValue == 0 ? 0 : totalValue / totalVolume;
// Column widths follow the ask-side average price only.
this.ResizeColumns( averagePrice );
depthGrid[11, 4] = averagePrice.ToString( StringTable.px( -1758669103 ) );
depthGrid[11, 5] = totalVolume.ToString( StringTable.px( -1758673590 ) );
}
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
/// <summary>
/// Empties columns 0–7 from row 1 down, skipping row 12 unless includeSummary is set; it also
/// clears the limit and time labels.
/// </summary>
private void ClearGrid( bool includeSummary ) {
limitLabel.Text = string.Empty;
timeLabel.Text = string.Empty;
for( int row = 1; row < depthGrid.Rows.Count; row++) {
if( row != 12 || includeSummary ) {
depthGrid[row, 0] = string.Empty;
depthGrid[row, 1] = string.Empty;
depthGrid[row, 2] = string.Empty;
depthGrid[row, 3] = string.Empty;
depthGrid[row, 4] = string.Empty;
depthGrid[row, 5] = string.Empty;
depthGrid[row, 6] = string.Empty;
depthGrid[row, 7] = string.Empty;
}
}
}
private void depthGrid_Resize( object sender, System.EventArgs e ) {
// A fixed 50 falls in the over-9 band of ResizeColumns, so a resize drops any width chosen from a
// loaded price.
this.ResizeColumns( 50 );
}
/// <summary>
/// Widens the volume columns and narrows the price columns as prices have fewer integer digits.
/// With a grid width of 389 and price 100.375 (over-99 band), column 1 becomes 85 and column 2
/// becomes 77; columns 0 and 6 get 8% each.
/// </summary>
private void ResizeColumns( double price ) {
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
depthGrid.Cols[0].Width = ( int )( depthGrid.Width * 0.08 );
if( price > 9999 ) {
depthGrid.Cols[1].Width = ( int )( depthGrid.Width * 0.18 );
depthGrid.Cols[2].Width = ( int )( depthGrid.Width * 0.24 );
depthGrid.Cols[4].Width = ( int )( depthGrid.Width * 0.24 );
depthGrid.Cols[5].Width = ( int )( depthGrid.Width * 0.18 );
}
else if( price > 999 ) {
depthGrid.Cols[1].Width = ( int )( depthGrid.Width * 0.2 );
depthGrid.Cols[2].Width = ( int )( depthGrid.Width * 0.22 );
depthGrid.Cols[4].Width = ( int )( depthGrid.Width * 0.22 );
depthGrid.Cols[5].Width = ( int )( depthGrid.Width * 0.2 );
}
else if( price > 99 ) {
depthGrid.Cols[1].Width = ( int )( depthGrid.Width * 0.22 );
depthGrid.Cols[2].Width = ( int )( depthGrid.Width * 0.2 );
depthGrid.Cols[4].Width = ( int )( depthGrid.Width * 0.2 );
depthGrid.Cols[5].Width = ( int )( depthGrid.Width * 0.22 );
}
else if( price > 9 ) {
depthGrid.Cols[1].Width = ( int )( depthGrid.Width * 0.23 );
depthGrid.Cols[2].Width = ( int )( depthGrid.Width * 0.19 );
depthGrid.Cols[4].Width = ( int )( depthGrid.Width * 0.19 );
depthGrid.Cols[5].Width = ( int )( depthGrid.Width * 0.23 );
}
else {
depthGrid.Cols[1].Width = ( int )( depthGrid.Width * 0.24 );
depthGrid.Cols[2].Width = ( int )( depthGrid.Width * 0.2 );
depthGrid.Cols[4].Width = ( int )( depthGrid.Width * 0.2 );
depthGrid.Cols[5].Width = ( int )( depthGrid.Width * 0.24 );
}
depthGrid.Cols[6].Width = ( int )( depthGrid.Width * 0.08 );
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
/// <summary>
/// A left click on a data row shows cumulative volume and volume-weighted average from row 1 down
/// to the clicked row, for the two columns whose names match. For example, rows (5 @ 100) and (3 @
/// 101) clicked on row 2 show 8 and 100.375.
/// </summary>
private void depthGrid_MouseClick( object sender, System.Windows.Forms.MouseEventArgs e ) {
C1.Win.C1FlexGrid.HitTestInfo hit = depthGrid.HitTest( e.X, e.Y );
if( e.Button == MouseButtons.Left && hit.Row != 0 ) {
double volume;
double price;
double totalVolume = 0;
double totalValue = 0;
string columnName = depthGrid.Cols[hit.Column].Name;
if( columnName == StringTable.px( -1758673288 ) ) {
// Bid side reads volume from column 1 and price from column 2; the ask branch below reads price
// from 4 and volume from 5.
for( int row = 1; row <= hit.Row; row++) {
double.TryParse( Convert.ToString( depthGrid[row, 1] ), out volume );
double.TryParse( Convert.ToString( depthGrid[row, 2] ), out price );
totalVolume += volume;
totalValue += volume * price;
}
if( totalVolume > 0 ) {
( new System.Windows.Forms.ToolTip(  ) ).Show( string.Format( StringTable.px( -1758673300 ) , totalVolume, totalValue / totalVolume) , ( System.Windows.Forms.IWin32Window )depthGrid );
}
}
if( columnName == StringTable.px( -1758673340 ) ) {
for( int row = 1; row <= hit.Row; row++) {
double.TryParse( Convert.ToString( depthGrid[row, 4] ), out price );
double.TryParse( Convert.ToString( depthGrid[row, 5] ), out volume );
totalVolume += volume;
totalValue += volume * price;
}
if( totalVolume > 0 ) {
( new System.Windows.Forms.ToolTip(  ) ).Show( string.Format( StringTable.px( -1758673300 ) , totalVolume, totalValue / totalVolume) , ( System.Windows.Forms.IWin32Window )depthGrid );
}
}
}
// A right click opens a ticket only for rows whose hidden order id is a known order; the clicked
// column picks the bid or ask side.
if( e.Button == MouseButtons.Right && hit.Row != 0 ) {
string orderId = string.Empty;
string volumeText;
string priceText;
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
if( hit.Column < 3 ) {
volumeText = depthGrid[hit.Row, 1].ToString(  );
priceText = depthGrid[hit.Row, 2].ToString(  );
orderId = depthGrid[hit.Row, 3].ToString(  );
}
else {
priceText = depthGrid[hit.Row, 4].ToString(  );
volumeText = depthGrid[hit.Row, 5].ToString(  );
orderId = depthGrid[hit.Row, 7].ToString(  );
}
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
if( Selvaria.Main.OrderRows.ContainsKey( orderId ) ) {
// OrderRows entries are string arrays read at indices 0–5 and 7.
string[] order = ( string[] )Selvaria.Main.OrderRows[orderId];
string orderKey = order[0];
string symbol = order[1];
string orderNumber = order[2];
string board = order[3];
string account = order[4];
string orderType = order[5];
double volume;
// Volume is parsed and reformatted before it goes to the ticket, so an unparsable cell becomes 0.
double.TryParse( volumeText, out volume );
string orderTime = order[7];
string price = priceText;
Selvaria.Main.Logger.WriteFormatted( "{0}", new object[] { orderNumber } );
this.MainHost.OrderForm.OpenTicket( StringTable.px( -1758706662 ) , symbol, orderNumber, StringTable.px( -1758692450 ) , StringTable.px( -1758705987 ) , board, account, orderType, price, volume.ToString( StringTable.px( -1758701061 ) ) , orderKey, orderTime );
this.MainHost.ShowReport(  );
}
}
}
/// <summary>
/// The first click of a double click has already raised MouseClick, so the left-click tooltip can
/// also appear. All exceptions in this handler are swallowed.
/// </summary>
private void depthGrid_MouseDoubleClick( object sender, System.Windows.Forms.MouseEventArgs e ) {
try {
C1.Win.C1FlexGrid.HitTestInfo hit = depthGrid.HitTest( e.X, e.Y );
// The action is disabled when ConfigStore.Region equals one particular value.
if( hit.Row != 0 && ConfigStore.Region != StringTable.px( -1758702679 ) && e.Button == MouseButtons.Left ) {
string orderId = string.Empty;
string volumeText;
string priceText;
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
if( hit.Column < 3 ) {
volumeText = depthGrid[hit.Row, 1].ToString(  );
priceText = depthGrid[hit.Row, 2].ToString(  );
orderId = depthGrid[hit.Row, 3].ToString(  );
}
else {
priceText = depthGrid[hit.Row, 4].ToString(  );
volumeText = depthGrid[hit.Row, 5].ToString(  );
orderId = depthGrid[hit.Row, 7].ToString(  );
}
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
if( Selvaria.Main.OrderRows.ContainsKey( orderId ) ) {
string[] order = ( string[] )Selvaria.Main.OrderRows[orderId];
string orderKey = order[0];
string symbol = order[1];
string orderNumber = order[2];
string board = order[3];
string account = order[4];
string orderType = order[5];
string orderTime = order[7];
string price = priceText;
// A row that is a known order opens that order's ticket, like the right click but with different
// action arguments and with the volume text passed unparsed.
this.MainHost.OrderForm.OpenTicket( StringTable.px( -1758706686 ) , symbol, orderNumber, StringTable.px( -1758673336 ) , StringTable.px( -1758705987 ) , board, account, orderType, price, volumeText, orderKey, orderTime );
this.MainHost.ShowReport(  );
}
else if( hit.Column < 3 ) {
this.MainHost.OrderForm.OpenTicket( StringTable.px( -1758701069 ) , codeTextBox.Text, StringTable.px( -1758701085 ) , string.Empty, StringTable.px( -1758705987 ) , nameTextBox.Text, string.Empty, string.Empty, priceText, string.Empty, string.Empty, string.Empty );
this.MainHost.ShowReport(  );
}
else {
this.MainHost.OrderForm.OpenTicket( StringTable.px( -1758701069 ) , codeTextBox.Text, StringTable.px( -1758701079 ) , string.Empty, StringTable.px( -1758705987 ) , nameTextBox.Text, string.Empty, string.Empty, priceText, string.Empty, string.Empty, string.Empty );
this.MainHost.ShowReport(  );
}
}
}
catch {
}
}
/// <summary>
/// Hides the order id columns, which are used only for lookups and highlighting, and shows
/// extraLabel only when the flash-order setting is on.
/// </summary>
private void BondPricingForm_Load( object sender, System.EventArgs e ) {
extraLabel.Visible = Selvaria.Main.FlashOrderEnabled;
codeTextBox.Multiline = false;
object lockObject = saveLock;
System.Threading.Monitor.Enter( lockObject );
try {
depthGrid.Cols[3].Visible = false;
depthGrid.Cols[7].Visible = false;
}
finally {
System.Threading.Monitor.Exit( lockObject );
}
}
private void codeTextBox_Enter( object sender, System.EventArgs e ) {
( ( System.Windows.Forms.TextBox )sender ).SelectAll(  );
}
/// <summary>
/// Leaving the code box passes the current code and name to QuoteGrid.SendProductRequest even when the text did
/// not change.
/// </summary>
private void codeTextBox_Leave( object sender, System.EventArgs e ) {
this.ApplyGridStyles(  );
this.MainHost.QuoteGrid.SendProductRequest( codeTextBox.Text, nameTextBox.Text, StringTable.px( -1758707201 ) );
}
/// <summary>
/// Closing is always allowed.
/// </summary>
private void BondPricingForm_FormClosing( object sender, System.Windows.Forms.FormClosingEventArgs e ) {
e.Cancel = false;
}
/// <summary>
/// Escape saves the layout before closing; the key still reaches the base handler.
/// </summary>
protected override bool ProcessCmdKey( ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData ) {
if( keyData == Keys.Escape ) {
this.SaveLayout(  );
this.Close(  );
}
return base.ProcessCmdKey( ref msg, keyData );
}
private void headerPanel_Paint( object sender, System.Windows.Forms.PaintEventArgs e ) {
GradientPainter.PaintGradientBackground( sender, e );
}
/// <summary>
/// Setting the name box fires codeOrName_TextChanged, so picking a board re-requests data for the
/// new pair.
/// </summary>
private void boardItem_Click( object sender, System.EventArgs e ) {
System.Windows.Forms.ToolStripMenuItem item = ( System.Windows.Forms.ToolStripMenuItem )sender;
nameTextBox.Text = item.Text;
}
private void nameTextBox_MouseClick( object sender, System.Windows.Forms.MouseEventArgs e ) {
// headerPanel is docked at the form's origin, so its child coordinates match the form's
// coordinates and the menu opens just under the name box.
Point location = nameTextBox.Location;
location.Y += nameTextBox.Height;
boardMenu.Show( this, location );
}
private void timeLabel_Click( object sender, System.EventArgs e ) {
}
protected override void Dispose( bool disposing ) {
// components holds designer-created items such as boardMenu.
if( disposing && components != null ) {
components.Dispose(  );
}
base.Dispose( disposing );
}
/// <summary>
/// Grid columns and base styles are loaded from the form's resources, and Rows.Count of 13 fixes
/// the row layout that the other methods index directly.
/// </summary>
private void InitializeComponent(  ) {
this.components = new System.ComponentModel.Container(  );
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BondPricingForm ) );
this.depthGrid = new C1.Win.C1FlexGrid.C1FlexGrid(  );
this.codeTextBox = new System.Windows.Forms.TextBox(  );
this.nameTextBox = new System.Windows.Forms.TextBox(  );
this.headerPanel = new System.Windows.Forms.Panel(  );
this.unitLabel = new System.Windows.Forms.Label(  );
this.contractSizeLabel = new System.Windows.Forms.Label(  );
this.extraLabel = new System.Windows.Forms.Label(  );
this.separatorLabel = new System.Windows.Forms.Label(  );
this.minTickLabel = new System.Windows.Forms.Label(  );
this.thresholdLabel = new System.Windows.Forms.Label(  );
this.timeLabel = new System.Windows.Forms.Label(  );
this.limitLabel = new System.Windows.Forms.Label(  );
this.previousCloseLabel = new System.Windows.Forms.Label(  );
this.changeCaptionLabel = new System.Windows.Forms.Label(  );
this.changeRatioLabel = new System.Windows.Forms.Label(  );
this.upArrowLabel = new System.Windows.Forms.Label(  );
this.downArrowLabel = new System.Windows.Forms.Label(  );
this.priceCaptionLabel = new System.Windows.Forms.Label(  );
this.upperLimitLabel = new System.Windows.Forms.Label(  );
this.lowerLimitLabel = new System.Windows.Forms.Label(  );
this.boardMenu = new System.Windows.Forms.ContextMenuStrip( this.components );
this.boardItem1 = new System.Windows.Forms.ToolStripMenuItem(  );
this.boardItem2 = new System.Windows.Forms.ToolStripMenuItem(  );
this.boardItem3 = new System.Windows.Forms.ToolStripMenuItem(  );
this.boardItem4 = new System.Windows.Forms.ToolStripMenuItem(  );
this.boardItem5 = new System.Windows.Forms.ToolStripMenuItem(  );
this.boardItem6 = new System.Windows.Forms.ToolStripMenuItem(  );
( ( System.ComponentModel.ISupportInitialize )this.depthGrid ).BeginInit(  );
this.headerPanel.SuspendLayout(  );
this.boardMenu.SuspendLayout(  );
this.SuspendLayout(  );
this.depthGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
this.depthGrid.AllowEditing = false;
this.depthGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
this.depthGrid.BackColor = System.Drawing.SystemColors.Window;
this.depthGrid.ColumnInfo = resources.GetString( StringTable.px( -1758673388 ) );
this.depthGrid.Dock = System.Windows.Forms.DockStyle.Fill;
this.depthGrid.ForeColor = System.Drawing.SystemColors.WindowText;
this.depthGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
this.depthGrid.Location = new System.Drawing.Point( 0, 48 );
this.depthGrid.Name = StringTable.px( -1758673399 );
this.depthGrid.Rows.Count = 13;
this.depthGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.depthGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
this.depthGrid.Size = new System.Drawing.Size( 389, 288 );
this.depthGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection( resources.GetString( StringTable.px( -1758673159 ) ) );
this.depthGrid.TabIndex = 24;
this.depthGrid.TabStop = false;
this.depthGrid.MouseClick += new System.Windows.Forms.MouseEventHandler( this.depthGrid_MouseClick );
this.depthGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.depthGrid_MouseDoubleClick );
this.depthGrid.Resize += new System.EventHandler( this.depthGrid_Resize );
this.codeTextBox.CharacterCasing = CharacterCasing.Upper;
this.codeTextBox.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.codeTextBox.Location = new System.Drawing.Point( 35, 5 );
this.codeTextBox.MaximumSize = new System.Drawing.Size( 85, 23 );
this.codeTextBox.MinimumSize = new System.Drawing.Size( 85, 23 );
this.codeTextBox.Name = StringTable.px( -1758706147 );
this.codeTextBox.Size = new System.Drawing.Size( 85, 21 );
this.codeTextBox.TabIndex = 22;
this.codeTextBox.TextChanged += new System.EventHandler( this.codeOrName_TextChanged );
this.codeTextBox.Enter += new System.EventHandler( this.codeTextBox_Enter );
this.codeTextBox.Leave += new System.EventHandler( this.codeTextBox_Leave );
this.nameTextBox.CharacterCasing = CharacterCasing.Upper;
this.nameTextBox.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.nameTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.nameTextBox.Location = new System.Drawing.Point( 3, 5 );
this.nameTextBox.Name = StringTable.px( -1758673198 );
this.nameTextBox.Size = new System.Drawing.Size( 30, 21 );
this.nameTextBox.TabIndex = 19;
this.nameTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler( this.nameTextBox_MouseClick );
this.nameTextBox.TextChanged += new System.EventHandler( this.codeOrName_TextChanged );
this.headerPanel.Controls.Add( this.unitLabel );
this.headerPanel.Controls.Add( this.contractSizeLabel );
this.headerPanel.Controls.Add( this.extraLabel );
this.headerPanel.Controls.Add( this.separatorLabel );
this.headerPanel.Controls.Add( this.minTickLabel );
this.headerPanel.Controls.Add( this.thresholdLabel );
this.headerPanel.Controls.Add( this.timeLabel );
this.headerPanel.Controls.Add( this.limitLabel );
this.headerPanel.Controls.Add( this.previousCloseLabel );
this.headerPanel.Controls.Add( this.changeCaptionLabel );
this.headerPanel.Controls.Add( this.changeRatioLabel );
this.headerPanel.Controls.Add( this.upArrowLabel );
this.headerPanel.Controls.Add( this.downArrowLabel );
this.headerPanel.Controls.Add( this.priceCaptionLabel );
this.headerPanel.Controls.Add( this.upperLimitLabel );
this.headerPanel.Controls.Add( this.lowerLimitLabel );
this.headerPanel.Controls.Add( this.codeTextBox );
this.headerPanel.Controls.Add( this.nameTextBox );
this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
this.headerPanel.Location = new System.Drawing.Point( 0, 0 );
this.headerPanel.Name = StringTable.px( -1758703055 );
this.headerPanel.Size = new System.Drawing.Size( 389, 48 );
this.headerPanel.TabIndex = 23;
this.headerPanel.Paint += new System.Windows.Forms.PaintEventHandler( this.headerPanel_Paint );
this.unitLabel.BackColor = System.Drawing.Color.Transparent;
this.unitLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.unitLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold );
this.unitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.unitLabel.Location = new System.Drawing.Point( 211, 30 );
this.unitLabel.Name = StringTable.px( -1758700116 );
this.unitLabel.Size = new System.Drawing.Size( 25, 14 );
this.unitLabel.TabIndex = 123;
this.unitLabel.Text = StringTable.px( -1758673214 );
this.unitLabel.TextAlign = ContentAlignment.MiddleLeft;
this.contractSizeLabel.BackColor = System.Drawing.Color.Transparent;
this.contractSizeLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.contractSizeLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold );
this.contractSizeLabel.Location = new System.Drawing.Point( 236, 30 );
this.contractSizeLabel.Name = StringTable.px( -1758673208 );
this.contractSizeLabel.Size = new System.Drawing.Size( 64, 14 );
this.contractSizeLabel.TabIndex = 122;
this.contractSizeLabel.Text = StringTable.px( -1758699781 );
this.contractSizeLabel.TextAlign = ContentAlignment.MiddleRight;
this.extraLabel.BackColor = System.Drawing.Color.Transparent;
this.extraLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.extraLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold );
this.extraLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.extraLabel.Location = new System.Drawing.Point( 132, 31 );
this.extraLabel.Name = StringTable.px( -1758673221 );
this.extraLabel.Size = new System.Drawing.Size( 74, 14 );
this.extraLabel.TabIndex = 121;
this.extraLabel.Text = StringTable.px( -1758673240 );
this.extraLabel.TextAlign = ContentAlignment.MiddleLeft;
this.separatorLabel.AutoSize = true;
this.separatorLabel.BackColor = System.Drawing.Color.Transparent;
this.separatorLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.separatorLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.separatorLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.separatorLabel.Location = new System.Drawing.Point( 60, 28 );
this.separatorLabel.Name = StringTable.px( -1758702808 );
this.separatorLabel.Size = new System.Drawing.Size( 12, 16 );
this.separatorLabel.TabIndex = 119;
this.separatorLabel.Text = StringTable.px( -1758707085 );
this.separatorLabel.TextAlign = ContentAlignment.TopCenter;
this.minTickLabel.BackColor = System.Drawing.Color.Transparent;
this.minTickLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.minTickLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold );
this.minTickLabel.ForeColor = System.Drawing.Color.FromArgb( 133, 38, 44 );
this.minTickLabel.Location = new System.Drawing.Point( 74, 31 );
this.minTickLabel.Name = StringTable.px( -1758705727 );
this.minTickLabel.Size = new System.Drawing.Size( 53, 14 );
this.minTickLabel.TabIndex = 118;
this.minTickLabel.Text = StringTable.px( -1758699781 );
this.minTickLabel.TextAlign = ContentAlignment.MiddleLeft;
this.thresholdLabel.BackColor = System.Drawing.Color.Transparent;
this.thresholdLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.thresholdLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold );
this.thresholdLabel.ForeColor = System.Drawing.Color.Green;
this.thresholdLabel.Location = new System.Drawing.Point( 4, 31 );
this.thresholdLabel.Margin = ( new System.Windows.Forms.Padding( 0 ) );
this.thresholdLabel.Name = StringTable.px( -1758705686 );
this.thresholdLabel.Size = new System.Drawing.Size( 54, 14 );
this.thresholdLabel.TabIndex = 117;
this.thresholdLabel.Text = StringTable.px( -1758699781 );
this.thresholdLabel.TextAlign = ContentAlignment.MiddleRight;
this.timeLabel.BackColor = System.Drawing.Color.Transparent;
this.timeLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.timeLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.timeLabel.Location = new System.Drawing.Point( 269, 17 );
this.timeLabel.Name = StringTable.px( -1758673249 );
this.timeLabel.Size = new System.Drawing.Size( 70, 14 );
this.timeLabel.TabIndex = 101;
this.timeLabel.Text = StringTable.px( -1758699781 );
this.timeLabel.TextAlign = ContentAlignment.MiddleRight;
this.timeLabel.Click += new System.EventHandler( this.timeLabel_Click );
this.limitLabel.BackColor = System.Drawing.Color.Transparent;
this.limitLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.limitLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.limitLabel.ForeColor = System.Drawing.Color.Blue;
this.limitLabel.Location = new System.Drawing.Point( 269, 2 );
this.limitLabel.Name = StringTable.px( -1758673266 );
this.limitLabel.Size = new System.Drawing.Size( 70, 14 );
this.limitLabel.TabIndex = 99;
this.limitLabel.Text = StringTable.px( -1758699781 );
this.limitLabel.TextAlign = ContentAlignment.MiddleRight;
this.previousCloseLabel.BackColor = System.Drawing.Color.Transparent;
this.previousCloseLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.previousCloseLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.previousCloseLabel.ForeColor = System.Drawing.Color.Blue;
this.previousCloseLabel.Location = new System.Drawing.Point( 219, 1 );
this.previousCloseLabel.Name = StringTable.px( -1758673039 );
this.previousCloseLabel.Size = new System.Drawing.Size( 45, 14 );
this.previousCloseLabel.TabIndex = 26;
this.previousCloseLabel.Text = StringTable.px( -1758699781 );
this.previousCloseLabel.TextAlign = ContentAlignment.MiddleRight;
this.changeCaptionLabel.AutoSize = true;
this.changeCaptionLabel.BackColor = System.Drawing.Color.Transparent;
this.changeCaptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.changeCaptionLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.changeCaptionLabel.Location = new System.Drawing.Point( 188, 16 );
this.changeCaptionLabel.Name = StringTable.px( -1758673052 );
this.changeCaptionLabel.Size = new System.Drawing.Size( 30, 14 );
this.changeCaptionLabel.TabIndex = 97;
this.changeCaptionLabel.Text = StringTable.px( -1758673066 );
this.changeCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
this.changeRatioLabel.BackColor = System.Drawing.Color.Transparent;
this.changeRatioLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.changeRatioLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.changeRatioLabel.Location = new System.Drawing.Point( 219, 16 );
this.changeRatioLabel.Name = StringTable.px( -1758712015 );
this.changeRatioLabel.Size = new System.Drawing.Size( 45, 14 );
this.changeRatioLabel.TabIndex = 98;
this.changeRatioLabel.Text = StringTable.px( -1758699781 );
this.changeRatioLabel.TextAlign = ContentAlignment.MiddleRight;
this.upArrowLabel.AutoSize = true;
this.upArrowLabel.BackColor = System.Drawing.Color.Transparent;
this.upArrowLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.upArrowLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold );
this.upArrowLabel.ForeColor = System.Drawing.Color.Green;
this.upArrowLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.upArrowLabel.Location = new System.Drawing.Point( 123, 1 );
this.upArrowLabel.Name = StringTable.px( -1758673060 );
this.upArrowLabel.Size = new System.Drawing.Size( 18, 14 );
this.upArrowLabel.TabIndex = 96;
this.upArrowLabel.Text = StringTable.px( -1758720348 );
this.upArrowLabel.TextAlign = ContentAlignment.MiddleLeft;
this.downArrowLabel.AutoSize = true;
this.downArrowLabel.BackColor = System.Drawing.Color.Transparent;
this.downArrowLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.downArrowLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold );
this.downArrowLabel.ForeColor = System.Drawing.Color.FromArgb( 133, 38, 44 );
this.downArrowLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.downArrowLabel.Location = new System.Drawing.Point( 123, 16 );
this.downArrowLabel.Name = StringTable.px( -1758702960 );
this.downArrowLabel.Size = new System.Drawing.Size( 18, 14 );
this.downArrowLabel.TabIndex = 95;
this.downArrowLabel.Text = StringTable.px( -1758720341 );
this.downArrowLabel.TextAlign = ContentAlignment.MiddleLeft;
this.priceCaptionLabel.AutoSize = true;
this.priceCaptionLabel.BackColor = System.Drawing.Color.Transparent;
this.priceCaptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.priceCaptionLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.priceCaptionLabel.ForeColor = System.Drawing.Color.Blue;
this.priceCaptionLabel.Location = new System.Drawing.Point( 188, 1 );
this.priceCaptionLabel.Name = StringTable.px( -1758702855 );
this.priceCaptionLabel.Size = new System.Drawing.Size( 27, 14 );
this.priceCaptionLabel.TabIndex = 23;
this.priceCaptionLabel.Text = StringTable.px( -1758673074 );
this.priceCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
this.upperLimitLabel.BackColor = System.Drawing.Color.Transparent;
this.upperLimitLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.upperLimitLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.upperLimitLabel.ForeColor = System.Drawing.Color.Green;
this.upperLimitLabel.Location = new System.Drawing.Point( 142, 1 );
this.upperLimitLabel.Name = StringTable.px( -1758673100 );
this.upperLimitLabel.Size = new System.Drawing.Size( 45, 14 );
this.upperLimitLabel.TabIndex = 27;
this.upperLimitLabel.Text = StringTable.px( -1758699781 );
this.upperLimitLabel.TextAlign = ContentAlignment.MiddleRight;
this.lowerLimitLabel.BackColor = System.Drawing.Color.Transparent;
this.lowerLimitLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.lowerLimitLabel.Font = new System.Drawing.Font( StringTable.px( -1758702561 ) , 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
this.lowerLimitLabel.ForeColor = System.Drawing.Color.FromArgb( 133, 38, 44 );
this.lowerLimitLabel.Location = new System.Drawing.Point( 142, 16 );
this.lowerLimitLabel.Name = StringTable.px( -1758673115 );
this.lowerLimitLabel.Size = new System.Drawing.Size( 45, 14 );
this.lowerLimitLabel.TabIndex = 28;
this.lowerLimitLabel.Text = StringTable.px( -1758699781 );
this.lowerLimitLabel.TextAlign = ContentAlignment.MiddleRight;
this.boardMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[]{
this.boardItem1, 
this.boardItem2, 
this.boardItem3, 
this.boardItem4, 
this.boardItem5, 
this.boardItem6} );
this.boardMenu.Name = StringTable.px( -1758673130 );
this.boardMenu.Size = new System.Drawing.Size( 98, 136 );
this.boardItem1.Name = StringTable.px( -1758673146 );
this.boardItem1.Size = new System.Drawing.Size( 97, 22 );
this.boardItem1.Text = StringTable.px( -1758706309 );
this.boardItem1.Click += new System.EventHandler( this.boardItem_Click );
this.boardItem2.Name = StringTable.px( -1758673143 );
this.boardItem2.Size = new System.Drawing.Size( 97, 22 );
this.boardItem2.Text = StringTable.px( -1758706545 );
this.boardItem2.Click += new System.EventHandler( this.boardItem_Click );
this.boardItem3.Name = StringTable.px( -1758672900 );
this.boardItem3.Size = new System.Drawing.Size( 97, 22 );
this.boardItem3.Text = StringTable.px( -1758700931 );
this.boardItem3.Click += new System.EventHandler( this.boardItem_Click );
this.boardItem4.Name = StringTable.px( -1758672913 );
this.boardItem4.Size = new System.Drawing.Size( 97, 22 );
this.boardItem4.Text = StringTable.px( -1758705952 );
this.boardItem4.Click += new System.EventHandler( this.boardItem_Click );
this.boardItem5.Name = StringTable.px( -1758672942 );
this.boardItem5.Size = new System.Drawing.Size( 97, 22 );
this.boardItem5.Text = StringTable.px( -1758705962 );
this.boardItem5.Click += new System.EventHandler( this.boardItem_Click );
this.boardItem6.Name = StringTable.px( -1758672955 );
this.boardItem6.Size = new System.Drawing.Size( 97, 22 );
this.boardItem6.Text = StringTable.px( -1758706315 );
this.boardItem6.Click += new System.EventHandler( this.boardItem_Click );
this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size( 389, 336 );
this.Controls.Add( this.depthGrid );
this.Controls.Add( this.headerPanel );
this.Name = StringTable.px( -1758707201 );
this.Text = StringTable.px( -1758672952 );
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.BondPricingForm_FormClosing );
this.Load += new System.EventHandler( this.BondPricingForm_Load );
( ( System.ComponentModel.ISupportInitialize )this.depthGrid ).EndInit(  );
this.headerPanel.ResumeLayout( false );
this.headerPanel.PerformLayout(  );
this.boardMenu.ResumeLayout( false );
this.ResumeLayout( false );
}
}
