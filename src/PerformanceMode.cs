/*
 * Performance modes, numbered zero to three, that PlatformSettings.ModeName holds.
 */
namespace MIRIVO.Cross.PerformanceControl
{
    public enum PerformanceMode
    {
        Default = 0,
        Performance = 1,
        Cool = 2,
        Quiet = 3
    }
}
