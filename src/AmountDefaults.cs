/// <summary>
/// Mutable public fields give default amount bounds and a multiplier of one.
/// </summary>
public sealed class AmountDefaults
{
    /// <summary>
    /// Low word 100 at scale 1 yields 10.0, the same as MaximumAmount.
    /// </summary>
    public decimal MinimumAmount = new decimal(100, 0, 0, false, 1);
    public decimal MaximumAmount = new decimal(100, 0, 0, false, 1);
    public decimal Multiplier = decimal.One;
}
