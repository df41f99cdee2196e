/*
 * Three xUnit facts treat PlatformSettings as a plain data holder. They check its defaults and
 * that assigned GPU, threshold and fan values read back unchanged. They also check that slider
 * options keep values separate from each other and from the top-level thresholds, and that
 * PerformanceMode keeps fixed numbers that survive a cast from int.
 */
using Xunit;

namespace MIRIVO.Cross.PerformanceControl.Tests
{
    public class PlatformSettingsTests
    {
        [Fact]
        public void PlatformSettingsHoldWhatACallerAssigns()
        {
            // By default SliderOptionMap already exists and is empty, so Add works at once, while
            // GpuSettings and FanTable start null.
            var settings = new PlatformSettings();

            Assert.Empty(settings.SliderOptionMap);
            settings.SliderOptionMap.Add(new SliderMap());
            Assert.Single(settings.SliderOptionMap);
            Assert.Null(settings.GpuSettings);
            Assert.Null(settings.FanTable);

            settings.GpuSettings = new GpuConsts { UsageThreshold = 0.8, DataLengthCount = 10 };
            settings.NvidiaHeroMaxQGpuUsageThreshold = 60;
            // FanTable has to be assigned before its lists are touched, because it starts null. A
            // new FanTable supplies empty lists ready for Add.
            settings.FanTable = new FanTable();
            settings.FanTable.Fan_Table_CPU_Temperature_List.Add(70);
            settings.FanTable.Fan_Table_CPU_Fan_Speed_List.Add(3500);

            Assert.Equal(0.8, settings.GpuSettings.UsageThreshold);
            Assert.Equal(10, settings.GpuSettings.DataLengthCount);
            Assert.Equal(60, settings.NvidiaHeroMaxQGpuUsageThreshold);
            // Assert.Equal compares the list with the array element by element, so both count and
            // order must match.
            Assert.Equal(new[] { 70 }, settings.FanTable.Fan_Table_CPU_Temperature_List);
            Assert.Equal(new[] { 3500 }, settings.FanTable.Fan_Table_CPU_Fan_Speed_List);
        }

        [Fact]
        public void SliderOptionsKeepTheirOwnValues()
        {
            // The top-level values 50 and 45 differ from both options' values (46/42 and 54/50).
            // The last two asserts would catch an option's value showing up on the settings.
            var settings = new PlatformSettings { IrOverheatThreshold = 50, IrPl1Threshold = 45 };
            // Each option gets its own FanTable. If the two shared one, both lists would read 60
            // and 75.
            var cool = new SliderMap { ChassisTemperature = 40, IrOverheatThreshold = 46, IrPl1Threshold = 42, FanTable = new FanTable() };
            var warm = new SliderMap { ChassisTemperature = 48, IrOverheatThreshold = 54, IrPl1Threshold = 50, FanTable = new FanTable() };
            cool.FanTable.Fan_Table_CPU_Temperature_List.Add(60);
            warm.FanTable.Fan_Table_CPU_Temperature_List.Add(75);
            settings.SliderOptionMap.Add(cool);
            settings.SliderOptionMap.Add(warm);

            Assert.Equal(40, settings.SliderOptionMap[0].ChassisTemperature);
            Assert.Equal(46, settings.SliderOptionMap[0].IrOverheatThreshold);
            Assert.Equal(42, settings.SliderOptionMap[0].IrPl1Threshold);
            Assert.Equal(new[] { 60 }, settings.SliderOptionMap[0].FanTable.Fan_Table_CPU_Temperature_List);
            Assert.Equal(48, settings.SliderOptionMap[1].ChassisTemperature);
            Assert.Equal(54, settings.SliderOptionMap[1].IrOverheatThreshold);
            Assert.Equal(50, settings.SliderOptionMap[1].IrPl1Threshold);
            Assert.Equal(new[] { 75 }, settings.SliderOptionMap[1].FanTable.Fan_Table_CPU_Temperature_List);
            Assert.Equal(50, settings.IrOverheatThreshold);
            Assert.Equal(45, settings.IrPl1Threshold);
        }

        [Fact]
        public void PerformanceModesKeepTheirNumbers()
        {
            // These numbers are what the example program prints through its int cast.
            Assert.Equal(0, (int)PerformanceMode.Default);
            Assert.Equal(1, (int)PerformanceMode.Performance);
            Assert.Equal(2, (int)PerformanceMode.Cool);
            Assert.Equal(3, (int)PerformanceMode.Quiet);

            // Casting int 2 to the enum gives Cool only because of the numbering pinned above.
            var settings = new PlatformSettings { ModeName = (PerformanceMode)2 };
            Assert.Equal(PerformanceMode.Cool, settings.ModeName);
        }
    }
}
