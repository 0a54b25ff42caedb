namespace LFSPoints.Championships
{
    /// <summary>
    /// The points given for each finishing position and the bonuses of a replay, under a title.
    /// </summary>
    public class PointsAllocation
    {
        private string title;
        private int[] points = new int[Championship.MaxDrivers];
        private int polePosition;
        private int fastestLap;
        private int highestClimber;
        private bool omitDisqualified;
        private float percent;

        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }
        /// <summary>
        /// Gets the points for each finishing position, the winner's first.
        /// </summary>
        public int[] Points
        {
            get { return this.points; }
        }
        public int PolePosition
        {
            get { return this.polePosition; }
            set { this.polePosition = value; }
        }
        public int FastestLap
        {
            get { return this.fastestLap; }
            set { this.fastestLap = value; }
        }
        public int HighestClimber
        {
            get { return this.highestClimber; }
            set { this.highestClimber = value; }
        }
        public bool OmitDisqualified
        {
            get { return this.omitDisqualified; }
            set { this.omitDisqualified = value; }
        }
        /// <summary>
        /// Gets or sets the percentage of the replay's laps that a driver must complete to score.
        /// </summary>
        public float Percent
        {
            get { return this.percent; }
            set { this.percent = value; }
        }

        public PointsAllocation()
        {
        }
        public PointsAllocation(string title)
        {
            this.title = title;
        }
    }
}
