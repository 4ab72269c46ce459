namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// RunMode Enum Class
    /// </summary>
    public enum RunMode
    {
        /// <summary>
        /// Set to None      
        /// </summary>
        None = -1,
        /// <summary>
        ///  Standalone Runmode
        /// </summary>      
        StandAlone = 0,
        /// <summary>
        /// AssayManager Runmode
        /// </summary>
        AssayManager = 1,
        /// <summary>
        /// Single Crude Evaluation RunMode
        /// </summary>
        SingleCrudeEvaluation = 2,
        /// <summary>
        /// RefSYS RunMode
        /// </summary>
        RefSYS = 3,
        /// <summary>
        /// AUP runmode
        /// </summary>
        AUP = 4
    }
}
