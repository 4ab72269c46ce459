/*
 * Declares the contracts for a calibration tower: a named tower exposes its configuration, its
 * input, its calibration configuration and its results, plus feed stream data. Each of these is an
 * IAfamObject, so each can be saved, restored and compared. The configuration side holds per-cut
 * maps keyed by strings. The input side holds light and heavy stream tables of properties for
 * cuts. Only signatures appear here, so implementers set any order between the initialize, default
 * and generate calls.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamCutCrudesSCDCalibTower : IAfamObject
    {
        string Name { get; }
        IAfamCutCrudesSCDCalibTowerConfg TowerConfiguration { get; }
        IAfamCutCrudesSCDCalibTowerInput TowerInput { get; }
        IAfamCutCrudesSCDCalibConfg TowerCalibConfiguration { get; }
        IAfamCutCrudesSCDCalibResults TowerCalibResults { get; }
        /// <summary>
        /// method defaults to 0, so callers may omit it; the bool result is the only success signal
        /// this contract offers.
        /// </summary>
        bool GenerateCalibInitialGuess(int method=0);
        bool TransferTuningParams();
        Boolean IsFirstTower { get; set; }
        string FeedStreamName { get; set; }
        double FeedStreamFlow { get; set; }
        /// <summary>
        /// Keys and values are both doubles; this contract does not fix what either side measures.
        /// </summary>
        Dictionary<double,double> FeedStreamDist { get; set; }
    }

    public interface IAfamCutCrudesSCDCalibTowerConfg : IAfamObject
    {

        bool GetDefaultCalibTowerConfig();

        List<string> PIMSCutCodes { get; }
        Dictionary<string, string> PIMSCutdes { get; }
        Dictionary<string, string> CutTypes { get; }
        /// <summary>
        /// Like the other maps here, this is keyed by string; nothing in the contract forces the
        /// key sets of these maps to match each other or PIMSCutCodes.
        /// </summary>
        Dictionary<string, double> CutCurrentSITop { get; }
        Dictionary<string, double> CutCurrentSIBottom { get; }
        Dictionary<string, double> CutNewIBP { get; }
        Dictionary<string, double> CutNewFBP { get; }
        Dictionary<string, Boolean> CutIsPureComponent { get; }
        string CutTempUnit { get; }

    }

    public interface IAfamCutCrudesSCDCalibTowerInput : IAfamObject
    {
        bool InitializeInputData();
        List<string> LightProdGCList { get; }
        List<string> LightProdGCListDefault { get; } //This is list with the light bounderies at the best split points.

        IAfamPropertiesForCutsTable LightStreamInput { get; set; }
        IAfamPropertiesForCutsTable HeavyStreamInput { get; set; }
    }
}
