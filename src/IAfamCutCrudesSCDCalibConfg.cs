/*
 * Declares the settings for the SCD calibration solver: weight factors per parameter, a
 * convergence tolerance and iteration cap, optional creep stepping, and initial guesses held as
 * arrays under string keys.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Configuration/parameter object to control the behavior of SCD
    /// calibration solution scheme
    /// </summary>
    public interface IAfamCutCrudesSCDCalibConfg : IAfamObject
    {
        Dictionary<String, Double> WeightFactors { get; }
        bool GetDefaultWeightFactors();
        bool ChangeWeightFactor(String ParamName, Double value);

        double ConvTol { get; set; }
        int MaxIteration { get; set; }
        bool CreepStepParamOn { get; set; }
        int CreepMaxIter { get; set; }
        double CreepStepSize{ get; set; }

        /// <summary>
        /// Neither dictionary has a setter; the Change methods update entries and return a bool
        /// result.
        /// </summary>
        Dictionary<String, Double[]> InitialGuess { get; }
        bool ChangeInitialGuess(String ProdName, String ParamName, Double value);
    }
}
