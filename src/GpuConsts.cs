/*
 * Holds two GPU setting fields that PlatformSettings carries in its GpuSettings field.
 */
namespace MIRIVO.Cross.PerformanceControl
{
    public class GpuConsts
    {
        public double UsageThreshold;
        public int DataLengthCount;
    }
}
