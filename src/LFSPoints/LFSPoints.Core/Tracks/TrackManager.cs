using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace LFSPoints.Tracks
{
    /// <summary>
    /// Keeps the tracks read from the tracks file.
    /// </summary>
    public static class TrackManager
    {
        private static Dictionary<string, Track> tracks = new Dictionary<string, Track>();

        public static void Load(string fileName)
        {
            tracks.Clear();
            foreach (XElement element in XElement.Load(fileName).Elements("Track"))
            {
                Track track = new Track((string)element.Attribute("Name"));
                foreach (XElement config in element.Elements("Config"))
                {
                    track.Configs.Add(new TrackConfig((string)config.Attribute("Name"),
                                                      XmlConvert.ToDouble((string)config.Attribute("Km")),
                                                      XmlConvert.ToDouble((string)config.Attribute("Miles"))));
                }
                tracks.Add(track.Name, track);
            }
        }

        /// <summary>
        /// Gets a track by its name, or null if there is no such track.
        /// </summary>
        public static Track GetTrack(string trackName)
        {
            Track track;
            tracks.TryGetValue(trackName, out track);
            return track;
        }

        /// <summary>
        /// Gets the full name of a track's config (numbered from 1), with "Reversed" when it is reversed.
        /// </summary>
        public static string GetTrackName(string trackName, int config, bool reversed)
        {
            string name = trackName;
            Track track = GetTrack(trackName);
            if (track != null && config >= 1 && config <= track.Configs.Count)
                name = string.Format("{0} {1}", trackName, track.Configs[config - 1].Name);
            if (reversed)
                name += " Reversed";
            return name;
        }
    }
}
