using System;
using System.Collections.Generic;

namespace BelneLia.TorroRex.Infrastructure
{
    /// <summary>
    /// Per cut and property settings for manual adjustment of a table value.
    /// </summary>
    public interface IAfamPropertyCutTableInfo : IAfamObject
    {
        /////////////////////////////////////////////////////
        ///////////   CHECK TO ADJUST THE VALUE   ///////////
        /////////////////////////////////////////////////////
        Boolean IsChecked { get; set; }

        /////////////////////////////////////////////////////////////////////
        ///////////   FORMULA FOR MANUAL ADJUSTMENT OF THE VALUE   ///////////
        /////////////////////////////////////////////////////////////////////
        string AdjustmentFormula { get; set; }

        /////////////////////////////////////////////////////////////////////////
        ///////////   PROPERY INSTANCE INFORMATION WHEN MIXING (IF ANY)   ///////
        /////////////////////////////////////////////////////////////////////////
        //Dictonary that will contain the instances monitored in the KAY field.
        Dictionary<string, string> IndependentPropertyInstanceDic { get; set; }

        /////////////////////////////////////////////////////////////////
        ///////////   CUT/PROPERTY MANUAL ADJUSTMENT VALUE   ///////////
        /////////////////////////////////////////////////////////////////
        //Nullable because value could be NULL
        Nullable<Double> AdjustmentValue { get; set; }   
    }
}
