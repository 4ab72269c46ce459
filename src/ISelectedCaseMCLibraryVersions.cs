namespace BelneLia.TorroRex.Infrastructure
{
   /// <summary>
   /// Interface to support updating selected case library versions
   /// </summary>
   public interface ISelectedCaseMCLibraryVersions
   {
      /// <summary>
      /// Versions are plain strings with no format check here; null or empty are accepted.
      /// </summary>
      string MCAssayVersion { get; set; }
      string MolClassVersion { get; set; }
      string MolModelPureVersion { get; set; }
      string MolModelGenVersion { get; set; }
      string MolecularBasedLibraryVersion { get; set; }      
   }
}
