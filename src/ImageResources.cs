using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
internal sealed class ImageResources
{
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(ImageResources.resourceMan, null))
        {
            ImageResources.resourceMan = new ResourceManager("smartSVFO.frmMain", typeof(ImageResources).Assembly);
        }
        return ImageResources.resourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return ImageResources.resourceCulture;
    }

    internal static void SetCulture(CultureInfo value)
    {
        ImageResources.resourceCulture = value;
    }

    internal static Bitmap GetImage01()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("arrow_left", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage02()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("bt2", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage03()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("bt3", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage04()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("bt4", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage05()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("bx_gshd", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage06()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("bxss", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage07()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("Close24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage08()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("collapsearrow", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage09()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("colr2", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage10()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("colr2Hightlight", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage11()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("document_stamp_24x24px", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage12()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("dots", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage13()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("edit", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage14()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("kill24x24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage15()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("logo", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage16()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("min", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage17()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("note", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage18()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("notes24x24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage19()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("refresh24x24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage20()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("report24x24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage21()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("save", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage22()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("path1", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage23()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("table2_delete24x24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage24()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("table4_add24x24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage25()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("table4_delete24x24", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage26()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("table5_add24x24x", ImageResources.resourceCulture);
    }

    internal static Bitmap GetImage27()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject("token", ImageResources.resourceCulture);
    }
}
