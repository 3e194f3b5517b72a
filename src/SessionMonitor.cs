using System;
using System.Windows.Forms;

/// <summary>
/// Tracks the time of the last successful send to the quote server. When the link has been quiet
/// for IdleLimit, the watch list's subscription is sent again, which keeps the session alive and,
/// through fn_sendMessageToFeeder, reconnects a link that has dropped.
/// </summary>
internal sealed class SessionMonitor
{
    private static readonly TimeSpan IdleLimit = TimeSpan.FromSeconds(15);
    private readonly MarketWatchForm owner;
    private readonly Timer timer = new Timer();
    private DateTime lastActivity = DateTime.Now;

    public SessionMonitor(MarketWatchForm owner)
    {
        this.owner = owner;
        timer.Interval = 1000;
        timer.Tick += OnTick;
    }

    public void Start()
    {
        ResetActivityTime();
        timer.Start();
    }

    public void ResetActivityTime()
    {
        lastActivity = DateTime.Now;
    }

    private void OnTick(object sender, EventArgs e)
    {
        if (owner.IsDisposed)
        {
            timer.Dispose();
            return;
        }
        if (DateTime.Now - lastActivity >= IdleLimit)
        {
            // Restarts the count, so a send that fails is retried only after another quiet period.
            ResetActivityTime();
            owner.resubscribeAfterBackFromProduct();
        }
    }
}
