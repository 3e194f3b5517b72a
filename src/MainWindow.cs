/*
 * Defines a form whose controls and components container are built in InitializeComponent; Dispose
 * releases that container, when present, before the base form's own disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MainWindow : Form
{
    private IContainer components;
    private Label titleLabel;
    private Label subtitleLabel;
    private RichTextBox contentTextBox;
    private Panel topPanel;
    private Panel bottomPanel;
    private Button closeButton;
    private Panel contentPanel;
    private Label footerLabel;

    public MainWindow()
    {
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
