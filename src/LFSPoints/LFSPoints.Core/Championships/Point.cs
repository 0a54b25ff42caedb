using System;

namespace LFSPoints.Championships
{
    /// <summary>
    /// The points that a driver or a team has in a championship table.
    /// </summary>
    public class Point : IComparable<Point>
    {
        private string name;
        private int allocation;

        public string Name
        {
            get { return this.name; }
        }
        public int Allocation
        {
            get { return this.allocation; }
        }

        public Point(string name, int allocation)
        {
            this.name = name;
            this.allocation = allocation;
        }

        /// <summary>
        /// Sorts the most points first, then by name.
        /// </summary>
        public int CompareTo(Point point)
        {
            if (this.allocation != point.allocation)
                return point.allocation.CompareTo(this.allocation);
            return string.Compare(this.name, point.name, StringComparison.Ordinal);
        }
    }
}
