// Stand-in for the web page MarketGridForm loads its market table from (not the real page). On
// 127.0.0.1 it answers every GET with a page built from data/market.txt: each of its two sections
// (blank-line separated in the file) between the markers the form cuts on, each entry ended by '*'.
// The markers are the form's own StringTable calls, so both ends agree on them.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

internal sealed class WebPage
{
    private readonly HttpListener listener = new HttpListener();
    private readonly string dataFile;

    public WebPage(int port, string dataFile)
    {
        listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        this.dataFile = dataFile;
    }

    public void Start()
    {
        listener.Start();
        Console.WriteLine("Web page stand-in listening on {0}", string.Join(" ", listener.Prefixes));
        Thread thread = new Thread(ServeLoop);
        thread.IsBackground = true;
        thread.Start();
    }

    public void Stop()
    {
        listener.Stop();
    }

    private void ServeLoop()
    {
        try
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] page = Encoding.UTF8.GetBytes(BuildPage());
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = page.Length;
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
            }
        }
        catch (HttpListenerException)
        {
            // Stop() ends the loop.
        }
    }

    private string BuildPage()
    {
        string[] sections = File.ReadAllText(dataFile).Replace("\r", string.Empty).Split(new string[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);
        StringBuilder page = new StringBuilder("<html><body>");
        for (int i = 0; i < sections.Length; i++)
        {
            if (i > 0)
            {
                page.Append(StringTable.px(-1758697633));
            }
            page.Append(StringTable.px(-1758697983));
            foreach (string line in sections[i].Split('\n'))
            {
                if (line.Trim().Length > 0 && !line.StartsWith("#"))
                {
                    page.Append(line.Trim()).Append('*');
                }
            }
            page.Append(StringTable.px(-1758697759));
        }
        return page.Append("</body></html>").ToString();
    }
}
