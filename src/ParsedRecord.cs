using System;
using System.Text;

public sealed class ParsedRecord {
    public string Tag;
    public string Payload;
    public DateTime CreatedAt;
    public DateTime UpdatedAt;
    public bool ContainsMarker;
    
    public ParsedRecord() {
    }
    
    /// <summary>
    /// Fills every field from e in order: e[0] tag, e[1] Base64-encoded UTF-8 payload, e[2] and
    /// e[3] timestamps parsed with one exact format.
    /// </summary>
    public void ParseRecord(
            string[] e)
    {
        Tag = e[0];
        ContainsMarker = Tag.Contains(StringTable.px(-1758707085));
        byte[] x = Convert.FromBase64String(e[1]);
        string y = Encoding.UTF8.GetString(x);
        Payload = y;
        CreatedAt = DateTime.ParseExact(e[2], StringTable.px(-1758706527), null);
        // When the tag holds the marker, UpdatedAt copies CreatedAt and e[3] is never read, so a
        // three-element array is enough.
        UpdatedAt = (ContainsMarker) ? CreatedAt : DateTime.ParseExact(e[3], StringTable.px(-1758706527), null);
    }
}
