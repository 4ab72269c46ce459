using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
	/// <summary>
	/// Blends light and heavy streams into one assay; Raw tables hold inputs, the Table pairs hold
	/// working data.
	/// </summary>
	public interface IBackblend
	{
		IAfamPropertiesForCutsTable LightStreamRaw { get; set; }
		IAfamPropertiesForCutsTable HeavyStreamRaw { get; set; }
		IAfamPropertiesForCutsTable LightStreamTable { get; set; }
		IAfamPropertiesForCutsTable HeavyStreamTable { get; set; }
		/// <summary>
		/// Blend options keyed by name, each held as a property value.
		/// </summary>
		Dictionary<string, IAfamPropertyValue> Options { get; set; }

		/// <summary>
		/// Tables must be set up before BlendAssay runs.
		/// </summary>
		void InitTables();
		void BlendAssay(); //For now take #light stream table and #heavy stream table
		/// <summary>
		/// Reports whether the assay came from a blend.
		/// </summary>
		bool isBlendedAssay();
		string LightBasis { get; set; }

		/// <summary>
		/// Apply any special logic to the lightstream table for use with PIMS
		/// </summary>
		void LightstreamFixUp();

		//This function is Provides the ability to override Streamsha's most accurate distillation curves (Used when reblending).
		//STRUCTURE:                             name of crude --- then what you'd expect as the SCD object describes
		Dictionary<string, Dictionary<string, double[]>> StreamDistillationCurves { get; set; }

		//For plotting purposes. This function outputs a Dictionary<double (percentage), double (temperature)>
		//Specifically, it generates a distillation curve by percent wt. for the entire crude assay
		Dictionary<string, Dictionary<double, IAfamPropertyValue>> DistillationPlotByWt { get; }

		//For plotting purposes. This function outputs a Dictionary<double (percentage), double (temperature)>
		//Specifically, it generates a distillation curve by percent vol. for the entire crude assay
		Dictionary<string, Dictionary<double, IAfamPropertyValue>> DistillationPlotByVol { get; }

		/// <summary>
		/// Updates the 2 stream distillation plots to account for a changed stream,
		/// Used in the custom ordering arrangement
		/// </summary>
		/// <param name="oldName"></param> The name of the old stream, if empty it will update ALL stream plots
		/// <param name="newName"></param> The name of the new stream, if empty it will update ALL stream plots
		void UpdateDistillationPlots(string oldName, string newName);
	}
}
