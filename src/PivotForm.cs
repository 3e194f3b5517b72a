/*
 * Shows one stock's open, high, low and close in read-only boxes and derives a pivot point with
 * three resistance and three support levels from the high, low and close. ShowPivots is the only
 * entry point: it writes the inputs, reads high, low and close back from those boxes, computes the
 * levels and formats them into the right-hand boxes. Open is displayed but takes no part in the
 * calculation. Painting the background is handed to Main.PaintPanelBackground through the Paint
 * handler wired in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Services;
using Selvaria;

public sealed class PivotForm : PersistentChildForm
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label labSR_S3;
    private System.Windows.Forms.Label labSR_S2;
    private System.Windows.Forms.Label labSR_PP;
    private System.Windows.Forms.Label labSR_R2;
    private System.Windows.Forms.Label labSR_R3;
    private System.Windows.Forms.Label labSR_S1;
    private System.Windows.Forms.Label labPivotPoint;
    private System.Windows.Forms.Label labelPP;
    private System.Windows.Forms.Label labelClose;
    private System.Windows.Forms.Label labelLow;
    private System.Windows.Forms.Label labelHigh;
    private System.Windows.Forms.TextBox txSR_S3;
    private System.Windows.Forms.TextBox txSR_S2;
    private System.Windows.Forms.TextBox txSR_S1;
    private System.Windows.Forms.TextBox txSR_PP;
    private System.Windows.Forms.TextBox txSR_R1;
    private System.Windows.Forms.TextBox txSR_R2;
    private System.Windows.Forms.TextBox txSR_R3;
    private System.Windows.Forms.TextBox txLow;
    private System.Windows.Forms.TextBox txHight;
    private System.Windows.Forms.TextBox txClose;
    private System.Windows.Forms.TextBox txOpen;

    /// <summary>
    /// The host is stored before the designer code runs, so it is already set when the controls are
    /// built.
    /// </summary>
    public PivotForm(Main parent)
    {
        MainHost = parent;

        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

    }

    public void ShowPivots(string stockcode, string open, string high, string low, string close)
    {
        this.Text = string.Format("Support and Resistance Level for '{0}'", stockcode);
        txClose.Text = close;
        txOpen.Text = open;
        txHight.Text = high;
        txLow.Text = low;

        // The values are parsed back from the boxes with the current culture. Text that is not a
        // number throws FormatException, and the result boxes keep their earlier values.
        double Hi = Convert.ToDouble(txHight.Text);
        double Low = Convert.ToDouble(txLow.Text);
        double Close = Convert.ToDouble(txClose.Text);

        // The pivot is rounded to 4 decimals before the other levels are derived from it. For
        // example, with high 110, low 90 and close 100: pp 100, r1 110, s1 90, r2 120, s2 80, r3
        // 130, s3 70.
        double pp = Math.Round((Hi + Close + Low)/3, 4);
        double r1 = (2* pp) - Low;
        double s1 = (2* pp) - Hi;
        double r2 = pp + (r1 - s1);
        double s2 = pp - (r1 - s1);
        double r3 = Hi + (2*(pp - Low));
        double s3 = Low -(2*(Hi - pp));

        // One decimal with thousand grouping, so 1234.56 shows as "1,234.6" in an English culture.
        txSR_PP.Text = pp.ToString("#,##0.0");
        txSR_R1.Text = r1.ToString("#,##0.0");
        txSR_R2.Text = r2.ToString("#,##0.0");
        txSR_R3.Text = r3.ToString("#,##0.0");
        txSR_S1.Text = s1.ToString("#,##0.0");
        txSR_S2.Text = s2.ToString("#,##0.0");
        txSR_S3.Text = s3.ToString("#,##0.0");
    }

    #region "Paint Handler"

    private void Panel_Paint(object sender, PaintEventArgs e) //Attach the handler to the mainPanel *!important
    {
        Main.PaintPanelBackground(sender, e);
    }

    #endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }


    #region "initializing components"
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.labSR_S3 = new System.Windows.Forms.Label();
        this.labSR_S2 = new System.Windows.Forms.Label();
        this.labSR_PP = new System.Windows.Forms.Label();
        this.labSR_R2 = new System.Windows.Forms.Label();
        this.labSR_R3 = new System.Windows.Forms.Label();
        this.labSR_S1 = new System.Windows.Forms.Label();
        this.labPivotPoint = new System.Windows.Forms.Label();
        this.labelPP = new System.Windows.Forms.Label();
        this.labelClose = new System.Windows.Forms.Label();
        this.labelLow = new System.Windows.Forms.Label();
        this.labelHigh = new System.Windows.Forms.Label();
        this.txSR_S3 = new System.Windows.Forms.TextBox();
        this.txSR_S2 = new System.Windows.Forms.TextBox();
        this.txSR_S1 = new System.Windows.Forms.TextBox();
        this.txSR_PP = new System.Windows.Forms.TextBox();
        this.txSR_R1 = new System.Windows.Forms.TextBox();
        this.txSR_R2 = new System.Windows.Forms.TextBox();
        this.txSR_R3 = new System.Windows.Forms.TextBox();
        this.txLow = new System.Windows.Forms.TextBox();
        this.txHight = new System.Windows.Forms.TextBox();
        this.txClose = new System.Windows.Forms.TextBox();
        this.txOpen = new System.Windows.Forms.TextBox();
        this.SuspendLayout();

        //labSR_S3
        this.labSR_S3.AutoSize = true;
        this.labSR_S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labSR_S3.Location = new System.Drawing.Point(243, 181);
        this.labSR_S3.Name = "labSR_S3";
        this.labSR_S3.Size = new System.Drawing.Size(62, 13);
        this.labSR_S3.TabIndex = 50;
        this.labSR_S3.Text = "M6 Support";
        //labSR_S2 
        this.labSR_S2.AutoSize = true;
        this.labSR_S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labSR_S2.Location = new System.Drawing.Point(243, 153);
        this.labSR_S2.Name = "labSR_S2";
        this.labSR_S2.Size = new System.Drawing.Size(62, 13);
        this.labSR_S2.TabIndex = 49;
        this.labSR_S2.Text = "M5 Support";
        //labSR_PP
        this.labSR_PP.AutoSize = true;
        this.labSR_PP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labSR_PP.Location = new System.Drawing.Point(243, 41);
        this.labSR_PP.Name = "labSR_PP";
        this.labSR_PP.Size = new System.Drawing.Size(81, 13);
        this.labSR_PP.TabIndex = 48;
        this.labSR_PP.Text = "Pivot Resistance";
        //labSR_R2
        this.labSR_R2.AutoSize = true;
        this.labSR_R2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labSR_R2.Location = new System.Drawing.Point(243, 125);
        this.labSR_R2.Name = "labSR_R2";
        this.labSR_R2.Size = new System.Drawing.Size(62, 13);
        this.labSR_R2.TabIndex = 47;
        this.labSR_R2.Text = "M4 Support";
        //labSR_R3
        this.labSR_R3.AutoSize = true;
        this.labSR_R3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labSR_R3.ForeColor = System.Drawing.SystemColors.Desktop;
        this.labSR_R3.Location = new System.Drawing.Point(243, 97);
        this.labSR_R3.Name = "labSR_R3";
        this.labSR_R3.Size = new System.Drawing.Size(69, 13);
        this.labSR_R3.TabIndex = 46;
        this.labSR_R3.Text = "M3 Resistance";
        //labSR_S1
        this.labSR_S1.AutoSize = true;
        this.labSR_S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labSR_S1.Location = new System.Drawing.Point(243, 69);
        this.labSR_S1.Name = "labSR_S1";
        this.labSR_S1.Size = new System.Drawing.Size(81, 13);
        this.labSR_S1.TabIndex = 45;
        this.labSR_S1.Text = "Pivot Resistance";
        //labPivotPoint
        this.labPivotPoint.AutoSize = true;
        this.labPivotPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labPivotPoint.Location = new System.Drawing.Point(243, 13);
        this.labPivotPoint.Name = "labPivotPoint";
        this.labPivotPoint.Size = new System.Drawing.Size(81, 13);
        this.labPivotPoint.TabIndex = 44;
        this.labPivotPoint.Text = "Pivot Resistance";
        //labelPP
        this.labelPP.AutoSize = true;
        this.labelPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labelPP.Location = new System.Drawing.Point(19, 112);
        this.labelPP.Name = "labelPP";
        this.labelPP.Size = new System.Drawing.Size(30, 13);
        this.labelPP.TabIndex = 43;
        this.labelPP.Text = "M2 =>";
        //labelClose
        this.labelClose.AutoSize = true;
        this.labelClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labelClose.Location = new System.Drawing.Point(19, 80);
        this.labelClose.Name = "labelClose";
        this.labelClose.Size = new System.Drawing.Size(33, 13);
        this.labelClose.TabIndex = 42;
        this.labelClose.Text = "High";
        //labelLow
        this.labelLow.AutoSize = true;
        this.labelLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labelLow.Location = new System.Drawing.Point(19, 48);
        this.labelLow.Name = "labelLow";
        this.labelLow.Size = new System.Drawing.Size(64, 13);
        this.labelLow.TabIndex = 41;
        this.labelLow.Text = "Close";
        //labelHigh
        this.labelHigh.AutoSize = true;
        this.labelHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.labelHigh.Location = new System.Drawing.Point(19, 16);
        this.labelHigh.Name = "labelHigh";
        this.labelHigh.Size = new System.Drawing.Size(37, 13);
        this.labelHigh.TabIndex = 40;
        this.labelHigh.Text = "Open";
        //txSR_S3
        this.txSR_S3.Location = new System.Drawing.Point(336, 177);
        this.txSR_S3.Name = "textBoxS3";
        this.txSR_S3.ReadOnly = true;
        this.txSR_S3.Size = new System.Drawing.Size(116, 20);
        this.txSR_S3.TabIndex = 39;
        this.txSR_S3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txSR_S2
        this.txSR_S2.Location = new System.Drawing.Point(336, 149);
        this.txSR_S2.Name = "textBoxS2";
        this.txSR_S2.ReadOnly = true;
        this.txSR_S2.Size = new System.Drawing.Size(116, 20);
        this.txSR_S2.TabIndex = 38;
        this.txSR_S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txSR_S1
        this.txSR_S1.Location = new System.Drawing.Point(336, 121);
        this.txSR_S1.Name = "textBoxPP";
        this.txSR_S1.ReadOnly = true;
        this.txSR_S1.Size = new System.Drawing.Size(116, 20);
        this.txSR_S1.TabIndex = 37;
        this.txSR_S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txSR_PP
        this.txSR_PP.Location = new System.Drawing.Point(336, 93);
        this.txSR_PP.Name = "textBoxR2";
        this.txSR_PP.ReadOnly = true;
        this.txSR_PP.Size = new System.Drawing.Size(116, 20);
        this.txSR_PP.TabIndex = 36;
        this.txSR_PP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txSR_R1
        this.txSR_R1.Location = new System.Drawing.Point(336, 65);
        this.txSR_R1.Name = "textBoxR3";
        this.txSR_R1.ReadOnly = true;
        this.txSR_R1.Size = new System.Drawing.Size(116, 20);
        this.txSR_R1.TabIndex = 35;
        this.txSR_R1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txSR_R2
        this.txSR_R2.Location = new System.Drawing.Point(336, 37);
        this.txSR_R2.Name = "textBoxS1";
        this.txSR_R2.ReadOnly = true;
        this.txSR_R2.Size = new System.Drawing.Size(116, 20);
        this.txSR_R2.TabIndex = 34;
        this.txSR_R2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txSR_R3
        this.txSR_R3.Location = new System.Drawing.Point(336, 9);
        this.txSR_R3.Name = "txSR_PivotPoint";
        this.txSR_R3.ReadOnly = true;
        this.txSR_R3.Size = new System.Drawing.Size(116, 20);
        this.txSR_R3.TabIndex = 33;
        this.txSR_R3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txLow
        this.txLow.Location = new System.Drawing.Point(91, 108);
        this.txLow.Name = "txR1";
        this.txLow.ReadOnly = true;
        this.txLow.Size = new System.Drawing.Size(116, 20);
        this.txLow.TabIndex = 32;
        this.txLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txHight
        this.txHight.Location = new System.Drawing.Point(91, 76);
        this.txHight.Name = "textBoxPP";
        this.txHight.ReadOnly = true;
        this.txHight.Size = new System.Drawing.Size(116, 20);
        this.txHight.TabIndex = 31;
        this.txHight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txClose
        this.txClose.Location = new System.Drawing.Point(91, 44);
        this.txClose.Name = "textBoxClose";
        this.txClose.ReadOnly = true;
        this.txClose.Size = new System.Drawing.Size(116, 20);
        this.txClose.TabIndex = 30;
        this.txClose.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //txOpen
        this.txOpen.Location = new System.Drawing.Point(91, 12);
        this.txOpen.Name = "textBoxLow";
        this.txOpen.ReadOnly = true;
        this.txOpen.Size = new System.Drawing.Size(116, 20);
        this.txOpen.TabIndex = 29;
        this.txOpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //PivotForm
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(482, 210);
        this.Controls.Add(this.labSR_S3);
        this.Controls.Add(this.labSR_S2);
        this.Controls.Add(this.labSR_PP);
        this.Controls.Add(this.labSR_R2);
        this.Controls.Add(this.labSR_R3);
        this.Controls.Add(this.labSR_S1);
        this.Controls.Add(this.labPivotPoint);
        this.Controls.Add(this.labelPP);
        this.Controls.Add(this.labelClose);
        this.Controls.Add(this.labelLow);
        this.Controls.Add(this.labelHigh);
        this.Controls.Add(this.txSR_S3);
        this.Controls.Add(this.txSR_S2);
        this.Controls.Add(this.txSR_S1);
        this.Controls.Add(this.txSR_PP);
        this.Controls.Add(this.txSR_R1);
        this.Controls.Add(this.txSR_R2);
        this.Controls.Add(this.txSR_R3);
        this.Controls.Add(this.txLow);
        this.Controls.Add(this.txHight);
        this.Controls.Add(this.txClose);
        this.Controls.Add(this.txOpen);
        this.Name = "MagiPanel";
        this.Text = "MagiPanel";
        this.Paint += new System.Windows.Forms.PaintEventHandler(Panel_Paint);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
