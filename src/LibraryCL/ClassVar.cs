using System;

namespace LibraryCL
{
    public class ClassVar
    {
        // One point of a tool path; the switch fields hold "0" for OFF and "1" for ON
        public struct FeatElments
        {
            public double dbX, dbY, dbZ, dbI, dbJ, dbK, dbA, dbB;
            public string sFeed, sSpin, s_PowerSensor, s_Pressure, s_Leutor, s_ToolDef, s_Truing, s_Dressing;
        }
    }
}
