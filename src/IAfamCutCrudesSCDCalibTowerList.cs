/*
 * Keeps calibration towers in a dictionary keyed by tower name. Towers are created from an
 * IAfamCutCrudesTower and are removed or replaced by that name.
 */
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamCutCrudesSCDCalibTowerList : IAfamObject
    {
        // A dictonary keyed off the associated tower name.
        Dictionary<string, IAfamCutCrudesSCDCalibTower> Towers { get; }

        IAfamCutCrudesSCDCalibTower CreateTower(IAfamCutCrudesTower tower);
        bool RemoveTower(string towerName);
        /// <summary>
        /// Replacement is by name key, and the bool result reports the outcome.
        /// </summary>
        bool UpdateTower(string towerName, IAfamCutCrudesSCDCalibTower tower);
    }
}
