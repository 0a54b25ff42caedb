/*
 * Plain numbered enums for sky and wind; neither is a flags type, so values don't combine.
 */
namespace LFSPoints.Championships.Flags
{
    public enum WeatheTypes
    {
        Clear = 0,
        Cloudy = 1,
        Sunset = 2
    }
    public enum WindTypes
    {
        None = 0,
        Low = 1,
        High = 2
    }
}
