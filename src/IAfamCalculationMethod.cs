namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Calculation method object held by IAfamProperty.CalculationMethod; the callers that
    /// implement it supply its behaviour.
    /// </summary>
    public interface IAfamCalculationMethod
    {
    }
}
