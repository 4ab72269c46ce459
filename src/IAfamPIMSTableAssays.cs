/*
 * Declares PIMS table objects. A named table owns a list of table assays plus lists of crude
 * setups, property info, buy tables, crude distribution tables and fractionation models. Each of
 * those lists has its own Create and Remove method keyed by a code or name string. A table assay
 * ties a name to cut crudes and to two string-keyed dictionaries, one of Int32 and one of DateTime
 * values. Free-form PIMS data is stored as string values under string keys through the JSON set,
 * get, remove and clear methods.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamPIMSTableAssays : IAfamObject
    {
        string PIMSTableAssayName { get; set; }
        Dictionary<string, Int32> PIMSTableExcelSheets { get; set; }
        Dictionary<string, DateTime> PIMSTableExcelTime { get; set; }
        IAfamCutCrudes CutCrudes { get; set; }
    }

        public interface IAfamPIMSTables : IAfamObject
    {
        string PIMSTableName { get; set; }
        List<IAfamPIMSTableAssays> PIMSTableAssays { get; }
        IAfamPIMSTableAssays CreatePIMSTableAssay(string Name);
        bool RemovePIMSTableAssay(string Name);

        IAfamCutCrudesSetUp CreateSetup(string PIMSCrudeCode);
        bool RemoveSetup(string PIMSCrudeCode);
        /// <summary>
        /// Unlike the other Create methods, this one also needs a case alongside the code.
        /// </summary>
        IAfamCutCrudesPropertyInfo CreatePropertyInfo(string PIMSPropertyCode, IAfamCase theCase);
        bool RemovePropertyInfo(string PIMSPropertyCode);
        IAfamCutCrudesBuyTable CreateBuyTable(string PIMSAssayCode);
        bool RemoveBuyTable(string PIMSAssayCode);
        /// <summary>
        /// isSorted is fixed when the table is created, so it cannot be changed through this
        /// contract afterwards.
        /// </summary>
        IAfamCutCrudesCrdDistTable CreateCrdDistTable(string CrdDistName,bool isSorted);
        bool RemoveCrdDistTable(string CrdDistName);
        IAfamCutCrudesFracModelInfo CreateFracModel(string PIMSCutCode);
        bool RemoveFracModel(string PIMSCutCode);
        List<IAfamCutCrudesSetUp> SetupList { get; }
        List<IAfamCutCrudesPropertyInfo> PropInfoList { get; }
        List<IAfamCutCrudesBuyTable> BuyTable { get; }
        List<IAfamCutCrudesCrdDistTable> CrdDistTable { get; }
        List<IAfamCutCrudesFracModelInfo> CrdFractionationList { get; }

        Dictionary<string, Int32> GetDefaultSwingCutOption();
        bool SetPIMSDataJson(string key, string value);
        bool RemovePIMSDataJson(string key);
        bool ClearPIMSDataJson();
        string GetPIMSDataJson(string key);
    }
}
