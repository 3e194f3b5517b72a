// Stand-in for the broker's file server (not the broker's software). It plays, on 127.0.0.1 port
// 5000, the download side of FileTransferForm's protocol: the client asks for a file with
// "100 <path>", an empty path asking for the update file (the newest file of data/files); a file of
// that name in data/files is announced as "170 <name> <size>" and sent as raw bytes once the client
// answers "(update <path>)", and the client's "add_server_file" ends the session. A name it does not
// have is answered "171".
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

internal sealed class FileServer
{
    private readonly TcpListener listener;
    private readonly string folder;

    public FileServer(int port, string folder)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        this.folder = folder;
    }

    public void Start()
    {
        listener.Start();
        Console.WriteLine("File server stand-in listening on {0}", listener.LocalEndpoint);
        Thread thread = new Thread(AcceptLoop);
        thread.IsBackground = true;
        thread.Start();
    }

    public void Stop()
    {
        listener.Stop();
    }

    private void AcceptLoop()
    {
        try
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(Serve);
                thread.IsBackground = true;
                thread.Start(client);
            }
        }
        catch (SocketException)
        {
            // Stop() ends the loop.
        }
    }

    // Each receive is one message, as the client reads them. Its first "100 " opens the session; the
    // request follows it.
    private void Serve(object state)
    {
        using (TcpClient client = (TcpClient)state)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[10240];
                string file = null;
                bool opened = false;
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string message = Encoding.ASCII.GetString(buffer, 0, read);
                    if (message.StartsWith("100 ") && !opened)
                    {
                        opened = true;
                    }
                    else if (message.StartsWith("100 "))
                    {
                        string name = Path.GetFileName(message.Substring(4).Trim().Replace('\\', '/'));
                        if (name.Length == 0)
                        {
                            name = new DirectoryInfo(folder).GetFiles().OrderByDescending(f => f.LastWriteTime).First().Name;
                        }
                        file = Path.Combine(folder, name);
                        if (!File.Exists(file))
                        {
                            Send(stream, Encoding.ASCII.GetBytes("171"));
                            break;
                        }
                        Send(stream, Encoding.ASCII.GetBytes(string.Format("170 {0} {1}", name, new FileInfo(file).Length)));
                    }
                    else if (message.StartsWith("(update ") && file != null)
                    {
                        Send(stream, File.ReadAllBytes(file));
                    }
                    else if (message == "add_server_file")
                    {
                        break;
                    }
                }
            }
            catch (IOException)
            {
            }
        }
    }

    private static void Send(NetworkStream stream, byte[] data)
    {
        stream.Write(data, 0, data.Length);
    }
}
