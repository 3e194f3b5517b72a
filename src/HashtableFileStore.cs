using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Keeps a table for the current day in name_yyyyMMdd.dat in the working directory, so a new day
/// starts with an empty table.
/// </summary>
internal static class HashtableFileStore
{
    public static Hashtable LoadTableDaily(string name)
    {
        string path = DailyPath(name);
        if (!File.Exists(path))
        {
            return new Hashtable();
        }
        using (FileStream stream = File.OpenRead(path))
        {
            return (Hashtable)new BinaryFormatter().Deserialize(stream);
        }
    }

    public static void SaveTableDaily(Hashtable table, string name)
    {
        using (FileStream stream = File.Create(DailyPath(name)))
        {
            new BinaryFormatter().Serialize(stream, table);
        }
    }

    private static string DailyPath(string name)
    {
        return name + "_" + DateTime.Now.ToString("yyyyMMdd") + ".dat";
    }
}
