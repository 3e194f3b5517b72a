using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.Win32;
using Selvaria;
using Selvaria.Properties;

public sealed class NotificationQueue {
    Thread workerThread;
    NotifyIcon notifyIcon;
    Main mainForm;
    Queue<string[]> queue = new Queue<string[]>();

    public NotificationQueue(Icon icon, NotifyIcon trayIcon, Main main) {
        mainForm = main;

        workerThread = new System.Threading.Thread(ShowQueuedNotifications);
        workerThread.IsBackground = true;
        workerThread.Start();

        notifyIcon = trayIcon;
        notifyIcon.Icon = icon;
    }

    private void ShowQueuedNotifications() {
        // The worker ends once Main.IsReading is false, and anything still queued is never shown.
        while (Main.IsReading) {
            lock (queue) {
                if (queue.Count > 0) {
                    string[] temp_queue = queue.Dequeue();
                    // Items are dequeued even when notifications are off, so they are dropped, not
                    // kept.
                    if (Settings.Default.AnnNotify_Checked) {
                        // Each item needs at least two entries.
                        Main.OpenNotice("show_newann", temp_queue[0], temp_queue[1], string.Empty);
                    }
                }
            }

            // At most one announcement is shown about every 1010 ms.
            Thread.Sleep(1010);
        }
    }

    public void Enqueue(string[] item) {
        lock (queue) {
            queue.Enqueue(item);
        }
    }
}
