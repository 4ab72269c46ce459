/*
 * Exposes a count of guide points that can be read by position or enumerated, together with lower
 * and upper temperature values.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPlot
    {
        int NumberOfPoints { get; }
        IAfamPropertyValue LowerTemperature { get; }
        IAfamPropertyValue UpperTemperature { get; }

        IAfamGuidePoint this[int i] { get; }

        IEnumerable<IAfamGuidePoint> Values { get; }
    }
}
