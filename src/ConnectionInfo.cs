/// <summary>
/// Plain holder for three string values, with no behaviour of its own.
/// </summary>
public sealed class ConnectionInfo
{
    public string Primary;
    public string Secondary;
    public string Tertiary;
}
