using System.Collections.Generic;

namespace LFSPoints.Championships
{
    /// <summary>
    /// A championship table: the points of each driver or team.
    /// </summary>
    public class PointsCollection : List<Point>
    {
    }
}
