// Stand-in for the program's hidden-strings table. The real class returned strings the program hides
// from a reader; this one decodes nothing and holds no real strings: each key gives its own decimal
// text, the same every call, so equal keys stay equal and different keys differ.
using System.Globalization;

internal static class StringTable
{
    public static string px(int key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }

    public static string Get(int key)
    {
        return px(key);
    }
}
