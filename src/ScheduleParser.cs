/*
 * Turns a code, two values, a level and an event string into a Route with one Sample per record.
 * Each '*'-separated record has the form "time,rate,total". A Sample's Step is the increase of
 * that record's running total over the previous record's.
 */
using System;
using System.Collections.Generic;

using System.Data.OleDb;

using System.Windows;
using System.Windows.Forms;

using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;

/// <summary>
/// 倍量倍能柱。
/// </summary>
public sealed class Sample
{
    /// <summary>
    /// 秒数。
    /// </summary>
    public int Seconds;
    /// <summary>
    /// 量。
    /// </summary>
    public double Rate;
    /// <summary>
    /// Difference between this record's cumulative total and the previous one's; the first record
    /// is measured from 0.
    /// </summary>
    public int Step;
    /// <summary>
    /// 完整时间值。
    /// </summary>
    public DateTime Time = DateTime.MinValue;
}

/// <summary>
/// 解析报文。
/// </summary>
public sealed class ScheduleParser
{
    /// <summary>
    /// Keyed by code; Build looks a route up here before creating a new one.
    /// </summary>
    private static readonly Dictionary<string, Route> DoubleVolumeDict = new Dictionary<string, Route>();

    /// <summary>
    /// 解析倍量倍能报文。
    /// </summary>
    public static Route Build(string Code, double vol, double amo, int level, string evt)
    {
        Route dvrCode;

        if (DoubleVolumeDict.TryGetValue(Code, out dvrCode) == false)
        {
            dvrCode = new Route() { Code = Code, PositionX = vol, PositionY = amo, Level = level };
        }
        // 得到明细记录
        string[] AllEevent = evt.Split('*');
        int currentTotalVol = 0;
        // The segment after the last '*' is skipped. "09:30:00,1.5,100*09:31:00,2.0,250*" gives
        // two samples with steps 100 and 150, StartTime 09:30 and EndTime 09:31. A failed total
        // parse counts as 0.
        for (int i = 0; i < AllEevent.Length - 1; i++)
        {
            string[] ss = AllEevent[i].Split(',');
            Sample amm = new Sample();
            if (i == 0)
            {
                dvrCode.StartTime = DateTime.Parse(ss[0]);
            }
            if (i == AllEevent.Length - 2)
            {
                dvrCode.EndTime = DateTime.Parse(ss[0]);
            }
            amm.Seconds = ParseSeconds(ss[0]);
            amm.Time = DateTime.Parse(ss[0]);
            Double.TryParse(ss[1], out amm.Rate);
            int TVe;
            Int32.TryParse(ss[2], out TVe);
            int v = TVe - currentTotalVol;
            currentTotalVol = TVe;
            amm.Step = v;
            dvrCode.Samples.Add(amm);
        }
        return dvrCode;
    }

    /// <summary>
    /// 将字符串时间格式转化为秒数
    /// </summary>
    public static int ParseSeconds(string timeStr)
    {
        // "09:31:05" gives 9*3600 + 31*60 + 5 = 34265. Strings with fewer than three parts give 0,
        // and non-numeric parts throw.
        string[] s = timeStr.Split(':');
        if (s.Length < 3)
        {
            return 0;
        }
        int hours = Convert.ToInt16(s[0]);
        int minutes = Convert.ToInt16(s[1]);
        int seconds = Convert.ToInt16(s[2]);

        return hours * 3600 + minutes * 60 + seconds; 
    }
}

/// <summary>
/// 倍量倍能每个票。
/// </summary>
public sealed class Route 
{
    /// <summary>
    /// 达到倍量倍能的票。
    /// </summary>
    public string Code;
    /// <summary>
    /// 倍量倍能量。
    /// </summary>
    public double PositionX;
    /// <summary>
    /// 倍量倍能额。
    /// </summary>
    public double PositionY;
    public int Level;
    /// <summary>
    /// 报文开始时间。
    /// </summary>
    public DateTime StartTime;
    /// <summary>
    /// 报文结束时间。
    /// </summary>
    public DateTime EndTime;
    /// <summary>
    /// 列表记录。
    /// </summary>
    public List<Sample> Samples = new List<Sample>();
}
