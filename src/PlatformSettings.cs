using System.Collections.Generic;

namespace MIRIVO.Cross.PerformanceControl
{
    /// <summary>
    /// PlatformSettings Class.
    /// </summary>
    public class PlatformSettings
    {
        /// <summary>
        /// Performance mode name.
        /// </summary>
        public PerformanceMode ModeName;
        /// <summary>
        /// How much PL1 is draining from battery.
        /// </summary>
        public decimal WorkingRatioPL1;

        /// <summary>
        /// New algorithm decrease weight
        /// </summary>
        public decimal Decrease;

        /// <summary>
        /// New algorithm increase weight
        /// </summary>
        public decimal Increase;

        /// <summary>
        /// PL1-Performance-Level when increase or decrease.
        /// </summary>
        public int PL1DeltaValue;

        /// <summary>
        /// PL1 history recorder length for increase PL1.
        /// </summary>
        public int ThrottlingRecorderLength;

        /// <summary>
        /// PL1 history recorder length for decrease PL1.
        /// </summary>
        public int ThrottlingDecreaseRecorderLength;

        /// <summary>
        /// PL1 Lower Bound
        /// </summary>
        public int NbPL1LowerBound;

        /// <summary>
        /// PL1 value will be set when battery status = BatteryDraining.
        /// </summary>
        public int NbBatteryDrainPL1;

        /// <summary>
        /// Heartbeat timer interval (ms).
        /// </summary>
        public int IntervalHeartbeat;

        /// <summary>
        /// Power control Algorithm long-term timer interval (ms).
        /// </summary>
        public int IntervalAlgoLong;

        /// <summary>
        /// Power control Algorithm short-term timer interval. (fan control)
        /// </summary>
        public int IntervalAlgoShort;

        /// <summary>
        /// CPU PL1 default value for I5 CPU (W).
        /// </summary>
        public int PL1DefaultValueI5;

        /// <summary>
        /// CPU PL1 default value for I7 CPU (W).
        /// </summary>
        public int PL1DefaultValueI7;

        /// <summary>
        /// CPU PL1 default value for I9 CPU (W).
        /// </summary>
        public int PL1DefaultValueI9;

        /// <summary>
        /// PL1 upper bound.
        /// </summary>
        public int NbPL1UpperBound;

        /// <summary>
        /// IR Sensor Threshold (C).
        /// </summary>
        public int IrSensorThreshold;

        /// <summary>
        /// Null until assigned; the constructor does not create it.
        /// </summary>
        public GpuConsts GpuSettings;

        public int CpuIncreaseCriteriaTemperature;

        public int CpuThrottlingCriteriaTemperature;

        /// <summary>
        /// Created empty by the constructor, so it is never null on a new instance, but it may hold
        /// no entries.
        /// </summary>
        public List<SliderMap> SliderOptionMap;

        /// <summary>
        /// Kept apart from GpuSettings.UsageThreshold; both are separate fields and neither is
        /// derived from the other.
        /// </summary>
        public int NvidiaHeroMaxQGpuUsageThreshold;

        public int NvidiaHeroMaxQPL1;

        public int ThrottlingStatusCriteria;

        /// <summary>
        /// These four IR thresholds repeat the ones in SliderMap, so each map entry can carry its
        /// own set alongside these platform-level values.
        /// </summary>
        public int IrOverheatThreshold;

        public int IrGpsThreshold;

        public int IrPl1Threshold;

        public int IrReleaseThreshold;

        /// <summary>
        /// Null until assigned, like GpuSettings; the constructor only creates SliderOptionMap.
        /// </summary>
        public FanTable FanTable;

        /// <summary>
        /// No range or relation between the three Lamda weights is enforced here.
        /// </summary>
        public double Lamda_Increase;
        public double Lamda_Decrease;
        public double Lamda_Idle;

        /// <summary>
        /// Only the slider list is initialized; every other field keeps its type default (zero, or
        /// null for GpuSettings and FanTable).
        /// </summary>
        public PlatformSettings()
        {
            SliderOptionMap = new List<SliderMap>();
        }
    }
}
