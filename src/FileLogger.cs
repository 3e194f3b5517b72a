/*
 * Appends log lines to a text file under Log/. Each instance creates its own file, named from the
 * current hour, the ticks since midnight and the caller's name. Both write methods lock on the
 * writer and flush after every write, so each entry reaches disk at once. WriteEntry reports
 * failures in a message box, while WriteFormatted lets them propagate. Close ends use of the
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public sealed class FileLogger
{
    System.IO.TextWriter writer;
    readonly object syncRoot = new object();
    public FileLogger(string name)
    {
        if(!System.IO.Directory.Exists("Log/"))
        {
            System.IO.Directory.CreateDirectory("Log/");
        }
        // The ticks since midnight keep the name unique within the hour; at 10:00:00 this part is
        // 360000000000.
        System.TimeSpan sinceMidnight = System.DateTime.Now - System.DateTime.Now.Date;
        writer = System.IO.File.AppendText("Log/" + System.DateTime.Now.ToString("yyyyMMddHH") + sinceMidnight.Ticks + "_" + name + ".txt");
        // Writes the first line, which is the time stamps followed by "Log".
        WriteFormatted("Log", new object[] { string.Empty });
    }
    public void WriteEntry(string title, string text)
    {
        try
        {
            System.IO.TextWriter sync = writer;
            // Enter and Exit both use the captured sync reference, so they act on the same object.
            System.Threading.Monitor.Enter(sync);
            try
            {
                writer.WriteLine(@"[{0}:{1}]", title, System.DateTime.Now.ToLongTimeString());
                writer.WriteLine("	{0}", text);
                writer.WriteLine();
                writer.Flush();
            }
            finally
            {
                System.Threading.Monitor.Exit(sync);
            }
        }
        catch (System.Exception ex)
        {
            MessageBox.Show("Error: " + ex.ToString());
        }
    }
    public void WriteFormatted(string format, object[] args)
    {
        System.IO.TextWriter sync = writer;
        System.Threading.Monitor.Enter(sync);
        try
        {
            // The bracketed value is the time since Selvaria.Main.StartTime. Its hh field drops whole
            // days.
            writer.Write(@"{0} [{1}]  ", System.DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss"), System.DateTime.Now.Subtract(Selvaria.Main.StartTime).ToString(@"hh\:mm\:ss\.ffff"));
            writer.WriteLine(format, args);
            writer.Flush();
        }
        finally
        {
            System.Threading.Monitor.Exit(sync);
        }
    }
    public void Close()
    {
        writer.Close();
        writer.Dispose();
    }
}
