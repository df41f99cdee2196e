/*
 * Builds one set of platform settings in Performance mode, with PL1 bounds, a heartbeat interval
 * and GPU usage constants, and adds two slider options through the Option helper. It then prints
 * the mode name with its numeric value. For each option it prints the chassis temperature, its
 * thresholds and its fan curve as temperature-to-speed pairs.
 */
using System;
using MIRIVO.Cross.PerformanceControl;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            var settings = new PlatformSettings
            {
                ModeName = PerformanceMode.Performance,
                NbPL1LowerBound = 15,
                NbPL1UpperBound = 45,
                IntervalHeartbeat = 1000,
                GpuSettings = new GpuConsts { UsageThreshold = 0.8, DataLengthCount = 10 }
            };
            // The arguments are, in order: chassis 40 C, overheat 46, GPS 44, PL1 42 and release
            // 38, plus a fan point of 60 C at 2800.
            settings.SliderOptionMap.Add(Option(40, 46, 44, 42, 38, 60, 2800));
            settings.SliderOptionMap.Add(Option(48, 54, 52, 50, 46, 75, 4200));

            // With Performance this prints "Mode: Performance (1)", because the cast exposes the
            // enum's underlying number.
            Console.WriteLine($"Mode: {settings.ModeName} ({(int)settings.ModeName})");
            foreach (var option in settings.SliderOptionMap)
            {
                Console.WriteLine($"Chassis {option.ChassisTemperature} C: IR overheat {option.IrOverheatThreshold}, GPS {option.IrGpsThreshold}, PL1 {option.IrPl1Threshold}, release {option.IrReleaseThreshold}");
                // The two fan lists are parallel, and the loop bound comes only from the
                // temperature list. The speed list must therefore be at least as long, or indexing
                // it throws.
                for (int i = 0; i < option.FanTable.Fan_Table_CPU_Temperature_List.Count; i++)
                {
                    Console.WriteLine($"  CPU {option.FanTable.Fan_Table_CPU_Temperature_List[i]} C -> fan {option.FanTable.Fan_Table_CPU_Fan_Speed_List[i]}");
                }
            }
        }

        /// <summary>
        /// Each call creates its own FanTable, so options never share fan lists.
        /// </summary>
        private static SliderMap Option(int chassis, int overheat, int gps, int pl1, int release, int cpuTemperature, int fanSpeed)
        {
            var option = new SliderMap
            {
                ChassisTemperature = chassis,
                IrOverheatThreshold = overheat,
                IrGpsThreshold = gps,
                IrPl1Threshold = pl1,
                IrReleaseThreshold = release,
                FanTable = new FanTable()
            };
            // Every table starts with a fixed point of 50 C at 2000, and the caller's point
            // becomes the second entry.
            option.FanTable.Fan_Table_CPU_Temperature_List.AddRange(new[] { 50, cpuTemperature });
            option.FanTable.Fan_Table_CPU_Fan_Speed_List.AddRange(new[] { 2000, fanSpeed });
            return option;
        }
    }
}
