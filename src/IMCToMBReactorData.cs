/*
 * Holds a component composition: a component count, parallel arrays of component names and of
 * mass, volume and mole fractions, the mass fraction total and an unmapped mass fraction.
 */
namespace BelneLia.TorroRex.Infrastructure
{
    public interface IMCToMBReactorData: IAfamObject
    {
        string MolecularBasedLibraryVersion { get; set; }
        int NumberOfComponents { get; set; }
        string[] MBComponentName { get; set; }
        string[] SPCComponentName { get; set; }
        double[] MBMassFractionComposition { get; set; }
        double[] MBVolumeFractionComposition { get; set; }
        double[] MBMolFractionComposition { get; set; }
        double MBMassFractionTotal { get; set; }

        double UnmappedMassFraction { get; set; }
    }
}
