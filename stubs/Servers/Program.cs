// Stand-in for the broker's servers. It is not the broker's software: one console program that
// plays, on 127.0.0.1, the trading server (port from the command line, 43557 by default, as the
// login panel shows), the quote feed, the file server and the web page, each started below. Run by
// the README's start command; stopped by killing it.
using System;
using System.IO;
using System.Threading;

internal static class Program
{
    private static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 43557;
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        // Trading server: login and the windows' requests.
        new TradingServer(port, Path.Combine(data, "trading.txt")).Start();

        // Quote feed (127.0.0.1:5005): started here.
        new QuoteFeed(Path.Combine(data, "quotes.txt")).Start();

        // File server (127.0.0.1:5000): started here.
        new FileServer(5000, Path.Combine(data, "files")).Start();

        // Web page (127.0.0.1:5080): started here.
        new WebPage(5080, Path.Combine(data, "market.txt")).Start();

        Thread.Sleep(Timeout.Infinite);
    }
}
