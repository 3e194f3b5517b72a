// Stand-in for the broker's quote feed (not the broker's software), the stream MarketWatchForm reads
// on 127.0.0.1:5005. It takes the subscription, answers it with the catalogue, then sends full
// quotes, summaries, trades, tape lines, previous closes and books for the subscribed instruments of
// data/quotes.txt, with prices that move every second. Messages are cut by '$' and a batch ends
// with the terminator, as MarketWatchForm.fn_socketReceiver reads them; markers, terminator and
// market texts come from the same StringTable calls the program parses, so both ends agree.
// The subscription is a hidden format too: an instrument counts as subscribed when a request holds
// the text the program formats for it (with the StringTable stand-in that text names no
// instrument, so any subscription takes them all).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

internal sealed class QuoteFeed
{
    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 5005);
    private readonly List<Instrument> instruments = new List<Instrument>();
    private readonly Random random = new Random();

    public QuoteFeed(string dataFile)
    {
        foreach (string line in File.ReadAllLines(dataFile, Encoding.UTF8))
        {
            if (line.Trim().Length > 0 && !line.StartsWith("#"))
            {
                instruments.Add(new Instrument(line.Split(';')));
            }
        }
    }

    public void Start()
    {
        listener.Start();
        Console.WriteLine("Quote feed stand-in listening on {0}", listener.LocalEndpoint);
        new Thread(AcceptLoop) { IsBackground = true }.Start();
        new Thread(MoveLoop) { IsBackground = true }.Start();
    }

    private void AcceptLoop()
    {
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(Serve) { IsBackground = true }.Start(client);
        }
    }

    /// <summary>
    /// Moves every instrument one step a second, whether or not anyone is subscribed.
    /// </summary>
    private void MoveLoop()
    {
        while (true)
        {
            Thread.Sleep(1000);
            lock (instruments)
            {
                foreach (Instrument instrument in instruments)
                {
                    instrument.Move(random);
                }
            }
        }
    }

    /// <summary>
    /// Sends to one client: all kinds at once for newly subscribed instruments (the catalogue
    /// before the first), a summary of each subscribed instrument every second, and full quotes,
    /// trades and books every fifth second.
    /// </summary>
    private void Serve(object state)
    {
        using (TcpClient client = (TcpClient)state)
        {
            NetworkStream stream = client.GetStream();
            List<Instrument> subscribed = new List<Instrument>();
            List<Instrument> fresh = new List<Instrument>();
            Thread reader = new Thread(() => ReadRequests(stream, subscribed, fresh)) { IsBackground = true };
            reader.Start();
            bool catalogueSent = false;
            int second = 0;
            DateTime nextSecond = DateTime.Now.AddSeconds(1);
            try
            {
                while (reader.IsAlive)
                {
                    StringBuilder batch = new StringBuilder();
                    lock (subscribed)
                    {
                        lock (instruments)
                        {
                            if (fresh.Count > 0 && !catalogueSent)
                            {
                                batch.Append(Catalogue()).Append('$');
                                catalogueSent = true;
                            }
                            foreach (Instrument instrument in fresh)
                            {
                                AppendAll(batch, instrument);
                            }
                            fresh.Clear();
                            if (DateTime.Now >= nextSecond)
                            {
                                nextSecond = nextSecond.AddSeconds(1);
                                second++;
                                foreach (Instrument instrument in subscribed)
                                {
                                    batch.Append(Summary(instrument)).Append('$');
                                    if (second % 5 == 0)
                                    {
                                        AppendAll(batch, instrument);
                                    }
                                }
                            }
                        }
                    }
                    if (batch.Length > 0)
                    {
                        batch.Append(StringTable.px(-1758721917)).Append('$');
                        byte[] bytes = Encoding.ASCII.GetBytes(batch.ToString());
                        stream.Write(bytes, 0, bytes.Length);
                    }
                    Thread.Sleep(200);
                }
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// Reads the client's requests (login, subscriptions, product requests) until it disconnects,
    /// and marks the instruments they name.
    /// </summary>
    private void ReadRequests(NetworkStream stream, List<Instrument> subscribed, List<Instrument> fresh)
    {
        byte[] buffer = new byte[4096];
        string text = string.Empty;
        try
        {
            int count;
            while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                // The tail of the previous read is kept, so a request cut in two is still found.
                text = text.Substring(Math.Max(0, text.Length - 256)) + Encoding.ASCII.GetString(buffer, 0, count);
                lock (subscribed)
                {
                    foreach (Instrument instrument in instruments)
                    {
                        if (!subscribed.Contains(instrument) && Requests(text, instrument))
                        {
                            subscribed.Add(instrument);
                            fresh.Add(instrument);
                        }
                    }
                }
            }
        }
        catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
        {
            // The client went away, or Serve closed the connection after a failed write.
        }
    }

    /// <summary>
    /// True when the text holds a subscription row (fn_sendProduct) or a product request
    /// (SendProductRequest) for the instrument.
    /// </summary>
    private static bool Requests(string text, Instrument instrument)
    {
        return text.Contains(string.Format(StringTable.px(-1758668869), instrument.Market, instrument.Symbol))
            || text.Contains(string.Format(StringTable.px(-1758670528), instrument.Symbol, instrument.Market));
    }

    private void AppendAll(StringBuilder batch, Instrument instrument)
    {
        batch.Append(FullQuote(instrument)).Append('$');
        batch.Append(PreviousClose(instrument)).Append('$');
        batch.Append(Trade(instrument)).Append('$');
        batch.Append(Tape(instrument)).Append('$');
        batch.Append(Holdings(instrument)).Append('$');
        batch.Append(Book(instrument)).Append('$');
    }

    /// <summary>
    /// The catalogue (MarketWatchForm.ProcessCatalog): a head of four fields, each followed by the
    /// head separator, then one entry per instrument, each ended by '@'.
    /// </summary>
    private string Catalogue()
    {
        string separator = StringTable.px(-1758692860);
        StringBuilder text = new StringBuilder(StringTable.px(-1758670253));
        text.Append(DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture)).Append(separator);
        text.Append(DateTime.Now.ToString("HHmmss", CultureInfo.InvariantCulture)).Append(separator);
        text.Append(instruments.Count).Append(separator);
        text.Append(string.Empty).Append(separator);
        foreach (Instrument i in instruments)
        {
            text.Append(string.Join(";", i.Symbol, i.Price(i.Open), i.Price(i.High), i.Price(i.Low), i.Price(i.Last), i.Volume.ToString(CultureInfo.InvariantCulture), i.Price(i.Last - i.PreviousClose), i.Price(i.Turnover))).Append('@');
        }
        return text.ToString();
    }

    /// <summary>
    /// Full quote (QuoteRecord.ParseFull): fields 1-25 after the marker, then the end marker.
    /// </summary>
    private static string FullQuote(Instrument i)
    {
        double change = i.Last - i.PreviousClose;
        string direction = change > 0 ? StringTable.px(-1758706704) : change < 0 ? StringTable.px(-1758707085) : StringTable.px(-1758706696);
        return string.Join(";", StringTable.px(-1758670398), i.Symbol, i.Market, string.Empty, i.Exchange,
            Whole(i.BidVolume), i.Price(i.Bid), i.Price(i.Ask), Whole(i.AskVolume),
            i.Price(i.PreviousClose), Whole(i.Volume), i.Currency, i.Price(i.PreviousClose), direction,
            i.Price(i.Last), i.Price(i.High), i.Price(i.Low), i.Price(change), Whole(i.ContractSize),
            i.Decimals.ToString(CultureInfo.InvariantCulture), i.Price(i.TickValue),
            Whole(i.BookVolume(true)), i.Price(i.BookAverage(true)), i.Price(i.BookAverage(false)), Whole(i.BookVolume(false)),
            Whole(i.LastQuantity), StringTable.px(-1758694393));
    }

    /// <summary>
    /// Summary (QuoteRecord.ParseSummary): symbol, market and the four best-price fields.
    /// </summary>
    private static string Summary(Instrument i)
    {
        return string.Join(";", StringTable.px(-1758670348), i.Symbol, i.Market,
            Whole(i.BidVolume), i.Price(i.Bid), i.Price(i.Ask), Whole(i.AskVolume), StringTable.px(-1758694393));
    }

    /// <summary>
    /// Trade (TradeRecord2.Parse): code, market, last price, settlement price, time HHmmss.
    /// </summary>
    private static string Trade(Instrument i)
    {
        return string.Join(";", StringTable.px(-1758670217), i.Symbol, i.Market, i.Price(i.Last), i.Price(i.PreviousClose),
            DateTime.Now.ToString("HHmmss", CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Trade tape line (TradeGridForm2.PushRow): "BTDT", code, time, market, exchange, last quantity,
    /// total volume, ask, previous close, bid, then fields 10 to 16 empty (the data has no price
    /// limits), the last price and an empty floor.
    /// </summary>
    private static string Tape(Instrument i)
    {
        return string.Join(";", "BTDT", i.Symbol, DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture), i.Market, i.Exchange,
            Whole(i.LastQuantity), Whole(i.Volume), i.Price(i.Ask), i.Price(i.PreviousClose), i.Price(i.Bid),
            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, i.Price(i.Last), string.Empty);
    }

    /// <summary>
    /// Previous close (MarketWatchForm.UpdatePreviousClose): symbol, market, previous close.
    /// </summary>
    private static string PreviousClose(Instrument i)
    {
        return string.Join(";", StringTable.px(-1758670213), i.Symbol, i.Market, i.Price(i.PreviousClose));
    }

    /// <summary>
    /// Book by order (BondPricingForm.LoadHoldings): the marker glued to the code, then name, bid
    /// count, bid levels, ask count, ask levels; a level is "price,volume,orders,order id|".
    /// </summary>
    private static string Holdings(Instrument i)
    {
        StringBuilder bids = new StringBuilder();
        StringBuilder asks = new StringBuilder();
        for (int level = 0; level < Instrument.Levels; level++)
        {
            bids.AppendFormat("{0},{1},{2},{3}B{4}|", i.Price(i.BidPrices[level]), Whole(i.BidVolumes[level]), i.BidOrders[level], i.Symbol, level + 1);
            asks.AppendFormat("{0},{1},{2},{3}S{4}|", i.Price(i.AskPrices[level]), Whole(i.AskVolumes[level]), i.AskOrders[level], i.Symbol, level + 1);
        }
        return StringTable.px(-1758670592) + string.Join(";", i.Symbol, i.Market, Instrument.Levels, bids, Instrument.Levels, asks);
    }

    /// <summary>
    /// Book by price (OrderBookView.LoadBook): the marker glued to the symbol, then market, bid
    /// count, bid levels, ask count, ask levels; a level is "orders,volume,price|".
    /// </summary>
    private static string Book(Instrument i)
    {
        StringBuilder bids = new StringBuilder();
        StringBuilder asks = new StringBuilder();
        for (int level = 0; level < Instrument.Levels; level++)
        {
            bids.AppendFormat("{0},{1},{2}|", i.BidOrders[level], Whole(i.BidVolumes[level]), i.Price(i.BidPrices[level]));
            asks.AppendFormat("{0},{1},{2}|", i.AskOrders[level], Whole(i.AskVolumes[level]), i.Price(i.AskPrices[level]));
        }
        return StringTable.px(-1758670461) + string.Join(";", i.Symbol, i.Market, Instrument.Levels, bids, Instrument.Levels, asks);
    }

    private static string Whole(double value)
    {
        return value.ToString("F0", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// One instrument of the data file and its moving prices.
    /// </summary>
    private sealed class Instrument
    {
        public const int Levels = 5;

        public readonly string Symbol, Market, Exchange, Currency;
        public readonly double PreviousClose, ContractSize, TickValue, Step;
        public readonly int Decimals;
        public double Open, High, Low, Last, Bid, Ask, BidVolume, AskVolume, Volume, Turnover, LastQuantity;
        public readonly double[] BidPrices = new double[Levels], AskPrices = new double[Levels];
        public readonly double[] BidVolumes = new double[Levels], AskVolumes = new double[Levels];
        public readonly int[] BidOrders = new int[Levels], AskOrders = new int[Levels];

        public Instrument(string[] fields)
        {
            Symbol = fields[0];
            Market = StringTable.px(int.Parse(fields[1], CultureInfo.InvariantCulture));
            Exchange = fields[2];
            Currency = fields[3];
            PreviousClose = double.Parse(fields[4], CultureInfo.InvariantCulture);
            ContractSize = double.Parse(fields[5], CultureInfo.InvariantCulture);
            Decimals = int.Parse(fields[6], CultureInfo.InvariantCulture);
            TickValue = double.Parse(fields[7], CultureInfo.InvariantCulture);
            // One price step is about 0.05% of the price, at least one unit of the last decimal.
            Step = Math.Max(Math.Round(PreviousClose * 0.0005, Decimals), Math.Pow(10, -Decimals));
            Open = High = Low = Last = PreviousClose;
            Move(new Random(Symbol.GetHashCode()));
        }

        /// <summary>
        /// One random step of the last price (up to two steps either way), a trade at it, and a new
        /// book around it.
        /// </summary>
        public void Move(Random random)
        {
            Last = Math.Round(Last + Step * random.Next(-2, 3), Decimals);
            High = Math.Max(High, Last);
            Low = Math.Min(Low, Last);
            LastQuantity = random.Next(1, 20);
            Volume += LastQuantity;
            Turnover += LastQuantity * Last * ContractSize;
            for (int level = 0; level < Levels; level++)
            {
                BidPrices[level] = Math.Round(Last - Step * (level + 1), Decimals);
                AskPrices[level] = Math.Round(Last + Step * (level + 1), Decimals);
                BidVolumes[level] = random.Next(1, 60);
                AskVolumes[level] = random.Next(1, 60);
                BidOrders[level] = random.Next(1, 8);
                AskOrders[level] = random.Next(1, 8);
            }
            Bid = BidPrices[0];
            Ask = AskPrices[0];
            BidVolume = BidVolumes[0];
            AskVolume = AskVolumes[0];
        }

        public double BookVolume(bool bids)
        {
            double total = 0;
            foreach (double volume in bids ? BidVolumes : AskVolumes)
            {
                total += volume;
            }
            return total;
        }

        /// <summary>
        /// Volume-weighted average price of one side of the book.
        /// </summary>
        public double BookAverage(bool bids)
        {
            double[] prices = bids ? BidPrices : AskPrices;
            double[] volumes = bids ? BidVolumes : AskVolumes;
            double value = 0;
            for (int level = 0; level < Levels; level++)
            {
                value += prices[level] * volumes[level];
            }
            return value / BookVolume(bids);
        }

        public string Price(double value)
        {
            return value.ToString("F" + Decimals, CultureInfo.InvariantCulture);
        }
    }
}
