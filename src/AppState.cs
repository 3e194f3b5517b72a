/*
 * Holds one process-wide string field, which starts empty.
 */
using System;

internal sealed class AppState
{
    public static string CachedValue = String.Empty;
}
