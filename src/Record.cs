using System;

/// <summary>
/// A cached account listing of SymbolQuoteForm and the time it was received.
/// </summary>
public sealed class Record
{
    public string Identifier;
    public DateTime CreatedAt;
    public string Description;
}
