/*
 * Exposes an assay, a case and a unit table, plus BuildTestSCD to build test data.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamTestData
    {
        IAfamAssay Assay { get; }
        IAfamCase AfamCase { get; }
        IAfamUnitTable AfamUnitTable { get; }
        void BuildTestSCD();
    }
}
