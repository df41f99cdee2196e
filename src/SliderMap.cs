/*
 * Defines plain data holders with no behaviour: PlatformSettings keeps a list of SliderMap entries
 * and a FanTable of its own, and each SliderMap can also carry a FanTable.
 */
using System.Collections.Generic;

namespace MIRIVO.Cross.PerformanceControl
{
    public class SliderMap
    {
        public int ChassisTemperature;

        public int IrOverheatThreshold;

        public int IrGpsThreshold;

        public int IrPl1Threshold;

        public int IrReleaseThreshold;

        public int FanMode;

        /// <summary>
        /// Stays null unless assigned, because the constructor does not create a FanTable.
        /// </summary>
        public FanTable FanTable;

        public double Lamda_Increase;
        public double Lamda_Decrease;
        public double Lamda_Idle;

        public SliderMap()
        {
        }
    }

    public class FanTable
    {
        /// <summary>
        /// Each list starts empty rather than null, so entries can be added without creating the
        /// list first.
        /// </summary>
        public List<int> Fan_Table_CPU_Temperature_List = new List<int>();
        public List<int> Fan_Table_CPU_Fan_Speed_List = new List<int>();

        public List<int> Fan_Table_GPU_Temperature_List = new List<int>();
        public List<int> Fan_Table_GPU_Fan_Speed_List = new List<int>();

        public List<int> Fan_Table_IR_Temperature_List = new List<int>();
        public List<int> Fan_Table_IR_Fan_Speed_List = new List<int>();
    }
}
