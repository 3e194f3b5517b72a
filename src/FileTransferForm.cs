using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using Selvaria;

public sealed class FileTransferForm : System.Windows.Forms.Form {
    private string serverAddress;
    private int serverPort = 5000;
    private Socket socket;
    private string[] fields;
    private string fileName; // file name
    private string fileSize; // file size
    private string filePath; // full file path
    private string downloadFolder = Selvaria.Main.DownloadFolder;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Label infoLabel;

    public FileTransferForm() {
        serverAddress = Selvaria.Main.ServerHost;
        InitializeComponent();
    }

    /// <summary>
    /// Connect starts the reader thread, which sends "100 " on its own. This request goes out after
    /// a further 500 ms pause.
    /// </summary>
    public void SendMessage(string path) {
        filePath = path;

        Connect();
        Thread.Sleep(500);

        string message = "100 " + path;
        byte[] data = new byte[1024];
        data = System.Text.Encoding.ASCII.GetBytes(message);
        socket.Send(data, data.Length, SocketFlags.None);
    }

    /// <summary>
    /// On any failure it shows a message and ends the whole process.
    /// </summary>
    private void Connect() {
        try {
            socket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                   System.Net.Sockets.SocketType.Stream,
                   System.Net.Sockets.ProtocolType.Tcp);

            socket.Blocking = true;

            Thread.Sleep(1000);
            socket.Connect(serverAddress, serverPort);

            // This is a foreground thread, so it keeps the process alive until the reader loop
            // returns.
            System.Threading.Thread readerThread = new System.Threading.Thread(ReadResponses);
            readerThread.Start();
        }

        catch (System.Net.Sockets.SocketException) {
            MessageBox.Show("unable to connect to server", "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Exit();
            Environment.Exit(0);
        }

        catch (System.Exception) {
            MessageBox.Show("please check your connection", "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Exit();
            Environment.Exit(0);
        }
    }

    private void ReadResponses() {
        try {
            Socket sock = socket;

            // first upload
            string tempstr = string.Empty;
            byte[] buff = System.Text.Encoding.ASCII.GetBytes("100 " + tempstr);
            sock.Send(buff, buff.Length, SocketFlags.None);
            
            // The loop ends when the peer closes (zero bytes), after a 170 transfer, or on 171.
            while (sock != null) {
                // The soket's carried data length for each receive call is uncertain
                sock.ReceiveBufferSize = 10240;
                tempstr = string.Empty;

                byte[] receiveBuffer = new byte[sock.ReceiveBufferSize];
                // Each receive is handled as one whole message split on spaces.
                int received = sock.Receive(receiveBuffer, sock.ReceiveBufferSize, System.Net.Sockets.SocketFlags.None);
                if (received == 0) {
                    break;
                }

                string data = System.Text.Encoding.ASCII.GetString(receiveBuffer);
                // Bytes past the received count are unused zeros.
                data = data.Substring(0, received);
                fields = null;
                fields = data.Split(' ');
                string header = fields[0];

                buff = null;
                buff = new byte[32767];

                Console.WriteLine("header: -" + header + "-");

                string java_path = string.Empty;

                if (header == Main.GetFileInfoMessage) { // get_file_info
                    // Fields 1 through the second-to-last are joined with spaces, so a path
                    // containing spaces survives and the last field is dropped. For example,
                    // ["h","C:\my","file.txt","z"] gives "C:\my file.txt".
                    for (int x = 1; x < fields.Length - 1; x++) {
                        java_path = java_path + " " + fields[x];
                    }

                    java_path = java_path.Trim();

                    if (new FileInfo(java_path).Exists) {
                        tempstr = "150";
                    }
                    else {
                        tempstr = "151";
                    }

                    buff = System.Text.Encoding.ASCII.GetBytes(tempstr);
                    sock.Send(buff, buff.Length, SocketFlags.None);
                }

                else if (header == "150") {
                }

                else if ((header == "matching0D223CF6-3620-4f2a-9CC0-D7EBFA4D7CE6") || (header == Main.MatchingMessage)) {
                    buff = new byte[32767];
                    tempstr = Main.ReceiveFileChallengeMessage; // receive_file_challenge
                    // A message with no second field throws here; the catch below closes the form.
                    java_path = fields[1];
                    buff = System.Text.Encoding.ASCII.GetBytes(tempstr);
                    sock.Send(buff, buff.Length, SocketFlags.None);
                }

                else if (header == "200") {                    
                }

                else if (header == "bad_ann_file") {                    
                }

                else if (header == Main.UploadSuccessMessage) { // upload_success
                    tempstr = "add_server_file";
                    buff = System.Text.Encoding.ASCII.GetBytes(tempstr);
                    sock.Send(buff, buff.Length, SocketFlags.None);
                }

                else if (header == "170") { // update_file
                    // A 170 message carries the name in field 1 and the size in field 2. The file
                    // bytes then follow on the same socket.
                    tempstr = "(update " + filePath + ")";
                    fileName = fields[1];
                    fileSize = fields[2];
                    buff = new byte[1024];
                    buff = System.Text.Encoding.ASCII.GetBytes(tempstr);
                    sock.Send(buff, buff.Length, SocketFlags.None);
                    do_ftp(sock);

                    Thread.Sleep(200);
                    this.Close();
                    break;
                }

                else if (header == "171") { // the_server_already_has_this_file
                    break;
                }
            }
        }

        catch (Exception e) {
            MessageBox.Show(e.Message);
            Thread.Sleep(200);
            this.Close();
        }
    }

    private void do_ftp(Socket socketToRead) {
        try {
            Socket sock = socketToRead;

            // The target must resolve inside the download folder and must not be the folder
            // itself. A name such as "..\x" or a rooted path throws.
            string basePath = Path.GetFullPath(downloadFolder + @"\");
            string targetPath = Path.GetFullPath(downloadFolder + @"\" + fileName);
            if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) || targetPath.Length == basePath.Length) {
                throw new IOException("invalid file name: " + fileName);
            }

            FileStream fileStream = new FileStream(targetPath, FileMode.Create, FileAccess.Write);

            NetworkStream networkStream = new NetworkStream(sock);

            // The size is parsed as an int, so a value above int.MaxValue throws
            // OverflowException.
            long totalLength = int.Parse(fileSize); // data block length
            long receivedLength = 0; // reset

            // The loop stops at the announced size or when the peer closes. A short transfer
            // leaves a short file.
            while (receivedLength < totalLength) {
                byte[] chunk = new byte[1024];
                int read = networkStream.Read(chunk, 0, chunk.Length);
                if (read == 0) {
                    break;
                }

                fileStream.Write(chunk, 0, read);
                receivedLength = receivedLength + read;

                // For example, 512 of 2048 bytes gives 25.
                int percent = (int)(((double)receivedLength / (double)totalLength) * 100);
                string percentText = percent.ToString() + " %";
                infoLabel.Text = filePath + " " + percentText;

                // The last read can overrun the size and push percent past 100. A Value above
                // Maximum (100 by default) throws.
                if (percent <= 100) {
                    progressBar.Value = percent;
                }
            }

            fileStream.Close();

            string reply;
            reply = "add_server_file";
            Thread.Sleep(200);

            byte[] replyBytes;
            replyBytes = new byte[1024];
            replyBytes = new byte[1024];
            replyBytes = System.Text.Encoding.ASCII.GetBytes(reply);
            sock.Send(replyBytes, replyBytes.Length, SocketFlags.None);
        }

        catch (Exception ex) {
            // Errors are shown, not rethrown, so the caller still closes the form.
            MessageBox.Show("exception in function do_ftp: " + ex.ToString());
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        progressBar = new System.Windows.Forms.ProgressBar();
        infoLabel = new System.Windows.Forms.Label();
        this.SuspendLayout();
        
        progressBar.Location = new System.Drawing.Point(11, 31);
        progressBar.Name = "pregressbar1";
        progressBar.Size = new System.Drawing.Size(393, 23);
        progressBar.TabIndex = 0;

        infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        infoLabel.Location = new System.Drawing.Point(11, 8);
        infoLabel.Name = "labelinfo";
        infoLabel.Size = new System.Drawing.Size(393, 17);
        infoLabel.TabIndex = 1;
        infoLabel.Text = "updating files";
        infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(415, 63);
        this.Controls.Add(infoLabel);
        this.Controls.Add(progressBar);
        this.Name = "frm_prg_bar";
        this.Text = "progress";
        this.ResumeLayout(false);
    }

    #endregion
}
