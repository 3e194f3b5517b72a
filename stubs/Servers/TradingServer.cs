// Stand-in for the broker's trading server (not the broker's software). It speaks the small line
// protocol of src/Selvaria/MainForm.Connection.cs: one line is one message, a reply begins with the
// head of the request it answers (after an order, an order update "ORDER|..." and a statement
// "STATEMENT|..." are pushed), and line breaks inside a reply travel as LineBreakMark. Every
// answer is computed from the records of data/trading.txt; what the client sends (password
// changes, orders) is kept in memory, so an order placed is listed by the next order query.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

internal sealed class TradingServer
{
    private const char LineBreakMark = '\u001e';

    private static readonly Encoding WireEncoding = new UTF8Encoding(false);

    // The separators the windows' reply methods split on.
    private static readonly string RecordSeparator = StringTable.px(-1758694393);
    private static readonly string FieldSeparator = StringTable.px(-1758694386);
    private static readonly string OrderRowSeparator = StringTable.px(-1758698309);

    private readonly TcpListener listener;
    private readonly List<string[]> records = new List<string[]>();
    private int nextOrderId = 9001;

    public TradingServer(int port, string dataFile)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        foreach (string line in File.ReadAllLines(dataFile, Encoding.UTF8))
        {
            if (line.Trim().Length > 0 && !line.StartsWith("#"))
            {
                records.Add(line.Split('|'));
            }
        }
        // Passwords and guard PINs are kept encoded, the form in which the client sends them.
        foreach (string[] user in Kind("user"))
        {
            user[2] = XorHexCodec.XorHexEncode(user[2]);
            user[8] = XorHexCodec.XorHexEncode(user[8]);
        }
    }

    public void Start()
    {
        listener.Start();
        Console.WriteLine("Trading server stand-in listening on {0}", listener.LocalEndpoint);
        Thread thread = new Thread(AcceptLoop);
        thread.IsBackground = true;
        thread.Start();
    }

    private void AcceptLoop()
    {
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start(client);
        }
    }

    private void Serve(object state)
    {
        using (TcpClient client = (TcpClient)state)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, WireEncoding);
                StreamWriter writer = new StreamWriter(stream, WireEncoding);
                string[] user = null;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Console.WriteLine("< {0}", line);
                    List<string> replies = new List<string>();
                    lock (records)
                    {
                        user = Answer(line, user, replies);
                    }
                    foreach (string reply in replies)
                    {
                        writer.Write(reply.Replace("\r\n", "\n").Replace('\n', LineBreakMark) + "\n");
                    }
                    writer.Flush();
                }
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// Adds the replies to one line and gives the signed-in user record (null before login).
    /// </summary>
    private string[] Answer(string line, string[] user, List<string> replies)
    {
        if (line.StartsWith("LOGIN|"))
        {
            return Login(line.Split('|'), replies);
        }
        if (user == null)
        {
            return null;
        }
        if (line.StartsWith("<1401,") || line.StartsWith("<1403,"))
        {
            // <1401,account,type,0,0,0,0> balances; <1403,account> allowances.
            string head = line.Substring(0, 6);
            string account = line.Trim('<', '>').Split(',')[1];
            replies.Add(head + Join(Match(head == "<1401," ? "balance" : "allowance", 1, account), 2, FieldSeparator, RecordSeparator));
        }
        else if (line.StartsWith("fc_l|"))
        {
            replies.Add("fc_l|" + Join(Match("breadth", 1, line.Split('|')[1].Trim()), 2, "[|]", "&&"));
        }
        else if (line.StartsWith("b=42&"))
        {
            replies.Add("b=42&" + Join(SynchronisedOrders(Pairs(line.Split('&'))), 2, FieldSeparator, OrderRowSeparator));
        }
        else if (line.StartsWith(StringTable.px(-1758692485)))
        {
            // The pending orders' request; its hidden format leaves no filter in the line.
            replies.Add(StringTable.px(-1758692485) + Join(Orders(2, 1, 4, 5, 6, 7, 8, 7, -1, 9, 12, -1, 14, 15, 11), 0, FieldSeparator, RecordSeparator));
        }
        else if (line == StringTable.px(-1758691554) || line == StringTable.px(-1758691339) || line == StringTable.px(-1758691348) || line == StringTable.px(-1758691389))
        {
            // The order management's four searches, answered with their own head.
            replies.Add(line + Join(Orders(12, 2, 5, 4, 8, 7, 1, 7, 13), 0, "|", "*"));
        }
        else if (line.StartsWith(StringTable.px(-1758698261)))
        {
            replies.Add(StringTable.px(-1758698261) + Join(Orders(2, 1, 4, 5, 6, 7, 8, 7, 13, 9, -1, 12, 14, 15), 0, FieldSeparator, "!"));
        }
        else if (line.StartsWith("<message><symbol>"))
        {
            PlaceOrder(line, user, replies);
        }
        else if (line.StartsWith("ASK,"))
        {
            replies.Add("ASK," + Join(Match("ledger", 1, line.Split(',')[1]), 1, "\t", "\n"));
        }
        else if (line == "TRADELOG")
        {
            replies.Add("TRADELOG" + Join(Kind("trade"), 1, "|", "*"));
        }
        else if (line.StartsWith(StringTable.px(-1758723178)))
        {
            replies.Add(StringTable.px(-1758723178) + Join(Kind("report"), 1, FieldSeparator, OrderRowSeparator));
        }
        else if (line.StartsWith(StringTable.px(-1758686732)))
        {
            replies.Add(StringTable.px(-1758686732) + Join(Kind("blotter"), 1, "|", "*"));
        }
        else if (line.StartsWith(StringTable.px(-1758687067)))
        {
            replies.Add(StringTable.px(-1758687067) + Join(Kind("board"), 1, "|", "*"));
        }
        else if (line.StartsWith("STATS|"))
        {
            // The code's statistics record, whose field 0 is the code; none for an unknown code.
            replies.AddRange(Match("stats", 1, line.Substring(6)).Select(s => "STATS|" + string.Join(FieldSeparator, s, 1, s.Length - 1)));
        }
        else if (line.StartsWith("/TermID/"))
        {
            replies.Add("/TermID/" + Join(Kind("position"), 1, ",", "*"));
        }
        else if (line.StartsWith("Insert UserPass "))
        {
            replies.Add(ChangePassword(Pairs(line.Split(' '))));
        }
        else if (line.StartsWith("mobilelogin:"))
        {
            string phone = line.Split('"')[3];
            replies.Add("mobilelogin:" + Join(Kind("account").Where(a => a[1] == phone || a[2] == phone), 1, "|", ""));
        }
        else if (line.StartsWith("QDB "))
        {
            // QDB ANY/0/5//ANY/code/table//Q
            string code = line.Split('/')[5];
            replies.Add("QDB " + code + "|" + Join(Match("bar", 2, code), 1, ",", "*"));
        }
        else if (line.StartsWith("add "))
        {
            replies.Add("add " + Samples(line.Split(' ')[1]));
        }
        else if (line == StringTable.Get(-1758696215) || line == StringTable.Get(-1758698593))
        {
            // The list, and the query for a typed code (lost with the placeholder), are answered
            // with the choices under their own head.
            replies.Add(line + Join(Kind("choices").Take(1), 1, "|", ""));
        }
        else if (line.StartsWith(StringTable.Get(-1758698613)))
        {
            replies.Add(StringTable.Get(-1758698613) + Join(Kind("allotment"), 1, "|", "*"));
        }
        else if (line.StartsWith(StringTable.Get(-1758722965)))
        {
            // The detail window's ticks after a sequence: code and sequence are lost with the
            // placeholder, so every tick is sent, each with its code.
            replies.Add(StringTable.Get(-1758722965) + Join(Kind("tick"), 1, "|", "*"));
        }
        else if (line.StartsWith(StringTable.Get(-1758685732)))
        {
            // The detail window's depth; the code is lost with the placeholder, so the levels held
            // are sent.
            replies.Add(StringTable.Get(-1758685732) + Join(Kind("depth"), 2, "|", "*"));
        }
        else if (new[] { -1758669878, -1758667386, -1758669828, -1758667296, -1758669951, -1758667676 }.Any(key => line == StringTable.px(key)))
        {
            // The watch list's request for a server list, a named list, a range or one of its other
            // list types (their arguments lost with the placeholder), under its own head: the
            // header, then the codes of the lists.
            replies.Add(line + StringTable.px(-1758721125) + string.Join(",", Kind("list").Select(l => l[2])));
        }
        return user;
    }

    private string[] Login(string[] request, List<string> replies)
    {
        string[] user = Kind("user").FirstOrDefault(u => u[1] == request[1] && u[2] == request[2]);
        if (user == null)
        {
            replies.Add("LOGIN|REFUSED|unknown account or wrong password");
            return null;
        }
        foreach (string kind in new string[] { "account", "instrument", "entry", "list", "notice" })
        {
            foreach (string[] record in Kind(kind))
            {
                replies.Add("LOGIN|" + kind.ToUpperInvariant() + "|" + string.Join("|", record, 1, record.Length - 1));
            }
        }
        string now = DateTime.Now.ToString(StringTable.px(-1758706527));
        foreach (string[] record in Kind("portfolio"))
        {
            string payload = Convert.ToBase64String(Encoding.UTF8.GetBytes(record[3]));
            replies.Add(string.Join("|", "LOGIN|PORTFOLIO", record[1], record[2], payload, now, now));
        }
        replies.Add("LOGIN|OK|" + string.Join("|", user, 1, user.Length - 1));
        return user;
    }

    /// <summary>
    /// Orders whose exchange (unless c is 所有交易所), code, client and account match the non-empty
    /// filters c, d, e and f of the query.
    /// </summary>
    private IEnumerable<string[]> SynchronisedOrders(Dictionary<string, string> query)
    {
        string exchange = query["c"] == "所有交易所" ? string.Empty : query["c"];
        return Kind("order").Where(o => Fits(exchange, o[1]) && Fits(query["d"], o[2]) && Fits(query["e"], o[6]) && Fits(query["f"], o[13]));
    }

    private static bool Fits(string filter, string value)
    {
        return filter.Trim() == string.Empty || filter.Trim() == value;
    }

    /// <summary>
    /// Keeps an order sent as &lt;message&gt;&lt;symbol&gt;cipher text&lt;/symbol&gt;&lt;/message&gt;,
    /// encrypted with the user's key (settings value 6), as a new synchronised order stamped with
    /// the time it is placed and its code's exchange in the data, and gives its update:
    /// ORDER|client|||| quantity|price||||order id|stamp|code|stamp||direction|level|
    /// exchange|status text, then the statements of the order.
    /// </summary>
    private void PlaceOrder(string line, string[] user, List<string> replies)
    {
        string cipher = line.Substring(17, line.IndexOf("</symbol>") - 17);
        Dictionary<string, string> order = Pairs(StringCipher.Decrypt(cipher, user[10]).Split('&'));
        string direction;
        switch (order["KLinePeriodType"])
        {
            case "dk": direction = "买开"; break;
            case "ok": direction = "买"; break;
            case "dp": direction = "卖一"; break;
            default: direction = "卖"; break;
        }
        DateTime now = DateTime.Now;
        string[] placed = new string[]
        {
            "order", Match("order", 2, order["ContractCode"]).Select(o => o[1]).FirstOrDefault() ?? string.Empty, order["ContractCode"], order["ContractName"], order["Price"], order["Qantity"],
            order["TradingDayEX"], now.ToString("'T'HHmmss", CultureInfo.InvariantCulture), direction, string.Empty, string.Empty, order["Qantity"],
            (nextOrderId++).ToString(CultureInfo.InvariantCulture), user[1], order["Level"], string.Empty
        };
        records.Add(placed);
        replies.Add("ORDER|" + string.Join("|", Pick(placed, 6, -1, -1, -1, 5, 4, -1, -1, -1, 12, 7, 2, 7, -1, 8, 14, 1)) + "|Order " + placed[12] + " placed");
        replies.AddRange(Kind("statement").Select(s => Statement(s, placed, now)));
    }

    /// <summary>
    /// The orders, each as the fields at the given indexes (-1 an empty field).
    /// </summary>
    private IEnumerable<string[]> Orders(params int[] fields)
    {
        return Kind("order").Select(o => Pick(o, fields));
    }

    private static string[] Pick(string[] record, params int[] fields)
    {
        return fields.Select(f => f < 0 ? string.Empty : record[f]).ToArray();
    }

    /// <summary>
    /// Reply to Insert UserPass: the encoded old password or guard PIN (eww) of user e1 is replaced
    /// by the new one (eu); the texts come from the data file's reply records.
    /// </summary>
    private string ChangePassword(Dictionary<string, string> request)
    {
        string[] user = Kind("user").FirstOrDefault(u => u[1] == request["e1"]);
        string kind = "wrong";
        if (user != null && user[2] == request["eww"])
        {
            user[2] = request["eu"];
            kind = "password";
        }
        else if (user != null && user[8] == request["eww"])
        {
            user[8] = request["eu"];
            kind = "guard";
        }
        string[] text = Match("reply", 1, kind).First();
        return string.Join("|", "Insert UserPass", text[2], text[3], text[4], kind == "wrong" ? string.Empty : request["eu"]);
    }

    /// <summary>
    /// code|highest|lowest|level|samples for the intraday chart, samples "HH:mm:ss,rate,total volume*".
    /// </summary>
    private string Samples(string code)
    {
        List<string[]> ticks = Match("tick", 1, code).ToList();
        double[] rates = ticks.Select(t => double.Parse(t[3], CultureInfo.InvariantCulture)).ToArray();
        return string.Join("|", code,
            (rates.Length > 0 ? rates.Max() : 0).ToString(CultureInfo.InvariantCulture),
            (rates.Length > 0 ? rates.Min() : 0).ToString(CultureInfo.InvariantCulture),
            "0", Join(ticks, 2, ",", "*"));
    }

    /// <summary>
    /// The statement message "STATEMENT|gzip text|unread count" of a statement record for a placed
    /// order; the text is "{'tag'='value', ...}" made of the record's tag=value fields, with the
    /// order's client as branch, its code, side, date and time.
    /// </summary>
    private static string Statement(string[] record, string[] placed, DateTime time)
    {
        Dictionary<string, string> values = Pairs(record.Skip(2).ToArray());
        values["branch"] = placed[6];
        values["symbol"] = placed[2];
        values["side"] = placed[8].StartsWith("买") ? "BUY" : "SELL";
        values["date"] = time.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        values["time"] = time.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        string text = "{" + string.Join(", ", values.Select(v => "'" + v.Key + "'='" + v.Value + "'")) + "}";
        return string.Join("|", "STATEMENT", GzipStringCodec.Compress(text), record[1]);
    }

    private IEnumerable<string[]> Kind(string kind)
    {
        return records.Where(r => r[0] == kind);
    }

    private IEnumerable<string[]> Match(string kind, int index, string value)
    {
        return Kind(kind).Where(r => r[index] == value);
    }

    /// <summary>
    /// The records' fields from index "from" on, each record followed by recordSeparator.
    /// </summary>
    private static string Join(IEnumerable<string[]> rows, int from, string fieldSeparator, string recordSeparator)
    {
        StringBuilder text = new StringBuilder();
        foreach (string[] row in rows)
        {
            text.Append(string.Join(fieldSeparator, row, from, row.Length - from)).Append(recordSeparator);
        }
        return text.ToString();
    }

    /// <summary>
    /// The "name=value" parts as a map; parts without '=' are skipped.
    /// </summary>
    private static Dictionary<string, string> Pairs(string[] parts)
    {
        Dictionary<string, string> map = new Dictionary<string, string>();
        foreach (string part in parts)
        {
            int at = part.IndexOf('=');
            if (at > 0)
            {
                map[part.Substring(0, at)] = part.Substring(at + 1);
            }
        }
        return map;
    }
}
