using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;

internal sealed class ConfigStore
{
	public static string SourceName;

	public static string Mode = string.Empty;

	public static string Label;

	public static string Prefix;

	public static string StorePath = StringTable.px(-1758720292);

	public static string Suffix;

	public static bool IsEnabled;

	public static string Region;

	public static int Limit;

	public static string Notes;

	/// <summary>
	/// Print titles: NoticeTitle for Watchlist and NewsSource pages (and NoticeForm's title), ReportTitle
	/// for TradeLogForm, tdlogtitle for TradeLogForm2.
	/// </summary>
	public static string NoticeTitle = string.Empty;

	public static string ReportTitle = string.Empty;

	public static string tdlogtitle = string.Empty;

	/// <summary>
	/// The '|' notice record that NoticeForm shows; null leaves its placeholder text.
	/// </summary>
	public static string NoticeText;

	public static string Scope = string.Empty;

	public static double Threshold = 0;

	public static bool UseCache = false;

	public static bool ShowDetails = false;

	public static bool AutoSave = false;

	public static bool IsLoaded = false;

	public static Hashtable Cache = new Hashtable();

	public static Dictionary<string, ConnectionInfo> EntryMap = new Dictionary<string, ConnectionInfo>();

	public static Dictionary<string, TradeRecord> PrimaryOrders = new Dictionary<string, TradeRecord>();

	public static Dictionary<string, TradeRecord> OrdersByAlias = new Dictionary<string, TradeRecord>();

	public static Dictionary<string, TradeRecord> OrdersById = new Dictionary<string, TradeRecord>();

	public static Dictionary<string, string> ValueMap = new Dictionary<string, string>();

	public static Dictionary<string, string> AliasMap = new Dictionary<string, string>();

	public static string Category = string.Empty;

	public static string Role = string.Empty;

	public static string Tag = string.Empty;

	public static string Endpoint = StringTable.px(-1758720305);

	public static bool IsFlagged = false;

	public static bool IsHidden = false;

	public static int Level = 1;

	public static bool IsLocked = false;

	public static bool IsArchived = false;
	public static bool IsPinned = false;

	public static int Rank = 0;

	public static bool IsActive = false;

	public static string DescribeSystem()
	{
		try
		{
			return string.Format(StringTable.px(-1758720428), new object[]
			{
				Environment.MachineName,
				Environment.OSVersion.ToString(),
				Environment.UserName,
				GetAddressList()
			});
		}
		catch
		{
			return StringTable.px(-1758720440);
		}
	}

	private static string GetAddressList()
	{
		StringBuilder stringBuilder = new StringBuilder();
		foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
		{
			string text = networkInterface.GetPhysicalAddress().ToString();
			foreach (UnicastIPAddressInformation unicastIPAddressInformation in networkInterface.GetIPProperties().UnicastAddresses)
			{
				// Only IPv4 addresses count, and only on interfaces whose physical address text is
				// longer than five characters, so interfaces with an empty hardware address add
				// nothing.
				if (unicastIPAddressInformation.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && text.Length > 5)
				{
					stringBuilder.AppendFormat(StringTable.px(-1758720472), unicastIPAddressInformation.Address.ToString(), text);
				}
			}
		}
		// With no matching address the builder is empty, so Remove throws here; DescribeSystem
		// catches that and returns its fallback text instead.
		return stringBuilder.Remove(stringBuilder.Length - 2, 2).ToString();
	}

	public static void ApplySettings(string sourceName, string role, string[] values, string tag)
	{
		// Any exception stops the copy midway. Fields set before it keep their new values and the
		// rest keep their previous ones. A short array or an empty entry read with [0] causes
		// this.
		try
		{
			SourceName = sourceName;
			// Limit is cleared first so that it is 0, not a stale value, if an exception stops the
			// copy before values[9] is parsed.
			Limit = 0;
			Role = role;
			Tag = tag;
			// values[0] and values[14] are never read.
			Mode = values[1];
			Label = values[2];
			Prefix = values[3];
			Category = values[4];
			Endpoint = values[5];
			Suffix = values[6];
			IsEnabled = (values[7] == StringTable.px(-1758698528));
			Region = values[8];
			int.TryParse(values[9], out Limit);
			AutoSave = (values[10] == StringTable.px(-1758698528));
			IsActive = (values[11][0] == 'Y');
			IsFlagged = (values[12][0] == 'Y');
			// Converts a digit character to its number, e.g. '3' gives 3. A non-digit character
			// gives some other number without any error.
			Level = values[13][0] - '0';
			UseCache = (values[15] == StringTable.px(-1758698528));
			IsLocked = (values[16] == StringTable.px(-1758698528));
			IsHidden = (values[17] == StringTable.px(-1758698528));
			int.TryParse(values[18], out Rank);
			ShowDetails = (values[19] == StringTable.px(-1758698528));
			IsArchived = (values[20] == StringTable.px(-1758698528));
			IsPinned = (values[21] == StringTable.px(-1758698528));
		}
		catch
		{
		}
	}

	/// <summary>
	/// The alias table is checked before the value table, so an alias wins when a key is in both. A
	/// null key always throws.
	/// </summary>
	public static bool TryResolveKey(string key, out string resolved)
	{
		bool result = false;
		// In this mode a key without the marker text is first combined with Scope, so callers may
		// pass either form.
		if (Mode == StringTable.px(-1758720497) && !key.Contains(StringTable.px(-1758720266)))
		{
			key = string.Format(StringTable.px(-1758720259), Scope, key);
		}
		if (AliasMap.ContainsKey(key))
		{
			result = true;
			resolved = AliasMap[key];
		}
		else if (ValueMap.ContainsKey(key))
		{
			result = true;
			resolved = key;
		}
		else
		{
			result = false;
			resolved = StringTable.px(-1758720274);
		}
		return result;
	}

	/// <summary>
	/// On a miss the key itself comes back as the value, and the result is false.
	/// </summary>
	public static bool TryLookupValue(string key, out string value)
	{
		bool result = false;
		if (ValueMap.ContainsKey(key))
		{
			result = true;
			value = ValueMap[key];
		}
		else
		{
			value = key;
		}
		return result;
	}

	/// <summary>
	/// Uses the same resolution as TryResolveKey. A resolved key must also be a key of
	/// Selvaria.Main.Contracts, or the lookup below does not return normally.
	/// </summary>
	public static bool TryResolveWithSource(string key, out string resolved, out string pin)
	{
		bool result = false;
		pin = StringTable.px(-1758700473);
		if (Mode == StringTable.px(-1758720497) && !key.Contains(StringTable.px(-1758720266)))
		{
			key = string.Format(StringTable.px(-1758720259), Scope, key);
		}
		if (AliasMap.ContainsKey(key))
		{
			result = true;
			resolved = AliasMap[key];
		}
		else if (ValueMap.ContainsKey(key))
		{
			result = true;
			resolved = key;
		}
		else
		{
			result = false;
			resolved = StringTable.px(-1758720274);
		}
		if (result)
		{
			AccountRecord account = Selvaria.Main.Contracts[resolved];
			pin = account.Pin;
		}
		return result;
	}
}
/// <summary>
/// Tracks a last-change time and a flag for each price cell. Out-of-range cells are silently
/// ignored: reads return the current time or false.
/// </summary>
internal sealed class PriceGrid
{
	public enum Col
	{
		BuyVol,
		Buy,
		Sell,
		SellVol
	}

	private DateTime[,] timestamps;

	private bool[,] flags;

	public PriceGrid(int rows)
	{
		// There are rows + 1 entries per column, so row indices 0 through rows are valid. The
		// first index is the Col value, 0 to 3.
		timestamps = new DateTime[4, rows + 1];
		flags = new bool[4, rows + 1];
		for (int i = 0; i < 4; i++)
		{
			for (int j = 0; j < rows + 1; j++)
			{
				// Every cell starts flagged, stamped with the construction time.
				timestamps[i, j] = DateTime.Now;
				flags[i, j] = true;
			}
		}
	}

	public void Touch(int row, PriceGrid.Col column)
	{
		try
		{
			timestamps[(int)column, row] = DateTime.Now;
			flags[(int)column, row] = true;
		}
		catch
		{
		}
	}

	public void SetFlag(int row, PriceGrid.Col column, bool value)
	{
		try
		{
			flags[(int)column, row] = value;
		}
		catch
		{
		}
	}

	public DateTime GetTimestamp(int row, PriceGrid.Col column)
	{
		try
		{
			return timestamps[(int)column, row];
		}
		catch
		{
		}
		return DateTime.Now;
	}

	public bool GetFlag(int row, PriceGrid.Col column)
	{
		try
		{
			return flags[(int)column, row];
		}
		catch
		{
		}
		return false;
	}
}

public sealed class ColorPair
{
	public Color Background = Color.LightGray;

	public Color Foreground = Color.Black;

	public ColorPair()
	{
	}

	public ColorPair(Color background, Color foreground)
	{
		SetColors(background, foreground);
	}

	public void SetColors(Color background, Color foreground)
	{
		Background = background;
		Foreground = foreground;
	}

	public string Serialize()
	{
		// The output must split on '|' into two integers for ParseColorPair to read it back.
		// ToArgb keeps alpha, so FromArgb restores the same colour.
		return string.Format(StringTable.px(-1758669628), Background.ToArgb(), Foreground.ToArgb());
	}
}
public sealed class DisplayStyles
{
	private System.IO.FileStream stream;

	private System.IO.StreamWriter writer;

	private System.IO.StreamReader reader;

	private System.ComponentModel.TypeConverter fontConverter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Font));

	public Font TitleFont = new Font(StringTable.px(-1758702561), 12f, FontStyle.Bold);

	public ColorPair Base = new ColorPair(Color.LightGray, Color.Black);

	public ColorPair Dim = new ColorPair(Color.DarkGray, Color.Black);

	public ColorPair Accent = new ColorPair(Color.FromArgb(255, 255, 198), Color.FromArgb(0, 0, 148));

	public ColorPair Alert = new ColorPair(Color.FromArgb(255, 255, 198), Color.FromArgb(214, 8, 172));

	public ColorPair Info = new ColorPair(Color.LightGray, Color.FromArgb(0, 0, 148));

	public ColorPair Warning = new ColorPair(Color.LightGray, Color.FromArgb(214, 8, 172));

	public ColorPair Positive = new ColorPair(Color.LightGray, Color.Green);

	public ColorPair Negative = new ColorPair(Color.LightGray, Color.Red);

	public ColorPair Neutral = new ColorPair(Color.LightGray, Color.Blue);

	public ColorPair Selection = new ColorPair(Color.FromArgb(163, 192, 255), Color.Black);

	public ColorPair Disabled = new ColorPair(Color.LightGray, SystemColors.GrayText);

	public DisplayStyles()
	{
	}

	/// <summary>
	/// Scheme 0 uses an 11pt title font and a different green for Positive. Scheme 1 parses stored
	/// text. Any other value keeps the field defaults.
	/// </summary>
	public DisplayStyles(int scheme)
	{
		if (scheme == 0)
		{
			TitleFont = new Font(StringTable.px(-1758702561), 11f, FontStyle.Bold);
			Base = new ColorPair(Color.LightGray, Color.Black);
			Dim = new ColorPair(Color.DarkGray, Color.Black);
			Accent = new ColorPair(Color.FromArgb(255, 255, 198), Color.FromArgb(0, 0, 148));
			Alert = new ColorPair(Color.FromArgb(255, 255, 198), Color.FromArgb(214, 8, 172));
			Info = new ColorPair(Color.LightGray, Color.FromArgb(0, 0, 148));
			Warning = new ColorPair(Color.LightGray, Color.FromArgb(214, 8, 172));
			Positive = new ColorPair(Color.LightGray, Color.FromArgb(71, 152, 111));
			Negative = new ColorPair(Color.LightGray, Color.Red);
			Neutral = new ColorPair(Color.LightGray, Color.Blue);
			Selection = new ColorPair(Color.FromArgb(163, 192, 255), Color.Black);
			Disabled = new ColorPair(Color.LightGray, SystemColors.GrayText);
		}
		if (scheme == 1)
		{
			Base = ParseColorPair(StringTable.px(-1758669642));
			Dim = ParseColorPair(StringTable.px(-1758669642));
			Accent = ParseColorPair(StringTable.px(-1758669651));
			Alert = ParseColorPair(StringTable.px(-1758669671));
			Info = ParseColorPair(StringTable.px(-1758669456));
			Warning = ParseColorPair(StringTable.px(-1758669481));
			Positive = ParseColorPair(StringTable.px(-1758669489));
			Negative = ParseColorPair(StringTable.px(-1758669530));
			Selection = ParseColorPair(StringTable.px(-1758669552));
			TitleFont = (Font)fontConverter.ConvertFromString(StringTable.px(-1758669321));
			Disabled = ParseColorPair(StringTable.px(-1758669354));
			Neutral = ParseColorPair(StringTable.px(-1758669362));
		}
	}

	/// <summary>
	/// The line order must match LoadStyles exactly, with the font on line ten. An existing file is
	/// overwritten.
	/// </summary>
	public void SaveStyles()
	{
		if (!System.IO.Directory.Exists(StringTable.px(-1758711064)))
		{
			System.IO.Directory.CreateDirectory(StringTable.px(-1758711064));
		}
		stream = new System.IO.FileStream(StringTable.px(-1758669403), System.IO.FileMode.Create, System.IO.FileAccess.Write);
		writer = new System.IO.StreamWriter(stream);
		writer.WriteLine(Base.Serialize());
		writer.WriteLine(Dim.Serialize());
		writer.WriteLine(Accent.Serialize());
		writer.WriteLine(Alert.Serialize());
		writer.WriteLine(Info.Serialize());
		writer.WriteLine(Warning.Serialize());
		writer.WriteLine(Positive.Serialize());
		writer.WriteLine(Negative.Serialize());
		writer.WriteLine(Selection.Serialize());
		writer.WriteLine(fontConverter.ConvertToString(TitleFont));
		writer.WriteLine(Disabled.Serialize());
		writer.WriteLine(Neutral.Serialize());
		writer.Close();
		stream.Close();
	}

	public string FormatFont(Font font)
	{
		return fontConverter.ConvertToString(font);
	}

	private ColorPair ParseColorPair(string text)
	{
		string[] array = text.Split(new char[]
		{
			'|'
		});
		Color color = Color.FromArgb(System.Convert.ToInt32(array[0]));
		Color color2 = Color.FromArgb(System.Convert.ToInt32(array[1]));
		return new ColorPair(color, color2);
	}

	/// <summary>
	/// Looks up a public field by its exact name. An unknown name makes GetField return null and
	/// throws. "TitleFont" fails the cast because it holds a Font.
	/// </summary>
	public ColorPair GetStyleByName(string name)
	{
		return (ColorPair)GetType().GetField(name).GetValue(this);
	}

	/// <summary>
	/// A missing file leaves every style unchanged. A bad or missing line stops loading there:
	/// earlier fields take the file's values and later ones keep theirs. A missing line comes back
	/// as null and throws in ParseColorPair.
	/// </summary>
	public void LoadStyles()
	{
		if (!System.IO.Directory.Exists(StringTable.px(-1758711064)))
		{
			System.IO.Directory.CreateDirectory(StringTable.px(-1758711064));
		}
		if (System.IO.File.Exists(StringTable.px(-1758669403)))
		{
			stream = new System.IO.FileStream(StringTable.px(-1758669403), System.IO.FileMode.Open, System.IO.FileAccess.Read);
			reader = new System.IO.StreamReader(stream);
			try
			{
				string text = reader.ReadLine();
				Base = ParseColorPair(text);
				text = reader.ReadLine();
				Dim = ParseColorPair(text);
				text = reader.ReadLine();
				Accent = ParseColorPair(text);
				text = reader.ReadLine();
				Alert = ParseColorPair(text);
				text = reader.ReadLine();
				Info = ParseColorPair(text);
				text = reader.ReadLine();
				Warning = ParseColorPair(text);
				text = reader.ReadLine();
				Positive = ParseColorPair(text);
				text = reader.ReadLine();
				Negative = ParseColorPair(text);
				text = reader.ReadLine();
				Selection = ParseColorPair(text);
				text = reader.ReadLine();
				TitleFont = (Font)fontConverter.ConvertFromString(text);
				text = reader.ReadLine();
				Disabled = ParseColorPair(text);
				text = reader.ReadLine();
				Neutral = ParseColorPair(text);
			}
			catch
			{
			}
			reader.Close();
			stream.Close();
		}
	}
}
