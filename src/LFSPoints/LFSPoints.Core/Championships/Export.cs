using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using LFSPoints.Cars;
using LFSPoints.Tracks;
using System.IO;
using System.Text;

namespace LFSPoints.Championships
{
    /// <summary>
    /// Writes championships, replays and points allocations as XML, HTML, CSV and forum markup, and
    /// reads points allocations back from XML.
    /// </summary>
    public static class Export
    {
        public static void Xml(Replay replay, string xmlFile)
        {
            // Encoding.Unicode writes UTF-16.
            using (XmlTextWriter xml = new XmlTextWriter(xmlFile, Encoding.Unicode))
            {
                xml.Formatting = Formatting.Indented;
                xml.Indentation = 4;
                xml.Namespaces = false;
                xml.WriteStartDocument();
                xml.WriteStartElement(Program.Name);
                xml.WriteStartAttribute("Version");
                xml.WriteString(Version.ToString());
                xml.WriteEndAttribute();
                Xml(replay, xml);
            }
        }

        /// <summary>
        /// Format version written to the root element's Version attribute. PointsAllocationVersion
        /// versions the separate points-allocation file format.
        /// </summary>
        private const int Version = 4;
        private const int PointsAllocationVersion = 1;
        public static void Xml(Replay replay, XmlTextWriter xml)
        {
            // An excluded replay writes nothing at all, so a championship's Replays element lists
            // only included races.
            if (replay.Excluded)
            {
                return;
            }
            xml.WriteStartElement("Replay");
            xml.WriteStartAttribute("Name");
            xml.WriteString(replay.FriendlyName);
            xml.WriteEndAttribute();
            xml.WriteStartElement("ImmediateStart");
            xml.WriteString(replay.ImmediateStart.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Rules");
            xml.WriteString(replay.Rules.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Flags");
            xml.WriteString(replay.Flags.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Laps");
            xml.WriteString(replay.Laps.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Skill");
            xml.WriteString(replay.Skill.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Wind");
            xml.WriteString(replay.Wind.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("NumPlayers");
            xml.WriteString(replay.NumPlayers.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("LFSVersion");
            xml.WriteString(replay.LFSVersion);
            xml.WriteEndElement();
            xml.WriteStartElement("ShortTrackName");
            xml.WriteString(replay.ShortTrackName);
            xml.WriteEndElement();
            xml.WriteStartElement("StartTime");
            xml.WriteString(replay.StartTime.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("TrackName");
            xml.WriteString(replay.TrackName);
            xml.WriteEndElement();
            xml.WriteStartElement("FullTrackName");
            xml.WriteString(TrackManager.GetTrackName(replay.TrackName, replay.Config, replay.Reversed));
            xml.WriteEndElement();
            xml.WriteStartElement("Config");
            xml.WriteString(replay.Config.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Reversed");
            xml.WriteString(replay.Reversed.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Weather");
            xml.WriteString(replay.Weather.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("NumFinished");
            xml.WriteString(replay.NumFinished.ToString());
            xml.WriteEndElement();
            xml.WriteStartElement("Drivers");
            // i counts only drivers that are written. FinalPosition therefore runs 1..n with no
            // gaps where excluded drivers were skipped.
            int i = 1;
            int leaderTimeMS = 0;
            int leaderLapsDone = 0;
            string timeString;
            foreach(var driver in replay.Results)
            {
                if (driver.Excluded)
                {
                    continue;
                }
                timeString = string.Empty;
                // Zero marks "no leader yet". The first non-excluded driver becomes the reference.
                // If that driver's overall time is 0 ms, the next driver is taken as leader too.
                if (leaderTimeMS == 0)
                {
                    leaderTimeMS = driver.OverallTime.TotalMilliseconds;
                    leaderLapsDone = driver.LapsDone;
                    timeString = driver.OverallTime.ToString();
                }
                else
                {
                    // Drivers a lap or more down show the lap deficit. For example, leader on 5
                    // laps and driver on 3 gives "+2 laps". Otherwise the time gap is shown. For
                    // example, 612345 ms against 600000 ms gives "+" followed by Time(12345).
                    if (driver.LapsDone < leaderLapsDone)
                    {
                        timeString = string.Format("+{0} laps", leaderLapsDone - driver.LapsDone);
                    }
                    else
                    {
                        timeString = string.Format("+{0}", new Time(driver.OverallTime.TotalMilliseconds - leaderTimeMS).ToString());
                    }
                }
                xml.WriteStartElement("Driver");
                xml.WriteStartElement("FinalPosition");
                xml.WriteString(i.ToString());
                xml.WriteEndElement();
                i++;
                xml.WriteStartElement("PlayerName");
                xml.WriteString(driver.PlayerName);
                xml.WriteEndElement();
                xml.WriteStartElement("NumberPlate");
                xml.WriteString(driver.NumberPlate);
                xml.WriteEndElement();
                xml.WriteStartElement("Car");
                xml.WriteStartAttribute("ShortName");
                xml.WriteString(driver.ShortCarName);
                xml.WriteEndAttribute();
                xml.WriteString(CarManager.GetCar(driver.ShortCarName).Name);
                xml.WriteEndElement();
                xml.WriteStartElement("LFSUserName");
                xml.WriteString(driver.LFSUserName);
                xml.WriteEndElement();
                // A null or empty team is written as "(None)", so every Driver has a TeamName
                // element.
                if (string.IsNullOrEmpty(TeamManager.GetDriversTeam(driver.PlayerName)))
                {
                    xml.WriteStartElement("TeamName");
                    xml.WriteString("(None)");
                    xml.WriteEndElement();
                }
                else
                {
                    xml.WriteStartElement("TeamName");
                    xml.WriteString(TeamManager.GetDriversTeam(driver.PlayerName));
                    xml.WriteEndElement();
                }
                xml.WriteStartElement("LapsDone");
                xml.WriteString(driver.LapsDone.ToString());
                xml.WriteEndElement();
                xml.WriteStartElement("PlayerFlags");
                xml.WriteString(driver.PlayerFlags.ToString());
                xml.WriteEndElement();
                xml.WriteStartElement("ConfirmFlags");
                xml.WriteString(driver.ConfirmFlags.ToString());
                xml.WriteEndElement();
                xml.WriteStartElement("NumberOfStops");
                xml.WriteString(driver.NumberOfStops.ToString());
                xml.WriteEndElement();
                xml.WriteStartElement("PenaltySeconds");
                xml.WriteString(driver.PenaltySeconds.ToString());
                xml.WriteEndElement();
                // The attributes hold the time's parts and total. The element text holds the
                // leader-relative string built above, so only the leader's text is an absolute
                // time.
                xml.WriteStartElement("RaceTime");
                xml.WriteStartAttribute("Hours");
                xml.WriteString(driver.OverallTime.Hours.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("Minutes");
                xml.WriteString(driver.OverallTime.Minutes.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("Seconds");
                xml.WriteString(driver.OverallTime.Seconds.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("Milliseconds");
                xml.WriteString(driver.OverallTime.Milliseconds.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("TotalMilliseconds");
                xml.WriteString(driver.OverallTime.TotalMilliseconds.ToString());
                xml.WriteEndAttribute();
                xml.WriteString(timeString);
                xml.WriteEndElement();
                xml.WriteStartElement("BestLapTime");
                xml.WriteStartAttribute("Hours");
                xml.WriteString(driver.BestLapTime.Hours.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("Minutes");
                xml.WriteString(driver.BestLapTime.Minutes.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("Seconds");
                xml.WriteString(driver.BestLapTime.Seconds.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("Milliseconds");
                xml.WriteString(driver.BestLapTime.Milliseconds.ToString());
                xml.WriteEndAttribute();
                xml.WriteStartAttribute("TotalMilliseconds");
                xml.WriteString(driver.BestLapTime.TotalMilliseconds.ToString());
                xml.WriteEndAttribute();
                xml.WriteString(driver.BestLapTime.ToString());
                xml.WriteEndElement();
                xml.WriteStartElement("StartPosition");
                xml.WriteString(driver.StartPosition.ToString());
                xml.WriteEndElement();
                xml.WriteStartElement("HandicapMass");
                xml.WriteString(driver.HandicapMass.ToString());
                xml.WriteEndElement();
                xml.WriteStartElement("IntakeRestriction");
                xml.WriteString(driver.IntakeRestriction.ToString());
                xml.WriteEndElement();
                xml.WriteEndElement();
            }//next:driver
            xml.WriteEndElement();
            xml.WriteEndElement();
        }

        public static void Xml(Championship champ, string xmlFile)
        {
            using (XmlTextWriter xml = new XmlTextWriter(xmlFile, Encoding.Unicode))
            {
                xml.Formatting = Formatting.Indented;
                xml.Indentation = 4;
                xml.Namespaces = false;
                xml.WriteStartDocument();
                xml.WriteStartElement(Program.Name);
                xml.WriteStartAttribute("Version");
                xml.WriteString(Version.ToString());
                xml.WriteEndAttribute();

                xml.WriteStartElement("DriversChampionship");
                xml.WriteStartAttribute("Name");
                xml.WriteString(champ.FriendlyName);
                xml.WriteEndAttribute();
                int driverPosition = 1;
                // Positions follow the order CalculatePointsWithAdjustments returns. Ties still
                // get distinct consecutive numbers.
                foreach (Point driver in champ.CalculatePointsWithAdjustments())
                {
                    xml.WriteStartElement("Result");
                    xml.WriteStartAttribute("Position");
                    xml.WriteString(driverPosition.ToString());
                    xml.WriteEndAttribute();
                    xml.WriteStartAttribute("Name");
                    xml.WriteString(driver.Name);
                    xml.WriteEndAttribute();
                    if (string.IsNullOrEmpty(TeamManager.GetDriversTeam(driver.Name)))
                    {
                        xml.WriteStartAttribute("Team");
                        xml.WriteString("(None)");
                        xml.WriteEndAttribute();
                    }
                    else
                    {
                        xml.WriteStartAttribute("Team");
                        xml.WriteString(TeamManager.GetDriversTeam(driver.Name));
                        xml.WriteEndAttribute();
                    }
                    xml.WriteStartAttribute("Points");
                    xml.WriteString(driver.Allocation.ToString());
                    xml.WriteEndAttribute();
                    xml.WriteEndElement();
                    driverPosition++;
                }
                xml.WriteEndElement();

                xml.WriteStartElement("TeamsChampionship");
                xml.WriteStartAttribute("Name");
                xml.WriteString(champ.FriendlyName);
                xml.WriteEndAttribute();
                // Counter reused for team positions, restarting at 1.
                driverPosition = 1;
                foreach (Point team in champ.CaculateTeamPointsWithAdjustments())
                {
                    xml.WriteStartElement("Result");
                    xml.WriteStartAttribute("Position");
                    xml.WriteString(driverPosition.ToString());
                    xml.WriteEndAttribute();
                    xml.WriteStartAttribute("Name");
                    xml.WriteString(team.Name);
                    xml.WriteEndAttribute();
                    xml.WriteStartAttribute("Points");
                    xml.WriteString(team.Allocation.ToString());
                    xml.WriteEndAttribute();
                    xml.WriteEndElement();
                    driverPosition++;
                }
                xml.WriteEndElement();

                xml.WriteStartElement("Replays");
                // Each replay is written through the shared-writer overload, so excluded replays
                // and drivers are left out here as well.
                foreach (Replay replay in champ.Replays)
                {
                    Xml(replay, xml);
                }
                xml.WriteEndElement();

                xml.WriteEndElement();
                xml.WriteEndDocument();
                // Flushes before the using block disposes the writer.
                xml.Flush();
            }
        }

        public static void Html(Championship championship, string htmlFile)
        {
            // The intermediate XML goes next to the executable, named after the target file. For
            // example, results.html uses TEMP_results.xml.
            string tempFile = Path.Combine(Program.StartupPath, string.Format("TEMP_{0}.xml", Path.GetFileNameWithoutExtension(htmlFile)));
            // Written before the try, so only the stylesheet load and transform are covered by the
            // cleanup below.
            Xml(championship, tempFile);
            try
            {
                XslCompiledTransform transformer = new XslCompiledTransform();
                transformer.Load(Program.XslFile);
                transformer.Transform(tempFile, htmlFile);
            }
            finally
            {
                // Removes the temporary XML even when loading or running the stylesheet throws.
                if (File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
        }

        public static void CSV(Championship championship, string exportFile)
        {
            using (TextWriter tw = new StreamWriter(exportFile))
            {
                int i = 1;
                foreach (Point driver in championship.CalculatePointsWithAdjustments())
                {
                    // Columns are position, name, points and team. An empty team yields a trailing
                    // empty field. No header row is written.
                    tw.WriteLine("{0},{1},{2},{3}", i, driver.Name, driver.Allocation, TeamManager.GetDriversTeam(driver.Name));
                    i++;
                }//next:driver
            }
        }

        public static void CSV(Replay replay, string exportFile)
        {
            using (TextWriter tw = new StreamWriter(exportFile))
            {

                // Every result is written here, excluded drivers included. There is no position
                // column, and times are total milliseconds. There are 14 columns in the order of
                // the arguments.
                foreach (var driver in replay.Results)
                {
                    tw.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13}"
                        , driver.PlayerName
                        , driver.NumberPlate
                        , driver.ShortCarName
                        , driver.LFSUserName
                        , driver.LapsDone
                        , driver.PlayerFlags
                        , driver.ConfirmFlags
                        , driver.NumberOfStops
                        , driver.PenaltySeconds
                        , driver.BestLapTime.TotalMilliseconds
                        , driver.OverallTime.TotalMilliseconds
                        , driver.StartPosition
                        , driver.HandicapMass
                        , driver.IntakeRestriction);
                }//next:driver
            }
        }

        public static void UBB(Replay replay, string exportFile)
        {
            using (TextWriter tw = new StreamWriter(exportFile))
            {
                UBB(replay, tw);
            }
        }
        public static void UBB(Replay replay, TextWriter tw)
        {
            // Argument 3, Environment.NewLine, comes first in the output, so each replay block
            // starts with a blank line when several are written in sequence.
            tw.WriteLine("{3}Track: {0} {1} {2}", replay.TrackName, TrackManager.GetTrackName(replay.TrackName, replay.Config, replay.Reversed), Championship.GetRevText(replay), Environment.NewLine);
            tw.WriteLine("Laps: {0}", replay.Laps);
            tw.WriteLine("Drivers: {0} / {1}", replay.NumFinished, replay.NumPlayers);
            tw.WriteLine("[code]");

            int leaderTimeMS = 0;
            int leaderLapsDone = 0;
            int driverIndex = 0;
            int position = 1;
            string timeString;
            // Unlike the XML export, this loop does not check Excluded. Positions count every
            // result in array order.
            while (driverIndex < replay.Results.Length)
            {
                timeString = string.Empty;
                // Same leader-relative timing as the XML export. A zero leader time moves the
                // reference to the next driver.
                if (leaderTimeMS == 0)
                {
                    leaderTimeMS = replay.Results[driverIndex].OverallTime.TotalMilliseconds;
                    leaderLapsDone = replay.Results[driverIndex].LapsDone;
                    timeString = replay.Results[driverIndex].OverallTime.ToString();
                }
                else
                {
                    if (replay.Results[driverIndex].LapsDone < leaderLapsDone)
                    {
                        timeString = string.Format("+{0} laps", leaderLapsDone - replay.Results[driverIndex].LapsDone);
                    }
                    else
                    {
                        timeString = string.Format("+{0}", new Time(replay.Results[driverIndex].OverallTime.TotalMilliseconds - leaderTimeMS).ToString());
                    }
                }
                // Fixed-width columns of 3, 25 and 5 line up inside [code]. PadRight only pads, so
                // a longer name or car pushes later columns right.
                tw.WriteLine("{0} {1} {2} {3}", position.ToString().PadRight(3), replay.Results[driverIndex].PlayerName.PadRight(25), replay.Results[driverIndex].ShortCarName.PadRight(5), timeString);
                driverIndex++;
                position++;
            }
            tw.WriteLine("[/code]");
        }

        public static void UBB(Championship championship, string exportFile)
        {
            using (TextWriter tw = new StreamWriter(exportFile))
            {
                tw.WriteLine("[b]{0}[/b]{1}", championship.FriendlyName, Environment.NewLine);
                tw.WriteLine("[list=1]");
                foreach (Point driver in championship.CalculatePointsWithAdjustments())
                {
                    tw.WriteLine("[*]{0} - {1}pts", driver.Name, driver.Allocation);
                }
                tw.WriteLine("[/list]");

                tw.WriteLine("[b]Teams Championship[/b]{0}", Environment.NewLine);
                tw.WriteLine("[list=1]");
                // Team standings in the order CaculateTeamPointsWithAdjustments returns, numbered
                // by the forum's [list=1].
                foreach (Point team in championship.CaculateTeamPointsWithAdjustments())
                {
                    tw.WriteLine("[*]{0} - {1}pts", team.Name, team.Allocation);
                }
                tw.WriteLine("[/list]");

                tw.WriteLine("[b]Race Results[/b]", Environment.NewLine);
                foreach (Replay replay in championship.Replays)
                {
                    UBB(replay, tw);
                }
            }
        }

        public static void ExportPointsAllocation(PointsAllocation pointsAllocation, string filename)
        {
            // Scalar settings are elements and the version and title are attributes.
            // ImportPointsAllocation reads these same names back.
            XElement xml =
                new XElement("PointsAllocation",
                    new XAttribute("Version", PointsAllocationVersion),
                    new XAttribute("Name", pointsAllocation.Title),
                    new XElement("FastestLap", pointsAllocation.FastestLap),
                    new XElement("HighestClimber", pointsAllocation.HighestClimber),
                    new XElement("OmitDisqualified", pointsAllocation.OmitDisqualified),
                    new XElement("PolePosition", pointsAllocation.PolePosition),
                    new XElement("Percent", pointsAllocation.Percent)
                );
            var points = new XElement("Points");
            // Points are written in order, so each Point's position in the file is its index when
            // imported.
            foreach (int point in pointsAllocation.Points)
            {
                points.Add(new XElement("Point", point));
            }

            xml.Add(points);
            xml.Save(filename);
        }

        public static PointsAllocation ImportPointsAllocation(string filename)
        {
            // Only the first PointsAllocation found in the document is used. Null is returned when
            // there is none.
            XDocument document = XDocument.Load(filename);
            var allocations =
                from pa in document.Descendants("PointsAllocation")
                select new
                {
                    // Name, FastestLap, HighestClimber, OmitDisqualified and PolePosition are
                    // required. A missing one fails with NullReferenceException when its Value is
                    // read.
                    Title = pa.Attribute("Name").Value,
                    FastestLap = pa.Element("FastestLap"),
                    HighestClimber = pa.Element("HighestClimber"),
                    OmitDisqualified = pa.Element("OmitDisqualified"),
                    PolePosition = pa.Element("PolePosition"),
                    Percent = pa.Element("Percent"),
                    Points = pa.Elements("Points")
                };

            foreach (var loadedAllocation in allocations)
            {
                PointsAllocation pointsAllocation = new PointsAllocation(loadedAllocation.Title);
                pointsAllocation.FastestLap = XmlConvert.ToInt32(loadedAllocation.FastestLap.Value);
                pointsAllocation.HighestClimber = XmlConvert.ToInt32(loadedAllocation.HighestClimber.Value);
                pointsAllocation.OmitDisqualified = XmlConvert.ToBoolean(loadedAllocation.OmitDisqualified.Value);
                pointsAllocation.PolePosition = XmlConvert.ToInt32(loadedAllocation.PolePosition.Value);
                // Percent is optional. When it is absent, the value the PointsAllocation
                // constructor set is kept.
                if (loadedAllocation.Percent != null)
                {
                    pointsAllocation.Percent = XmlConvert.ToSingle(loadedAllocation.Percent.Value);
                }
                foreach (var points in loadedAllocation.Points)
                {
                    IEnumerable<int> loadedPoints =
                        from point in points.Descendants("Point")
                        select XmlConvert.ToInt32(point.Value);
                    // Values overwrite the existing Points slots from index 0 in file order. Slots
                    // past the last Point in the file keep their constructed values.
                    int index = 0;
                    foreach (int p in loadedPoints)
                    {
                        pointsAllocation.Points[index] = p;
                        index++;
                    }
                }
                return pointsAllocation;
            }
            return null;
        }
    }
}
