using System.Collections.Generic;

namespace LFSPoints.Tracks
{
    /// <summary>
    /// A Live for Speed track and its configs, the first config at index 0.
    /// </summary>
    public class Track
    {
        public string Name;
        public List<TrackConfig> Configs = new List<TrackConfig>();

        public Track(string name)
        {
            this.Name = name;
        }
    }

    public struct TrackConfig
    {
        public string Name;
        public double Km;
        public double Miles;

        public TrackConfig(string name, double km, double miles)
        {
            Name = name;
            Km = km;
            Miles = miles;
        }
    }
}
