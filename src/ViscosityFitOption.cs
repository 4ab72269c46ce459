namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Enum to support viscosity fit option.
    /// </summary>
    public enum ViscosityFitOption
    {
        /// <summary>
        /// Members have no explicit values, so Blend_Linear is 0 and the default.
        /// </summary>
        Blend_Linear,
        Linear_Regression
    }
}
