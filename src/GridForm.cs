/*
 * Shows a single C1FlexGrid docked to fill a child form and fills it with fixed text.
 * InitializeComponent builds the grid with 15 rows, column and style settings from resources, and
 * hooks the form's Load event to click_button2. That handler then writes a pair of texts into
 * columns 0 and 1 of each of rows 1 to 14.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using C1.Win.C1FlexGrid;
using Selvaria;

public sealed class GridForm : PersistentChildForm
{
	private System.ComponentModel.IContainer components;
	private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;

	/// <summary>
	/// The parent is stored in MainHost before any controls are built.
	/// </summary>
	public GridForm(Selvaria.Main _parent)
	{
		
		MainHost =  _parent;
		this.InitializeComponent();
	}

	
	/// <summary>
	/// Runs on Load, not on a button. Row 0 is left untouched, and every row index must stay below
	/// the 15 rows set in InitializeComponent.
	/// </summary>
	private void click_button2(object sender, System.EventArgs e)
	{
		
		this.c1FlexGrid1[1,0] = "≤Â»Î¡–";
		this.c1FlexGrid1[1,1] = "»Î׼˲»Ì¨ËÈË¡–±íÊý";

		this.c1FlexGrid1[2,0] = "ƽ°åÆ½µü¡–";
		this.c1FlexGrid1[2,1] = "Ëæ»úÆ½µü»¯¡–±íÊý";

		this.c1FlexGrid1[3,0] = "–≥±Ä»˜¡–";
		this.c1FlexGrid1[3,1] = "ÔÓÖÐ×îʵˬ¡–±íÊý";

		this.c1FlexGrid1[4,0] = "Ìî³å¸Ù¡–";
		this.c1FlexGrid1[4,1] = ">±Ã >ľ  n›  (nÃø › n¯› > nÜ)";

		this.c1FlexGrid1[5,0] = "±êǩס¡–";
		this.c1FlexGrid1[5,1] = "b¡ b¾ bý bÉ bÆ bÙ";

		this.c1FlexGrid1[6,0] = "È¡Ïã°à¡–";
		this.c1FlexGrid1[6,1] = "”Â Û  ýÂ› ¦ä ™Â  ¾è ¤ä";

		this.c1FlexGrid1[7,0] = "Ì߱ʹã¡–";
		this.c1FlexGrid1[7,1] = "ç∏ ñ  Öß  [Å \\Å ]Å ^Å _Å `Å aÅ  $  ∂ ¥  ^  _  · ˙  ¯ @ * #";

		this.c1FlexGrid1[8,0] = "Èñ·Âú®ÏÁ¡–";
		this.c1FlexGrid1[8,1] = "8  9  :  ;  <  =  >  ?";
		
		this.c1FlexGrid1[9,0] = "«π¬Ç¡–";
		this.c1FlexGrid1[9,1] = "Ç¿Ç°Ç®Ç≠Ç¨Ç©Ç®Çß";

		this.c1FlexGrid1[10,0] = "ÓÆÊ±¡–";
		this.c1FlexGrid1[10,1] = "Ó¿Ó˝Ó¸Ó˚Ó˘Ó˙Ó˚Ó˘ÓÆ";

		this.c1FlexGrid1[11,0] = "¿¸∂˘‚Òπ«“ªÉª…±˜¡–";
		this.c1FlexGrid1[11,1] = "Ç¨ ˘ ·  Ë  Í ı  Í Ï ˆ Ì  1 2 3 4 5 6 7 8 9";

		this.c1FlexGrid1[12,0] = "øΩáÙ±Ì¡–";
		this.c1FlexGrid1[12,1] = "Ë›  › [Å ‹  Ë⁄ Ë€ Ë· Ë€ Ë⁄ Ë‹  É¸";

		this.c1FlexGrid1[13,0] = "ÊæÖ∆‚±¡–";
		this.c1FlexGrid1[13,1] = "ÜÖ ÜÜ êÖ ÉÖ óÖ é`Å î`Å Ö`Å í`Å ï`Å åÅ ñÅ çÅ ìÅ ó`Å ò`Å ä_Å ã_Å òò ùù šš ›› œœ";

		this.c1FlexGrid1[14,0] = "Ù«Õò»ı¡–";
		this.c1FlexGrid1[14,1] = "Ö°Ö¢Ö£Ö§Ö¥Ö¶ÖßÖ®Ö©ÖôÖöÖõÖúÖùÖüÖ†Ö°Ö¢Ö£Ö§Ö•Ö¶ÖßÖ®Ö©Ö¨ÖùÖ≠";
	}

	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	/// <summary>
	/// The grid settings are applied between BeginInit and EndInit so they take effect together,
	/// and layout is suspended until the grid is added.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridForm));
		this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
		((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
		this.SuspendLayout();
		// 
		// c1FlexGrid1
		// 
		this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.c1FlexGrid1.BackColor = System.Drawing.Color.WhiteSmoke;
		this.c1FlexGrid1.ColumnInfo = resources.GetString("c1FlexGrid1.ColumnInfo");
		this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.c1FlexGrid1.ExtendLastCol = true;
		this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
		this.c1FlexGrid1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.c1FlexGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
		this.c1FlexGrid1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
		this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
		this.c1FlexGrid1.Name = "c1FlexGrid1";
		this.c1FlexGrid1.Rows.Count = 15;
		this.c1FlexGrid1.ScrollTips = true;
		this.c1FlexGrid1.ShowCursor = true;
		this.c1FlexGrid1.Size = new System.Drawing.Size(886, 580);
		this.c1FlexGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection( resources.GetString("c1FlexGrid1.Styles"));
		this.c1FlexGrid1.TabIndex = 16;
		// 
		// GridForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(886, 580);
		this.Controls.Add(this.c1FlexGrid1);
		this.Name = "dm";
		this.Tag = "*dm";
		this.Text = "*dm";
		this.Load += new System.EventHandler(this.click_button2);
		((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
		this.ResumeLayout(false);

	}
	
}
