using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

public sealed partial class MarketGridForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// The designer variable used to keep track of non-visual components.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private C1.Win.C1FlexGrid.C1FlexGrid fgFeArz;
    private System.Windows.Forms.Panel plTop;
    private System.Windows.Forms.Button bnOffLine;
    private System.Windows.Forms.ContextMenuStrip cmsFlex;
    private System.Windows.Forms.ToolStripMenuItem miFlexCreate;
    private System.Windows.Forms.ToolStripMenuItem miFlexDuplicate;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem miFlexRefresh;
    private System.Windows.Forms.ToolStripMenuItem miFlexUpdate;
    private System.Windows.Forms.ToolStripMenuItem miFlexEditedItem;
    private System.Windows.Forms.ToolStripMenuItem miFlexSelectedItem;
    private System.Windows.Forms.ToolStripMenuItem miFlexDelete;
    private System.Windows.Forms.ToolStripMenuItem miFlexRemove;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem miFlexShowRightNumber;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketGridForm));
        this.fgFeArz = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.cmsFlex = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.miFlexCreate = new System.Windows.Forms.ToolStripMenuItem();
        this.miFlexDuplicate = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        this.miFlexRefresh = new System.Windows.Forms.ToolStripMenuItem();
        this.miFlexUpdate = new System.Windows.Forms.ToolStripMenuItem();
        this.miFlexEditedItem = new System.Windows.Forms.ToolStripMenuItem();
        this.miFlexSelectedItem = new System.Windows.Forms.ToolStripMenuItem();
        this.miFlexDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.miFlexRemove = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
        this.miFlexShowRightNumber = new System.Windows.Forms.ToolStripMenuItem();
        this.plTop = new System.Windows.Forms.Panel();
        this.bnOffLine = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.fgFeArz)).BeginInit();
        this.cmsFlex.SuspendLayout();
        this.plTop.SuspendLayout();
        this.SuspendLayout();
        // 
        // fgFeArz
        // 
        this.fgFeArz.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.fgFeArz.AllowEditing = false;
        this.fgFeArz.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.fgFeArz.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
        this.fgFeArz.BackColor = System.Drawing.SystemColors.HighlightText;
        this.fgFeArz.ColumnInfo = resources.GetString(StringTable.px(-1758692122));
        this.fgFeArz.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fgFeArz.ExtendLastCol = true;
        this.fgFeArz.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.fgFeArz.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fgFeArz.ForeColor = System.Drawing.SystemColors.WindowText;
        this.fgFeArz.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.fgFeArz.Location = new System.Drawing.Point(0, 31);
        this.fgFeArz.Name = StringTable.px(-1758692143);
        this.fgFeArz.Rows.Count = 2;
        this.fgFeArz.ScrollTips = true;
        this.fgFeArz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.fgFeArz.ShowCursor = true;
        this.fgFeArz.ShowSort = false;
        this.fgFeArz.Size = new System.Drawing.Size(1064, 416);
        this.fgFeArz.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.px(-1758692153)));
        this.fgFeArz.TabIndex = 15;
        // 
        // cmsFlex
        // 
        this.cmsFlex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.miFlexCreate,
        this.miFlexDuplicate,
        this.toolStripMenuItem1,
        this.miFlexRefresh,
        this.miFlexUpdate,
        this.miFlexEditedItem,
        this.miFlexSelectedItem,
        this.miFlexDelete,
        this.miFlexRemove,
        this.toolStripMenuItem2,
        this.miFlexShowRightNumber});
        this.cmsFlex.Name = StringTable.px(-1758703958);
        this.cmsFlex.Size = new System.Drawing.Size(199, 214);
        // 
        // miFlexCreate
        // 
        this.miFlexCreate.Image = (System.Drawing.Image)ImageResources.GetImage22();
        this.miFlexCreate.Name = StringTable.px(-1758703996);
        this.miFlexCreate.Size = new System.Drawing.Size(198, 22);
        this.miFlexCreate.Text = StringTable.px(-1758703753);
        // 
        // miFlexDuplicate
        // 
        this.miFlexDuplicate.Image = (System.Drawing.Image)ImageResources.GetImage22();
        this.miFlexDuplicate.Name = StringTable.px(-1758703765);
        this.miFlexDuplicate.Size = new System.Drawing.Size(198, 22);
        this.miFlexDuplicate.Text = StringTable.px(-1758703778);
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Name = StringTable.px(-1758703822);
        this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
        // 
        // miFlexRefresh
        // 
        this.miFlexRefresh.Image = (System.Drawing.Image)ImageResources.GetImage13();
        this.miFlexRefresh.Name = StringTable.px(-1758703832);
        this.miFlexRefresh.Size = new System.Drawing.Size(198, 22);
        this.miFlexRefresh.Text = StringTable.px(-1758703871);
        // 
        // miFlexUpdate
        // 
        this.miFlexUpdate.Image = (System.Drawing.Image)ImageResources.GetImage10();
        this.miFlexUpdate.Name = StringTable.px(-1758703620);
        this.miFlexUpdate.Size = new System.Drawing.Size(198, 22);
        this.miFlexUpdate.Text = StringTable.px(-1758703658);
        // 
        // miFlexEditedItem
        // 
        this.miFlexEditedItem.Image = (System.Drawing.Image)ImageResources.GetImage01();
        this.miFlexEditedItem.Name = StringTable.px(-1758703678);
        this.miFlexEditedItem.Size = new System.Drawing.Size(198, 22);
        this.miFlexEditedItem.Text = StringTable.px(-1758703684);
        // 
        // miFlexSelectedItem
        // 
        this.miFlexSelectedItem.Image = (System.Drawing.Image)ImageResources.GetImage01();
        this.miFlexSelectedItem.Name = StringTable.px(-1758703722);
        this.miFlexSelectedItem.Size = new System.Drawing.Size(198, 22);
        this.miFlexSelectedItem.Text = StringTable.px(-1758703742);
        // 
        // miFlexDelete
        // 
        this.miFlexDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.px(-1758705542))));
        this.miFlexDelete.Name = StringTable.px(-1758705570);
        this.miFlexDelete.Size = new System.Drawing.Size(198, 22);
        this.miFlexDelete.Text = StringTable.px(-1758705592);
        // 
        // miFlexRemove
        // 
        this.miFlexRemove.Name = StringTable.px(-1758692852);
        this.miFlexRemove.Size = new System.Drawing.Size(198, 22);
        this.miFlexRemove.Text = StringTable.px(-1758692616);
        // 
        // toolStripMenuItem2
        // 
        this.toolStripMenuItem2.Name = StringTable.px(-1758705628);
        this.toolStripMenuItem2.Size = new System.Drawing.Size(195, 6);
        // 
        // miFlexShowRightNumber
        // 
        this.miFlexShowRightNumber.Checked = true;
        this.miFlexShowRightNumber.CheckOnClick = true;
        this.miFlexShowRightNumber.CheckState = System.Windows.Forms.CheckState.Checked;
        this.miFlexShowRightNumber.Name = StringTable.px(-1758692650);
        this.miFlexShowRightNumber.Size = new System.Drawing.Size(198, 22);
        this.miFlexShowRightNumber.Text = StringTable.px(-1758701469);
        // 
        // plTop
        // 
        this.plTop.Controls.Add(this.bnOffLine);
        this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.plTop.Location = new System.Drawing.Point(0, 0);
        this.plTop.Name = StringTable.px(-1758692170);
        this.plTop.Size = new System.Drawing.Size(1064, 31);
        this.plTop.TabIndex = 16;
        this.plTop.Paint += new System.Windows.Forms.PaintEventHandler(this.plTop_Paint);
        // 
        // bnOffLine
        // 
        this.bnOffLine.BackColor = System.Drawing.Color.Transparent;
        this.bnOffLine.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.bnOffLine.Location = new System.Drawing.Point(4, 4);
        this.bnOffLine.Name = StringTable.px(-1758699975);
        this.bnOffLine.Size = new System.Drawing.Size(85, 23);
        this.bnOffLine.TabIndex = 17;
        this.bnOffLine.Text = StringTable.px(-1758697549);
        this.bnOffLine.UseVisualStyleBackColor = false;
        this.bnOffLine.Click += new System.EventHandler(this.bnOffLine_Click);
        // 
        // MarketGridForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1064, 447);
        this.Controls.Add(this.fgFeArz);
        this.Controls.Add(this.plTop);
        this.Name = StringTable.px(-1758697563);
        this.Text = StringTable.px(-1758697580);
        this.Load += new System.EventHandler(this.MarketGridForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.fgFeArz)).EndInit();
        this.cmsFlex.ResumeLayout(false);
        this.plTop.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
