using System;
using System.IO;
using System.Collections.Generic;

namespace LFSPoints.Championships
{
    public enum CalcuationType
    {
        Adjustments = 0,
        None = 1
    }
    public enum ReplayType
    {
        Race = 0,
        Practice = 1,
        Qualifying = 2
    }
    public enum SpeedType
    {
        Mph,
        Kph
    }
    /// <summary>
    /// Holds a championship's replays, points allocations and driver and team adjustments. It works
    /// out standings and reads and writes them as a binary file. Updated tracks unsaved changes.
    /// </summary>
    public class Championship
    {
        private const string Header = "LFSPCF";
        private const int Version = 9;
        public const int MaxDrivers = 128;
        private List<Replay> replays = new List<Replay>();                                          // This list contains all the replays in a championship
        private List<PointsAllocation> pointAllocations = new List<PointsAllocation>();              // This list contains all the point allocations defined
        private Dictionary<string, int> driversPointAdjustments = new Dictionary<string, int>();    // This list contains the driver name and adjustments to the points for a driver
        private Dictionary<string, int> teamPointAdjustments = new Dictionary<string, int>();       // This list contains the team name and adjustments to the points for a team
        private bool updated;
        private string fileName;

        public Replay[] Replays
        {
            // Returns a copy of the list, so changing the array leaves the championship unchanged.
            // The Replay objects themselves are shared.
            get { return replays.ToArray(); }
        }
        public string FileName
        {
            get { return fileName; }
            set
            {
                if (fileName != value)
                {
                    // Changing the file name counts as an unsaved change. Setting the same name
                    // again does not.
                    updated = true;
                    fileName = value;
                }
            }
        }
        public bool Updated
        {
            get { return updated; }
            set { updated = value; }
        }
        public string FriendlyName
        {
            get
            {
                // Shown as "Untitled" until a file name is set.
                if (string.IsNullOrEmpty(this.fileName))
                    return "Untitled";
                return Path.GetFileNameWithoutExtension(this.fileName);
            }
        }

        public Championship()
        {
        }
        public Championship(string filename)
        {
            Load(filename);
        }
        public void AddPointsAllocation(PointsAllocation pointsAllocation)
        {
            foreach (PointsAllocation pa in this.pointAllocations)
            {
                // Titles must be unique. GetPointsAllocation returns the first match, so a second
                // allocation with the same title would never be used.
                if (pa.Title == pointsAllocation.Title)
                    throw new ChampionshipException(string.Format("A points allocation with the name '{0}' already exists.", pointsAllocation.Title));
            }

            this.pointAllocations.Add(pointsAllocation);
        }
        public void RemovePointsAllocation(string title)
        {
            for (int i = 0; i < this.pointAllocations.Count; i++)
            {
                if (this.pointAllocations[i].Title == title)
                {
                    // Removes only the first match. AddPointsAllocation keeps titles unique.
                    this.pointAllocations.RemoveAt(i);
                    return;
                }
            }
        }
        public bool PointsAllocationExists(string name)
        {
            foreach (PointsAllocation pa in this.pointAllocations)
            {
                if (pa.Title == name)
                    return true;
            }
            return false;
        }
        public PointsAllocation[] PointAllocations
        {
            get
            {
                return this.pointAllocations.ToArray();
            }
        }
        public bool AddReplay(string filename)
        {
            return this.AddReplay(new Replay(filename));
        }
        public bool AddReplay(Replay newReplay)
        {
            // Firsly, see if it exists
            foreach (Replay replay in this.replays)
            {
                // Replays are told apart by file name only. A second replay with the same file
                // name is refused and false is returned.
                if (replay.FileName == newReplay.FileName)
                    return false;
            }

            // Add the replay
            this.replays.Add(newReplay);
            this.updated = true;

            return true;
        }
        public void RemoveReplay(int index)
        {
            // An index outside the list throws from the indexer before anything is removed.
            this.RemoveReplay(this.replays[index]);
        }
        public void RemoveReplay(Replay replay)
        {
            this.RemoveReplay(replay.FileName);
        }
        public void RemoveReplay(string filename)
        {
            for (int i = 0; i < this.replays.Count; i++)
            {
                // Removes only the first match. AddReplay keeps file names unique.
                if (this.replays[i].FileName == filename)
                {
                    this.replays.RemoveAt(i);
                    this.updated = true;
                    return;
                }
            }
        }
        public void RemoveResult(Replay replay, Result result)
        {
            this.updated = true;
            replay.RemoveResult(result);
        }
        public PointsCollection CalculatePointsWithAdjustments()
        {
            // Calculate the points without adjustments
            Dictionary<string, int> unsortedPoints = this.CalculatePoints();

            // And now apply the point adjustments before sorting
            ApplyAdjustments(unsortedPoints, this.driversPointAdjustments);

            return this.SortPoints(unsortedPoints);
        }
        public PointsCollection CalculatePointsWithoutAdjustments()
        {
            return this.SortPoints(this.CalculatePoints());
        }

        public PointsAllocation GetPointsAllocation(string name)
        {
            foreach (PointsAllocation pa in this.pointAllocations)
            {
                if (pa.Title == name)
                    return pa;
            }
            return null;
        }

        /// <summary>
        /// Totals each driver's points over every non-excluded replay with at least one finisher,
        /// before any adjustment.
        /// </summary>
        private Dictionary<string, int> CalculatePoints()
        {
            // First we need an unsorted dictionary with the names of all the drivers and the point awarded
            Dictionary<string, int> unsortedPoints = new Dictionary<string, int>();

            // Loop over each replay
            foreach (Replay replay in this.replays)
            {
                // If this replay has not been completed, or is excluded, skip it
                if (replay.NumFinished == 0 || replay.Excluded)
                    continue;

                // Declare variables specific to this replay
                string playerNameFastestDriver = null;
                string playerNameHighestClimber = null;
                int positionsClimbedHighestClimber = 0;
                Time fastestTimeReplay = new Time();
                List<string> playerNamesPoleDrivers = new List<string>();
                PointsAllocation pa = null;

                // Loop over every result in the replay
                for (int replayPosition = 0; replayPosition < replay.Results.Length; replayPosition++)
                {
                    Result replayResult = replay.Results[replayPosition];

                    if (replayResult.Excluded)
                        continue;

                    // Get the points allocation for this replay
                    pa = this.GetPointsAllocation(replay.PointsAllocationTitle);

                    if (pa == null)
                        throw new ChampionshipException("There was no points allocation found for the replay");

                    // Only results that pass here get points or can take the pole, fastest lap and
                    // climber bonuses, since those checks come after this continue.
                    if (!ResultScores(replay, replayResult, replayPosition, pa))
                        continue;
                    
                    // Add the points to the player, making an entry in the dictionary if ther ewasn't one
                    if (unsortedPoints.ContainsKey(replayResult.PlayerName))
                        unsortedPoints[replayResult.PlayerName] += pa.Points[replayPosition];
                    else
                        unsortedPoints.Add(replayResult.PlayerName, pa.Points[replayPosition]);

                    // Check for pole position
                    if (pa.PolePosition != 0 && replayResult.StartPosition == 1)
                        playerNamesPoleDrivers.Add(replayResult.PlayerName);

                    // Now check for fastest lap
                    if (pa.FastestLap != 0)
                    {
                        // IsZero marks that no time has been taken yet. The strict less-than means
                        // the earlier result keeps the fastest lap on equal times.
                        if (fastestTimeReplay.IsZero || (replayResult.BestLapTime.TotalMilliseconds < fastestTimeReplay.TotalMilliseconds))
                        {
                            fastestTimeReplay = replayResult.BestLapTime;
                            playerNameFastestDriver = replayResult.PlayerName;
                        }
                    }

                    // Check to see if the driver was the highest finisher
                    if ((replayResult.StartPosition != 0) && (pa.HighestClimber != 0))
                    {
                        // Starts from zero and needs strictly more places, so nobody gets the
                        // bonus when no one gained places, and ties go to the earlier result.
                        if (replayResult.PositionsClimbed > positionsClimbedHighestClimber)
                        {
                            positionsClimbedHighestClimber = replayResult.PositionsClimbed;
                            playerNameHighestClimber = replayResult.PlayerName;
                        }
                    }
                }

                // No result was scored, so there are no extra points to add
                if (pa == null)
                    continue;

                // Now we need to add all the extra points for pole position, fastest lap, etc
                foreach (string name in playerNamesPoleDrivers)
                {
                    // Bonuses are added once per replay, after all positions are counted, and only
                    // to names already holding points.
                    if ((pa.PolePosition != 0) && (!string.IsNullOrEmpty(name)) && (unsortedPoints.ContainsKey(name)))
                        unsortedPoints[name] += pa.PolePosition;
                }
                if ((pa.FastestLap != 0) && (!string.IsNullOrEmpty(playerNameFastestDriver)) && unsortedPoints.ContainsKey(playerNameFastestDriver))
                    unsortedPoints[playerNameFastestDriver] += pa.FastestLap;
                if ((pa.HighestClimber != 0) && (!string.IsNullOrEmpty(playerNameHighestClimber)) && unsortedPoints.ContainsKey(playerNameHighestClimber))
                    unsortedPoints[playerNameHighestClimber] += pa.HighestClimber;
            }

            return unsortedPoints;
        }
        /// <summary>
        /// Gets whether a result at a position of its replay scores under a points allocation: enough of the replay
        /// was done, and it was not disqualified where those are omitted.
        /// </summary>
        public static bool ResultScores(Replay replay, Result result, int replayPosition, PointsAllocation pa)
        {
            if (replay.GetPercentageComplete(result) < pa.Percent)
                return false;

            // Check to see if DQ's have to be exlucded
            return !(pa.Points[replayPosition] != 0 && pa.OmitDisqualified && ((result.ConfirmFlags & Flags.ConfirmFlags.Disqualified) != 0));
        }
        private static void ApplyAdjustments(Dictionary<string, int> points, Dictionary<string, int> adjustments)
        {
            foreach (KeyValuePair<string, int> pair in adjustments)
            {
                // Adjustments for names with no calculated points are dropped, not added as new
                // entries.
                if (points.ContainsKey(pair.Key))
                    points[pair.Key] += pair.Value;
            }
        }
        private PointsCollection SortPoints(Dictionary<string, int> points)
        {
            PointsCollection sortedPoints = new PointsCollection();
            foreach (KeyValuePair<string, int> pair in points)
                sortedPoints.Add(new Point(pair.Key, pair.Value));
            sortedPoints.Sort();

            return sortedPoints;
        }
        public PointsCollection CalculateTeamPointsWithoutAdjustments()
        {
            // Only team adjustments are left out. The driver totals fed in already include driver
            // adjustments.
            return this.SortPoints(this.CalculateTeamPoints(this.CalculatePointsWithAdjustments()));
        }
        public PointsCollection CalculateTeamPointsWithoutAdjustments(PointsCollection driverPoints)
        {
            return this.SortPoints(this.CalculateTeamPoints(driverPoints));
        }
        private Dictionary<string, int> CalculateTeamPoints(PointsCollection driverPoints)
        {
            Dictionary<string, int> teamPoints = new Dictionary<string, int>();

            foreach (Point driverPoint in driverPoints)
            {
                // A driver listed in several teams adds their full total to each of those teams.
                foreach (string teamName in TeamManager.GetTeamNames())
                {
                    if (TeamManager.DriverExistsInTeam(teamName, driverPoint.Name))
                    {
                        if (teamPoints.ContainsKey(teamName))
                            teamPoints[teamName] += driverPoint.Allocation;
                        else
                            teamPoints.Add(teamName, driverPoint.Allocation);
                    }
                }
            }

            return teamPoints;
        }
        public PointsCollection CaculateTeamPointsWithAdjustments()
        {
            return this.CaculateTeamPointsWithAdjustments(this.CalculatePointsWithAdjustments());
        }
        public PointsCollection CaculateTeamPointsWithAdjustments(PointsCollection driverPoints)
        {
            Dictionary<string, int> unsortedPoints = this.CalculateTeamPoints(driverPoints);

            // And now apply the team point adjustments before sorting
            ApplyAdjustments(unsortedPoints, this.teamPointAdjustments);

            return this.SortPoints(unsortedPoints);
        }
        public int GetTeamPointsAdjustment(string teamName)
        {
            if (this.teamPointAdjustments.ContainsKey(teamName))
                return this.teamPointAdjustments[teamName];
            return 0;
        }
        public void AddTeamPointsAdjustment(string teamName, int adjustment)
        {
            if (this.teamPointAdjustments.ContainsKey(teamName))
            {
                // Zero removes the entry, so the dictionary only ever holds non-zero adjustments.
                // Updated is set even when nothing changed.
                if (adjustment == 0)
                    this.teamPointAdjustments.Remove(teamName);
                else
                    this.teamPointAdjustments[teamName] = adjustment;
            }
            else
            {
                if (adjustment != 0)
                    this.teamPointAdjustments.Add(teamName, adjustment);
            }
            this.updated = true;
        }
        public int CalculateSingleTeamsPoint(string teamName)
        {
            // Driver adjustments are included in this total, team adjustments are not.
            PointsCollection teamPoints = this.CalculateTeamPointsWithoutAdjustments(this.CalculatePointsWithAdjustments());
            foreach (Point point in teamPoints)
            {
                if (point.Name == teamName)
                    return point.Allocation;
            }
            return 0;
        }
        public int CalculateSingleDriversPoints(string driverName)
        {
            // Driver adjustments are not included in this total.
            PointsCollection driverPoints = this.CalculatePointsWithoutAdjustments();
            foreach (Point point in driverPoints)
            {
                if (point.Name == driverName)
                    return point.Allocation;
            }
            return 0;
        }
        public int GetDriverPointsAdjustment(string driverName)
        {
            if (this.driversPointAdjustments.ContainsKey(driverName))
                return this.driversPointAdjustments[driverName];
            return 0;
        }
        public void AddDriverPointsAdjustment(string driverName, int adjustment)
        {
            if (this.driversPointAdjustments.ContainsKey(driverName))
            {
                // Same rule as for teams: zero removes the entry, and Updated is set regardless.
                if (adjustment == 0)
                    this.driversPointAdjustments.Remove(driverName);
                else
                    this.driversPointAdjustments[driverName] = adjustment;
            }
            else
            {
                if (adjustment != 0)
                    this.driversPointAdjustments.Add(driverName, adjustment);
            }
            this.updated = true;
        }
        public void RenameDriver(string oldDriverName, string newDriverName)
        {
            // Loop over the replays
            foreach (Replay replay in this.replays)
            {
                // Loop over the results
                foreach (Result result in replay.Results)
                {
                    if (result.PlayerName == oldDriverName)
                    {
                        result.PlayerName = newDriverName;
                        this.updated = true;
                    }
                }
            }
        }
        public bool DriverExistsInChampionship(string driverName)
        {
            // Loop over the replays
            foreach (Replay replay in this.replays)
            {
                // Loop over the results
                foreach (Result result in replay.Results)
                {
                    if (result.PlayerName == driverName)
                        return true;
                }
            }
            return false;
        }
        public bool ReplayExistsInChampionship(string replayName)
        {
            // Loop over the replays
            foreach (Replay replay in this.replays)
            {
                // Check the friendly name, and then the file name
                if (!string.IsNullOrEmpty(replay.FriendlyName))
                {
                    if (replay.FriendlyName == replayName)
                        return true;
                }
                else if (Path.GetFileNameWithoutExtension(replay.FileName) == replayName)
                {
                    return true;
                }
            }
            return false;
        }

        // File I/O
        public void Save(string fileName)
        {
            // The order and types of these fields are the file format. LoadCurrentVersion reads
            // the same fields in the same order, and Load tells formats apart only by Version. A
            // change here needs the matching change there. FileMode.Create overwrites an existing
            // file.
            using (FileStream fs = File.Open(fileName, FileMode.Create))
            {
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    // Write the chamionship header and version number
                    bw.Write(Header);
                    bw.Write(Version);

                    // Write the points allocations
                    bw.Write(this.pointAllocations.Count);
                    foreach (PointsAllocation pa in this.pointAllocations)
                    {
                        bw.Write(pa.FastestLap);
                        bw.Write(pa.HighestClimber);
                        bw.Write(pa.OmitDisqualified);
                        bw.Write(pa.PolePosition);
                        bw.Write(pa.Percent);
                        bw.Write(pa.Title);
                        bw.Write(pa.Points.Length);
                        foreach (int point in pa.Points)
                            bw.Write(point);
                    }

                    // Write the drivers points adjustments
                    bw.Write(this.driversPointAdjustments.Count);
                    foreach (KeyValuePair<string, int> pair in this.driversPointAdjustments)
                    {
                        bw.Write(pair.Key);
                        bw.Write(pair.Value);
                    }

                    // Write all the replays
                    bw.Write(this.replays.Count);
                    foreach (Replay replay in this.replays)
                    {
                        bw.Write(replay.Config);
                        // Eight zero bytes kept only as a placeholder. LoadCurrentVersion reads
                        // and drops them, so both sides must keep them or every later field
                        // shifts.
                        bw.Write((long)0);
                        bw.Write(replay.FileName);
                        bw.Write((int)replay.Flags);
                        bw.Write(replay.ImmediateStart ? (byte)1 : (byte)0);
                        bw.Write(replay.LapsByte);
                        bw.Write(replay.LFSVersion);
                        bw.Write(replay.NumFinished);
                        bw.Write(replay.NumPlayers);
                        bw.Write(replay.Reversed ? (byte)1 : (byte)0);
                        bw.Write(replay.Rules);
                        bw.Write(replay.ShortTrackName);
                        bw.Write((byte)replay.Skill);
                        bw.Write(replay.StartTime.Ticks);
                        bw.Write(replay.TrackName);
                        bw.Write((byte)replay.Weather);
                        bw.Write((byte)replay.Wind);
                        bw.Write(replay.Excluded);
                        bw.Write(replay.Name);
                        bw.Write(replay.PointsAllocationTitle);
                        bw.Write(replay.Results.Length);
                        foreach (Result result in replay.Results)
                        {
                            bw.Write(result.BestLapTime.TotalMilliseconds);
                            bw.Write((byte)result.ConfirmFlags);
                            bw.Write(result.FinalPosition);
                            bw.Write(result.HandicapMass);
                            bw.Write(result.IntakeRestriction);
                            bw.Write(result.LapsDone);
                            bw.Write(result.LFSUserName);
                            bw.Write(result.NumberOfStops);
                            bw.Write(result.NumberPlate);
                            bw.Write(result.OverallTime.TotalMilliseconds);
                            bw.Write(result.PenaltySeconds);
                            bw.Write((short)result.PlayerFlags);
                            bw.Write(result.PlayerName);
                            bw.Write(result.ShortCarName);
                            bw.Write(result.StartPosition);
                            bw.Write(result.Excluded);
                        }
                    }

                    // Write the team points adjustments last, where files written before them simply end
                    bw.Write(this.teamPointAdjustments.Count);
                    foreach (KeyValuePair<string, int> pair in this.teamPointAdjustments)
                    {
                        bw.Write(pair.Key);
                        bw.Write(pair.Value);
                    }

                    // Set on the field, not through FileName, so saving doesn't mark the
                    // championship as changed again.
                    this.updated = false;
                    this.fileName = fileName;
                }
            }
        }

        public void Load(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // Read and validate the header
                    if (br.ReadString() != Header)
                        throw new ChampionshipException("Incorrect header found in championship file");

                    // Read the version, checkout which way we can go from here
                    int version = br.ReadInt32();
                    // Only the exact current version loads. Any other number throws, with no
                    // conversion of older files.
                    if (version == Version)
                        this.LoadCurrentVersion(br, fileName);
                    else
                        throw new ChampionshipException("Incorrect version found in championship file");
                }
            }
        }

        private void LoadCurrentVersion(BinaryReader br, string fileName)
        {
            // Read the points allocations
            int pointAllocationCount = br.ReadInt32();
            // Cleared first so loading into an existing object doesn't keep the old allocations.
            this.pointAllocations.Clear();
            for (int i = 0; i < pointAllocationCount; i++)
            {
                PointsAllocation newAllocation = new PointsAllocation();
                newAllocation.FastestLap = br.ReadInt32();
                newAllocation.HighestClimber = br.ReadInt32();
                newAllocation.OmitDisqualified = br.ReadBoolean();
                newAllocation.PolePosition = br.ReadInt32();
                newAllocation.Percent = br.ReadSingle();
                newAllocation.Title = br.ReadString();
                int pointsCount = br.ReadInt32();
                for (int p = 0; p < pointsCount; p++)
                    newAllocation.Points[p] = br.ReadInt32();
                this.pointAllocations.Add(newAllocation);
            }

            // Read the points adjustments
            this.driversPointAdjustments.Clear();
            int adjustmentCount = br.ReadInt32();
            for (int i = 0; i < adjustmentCount; i++)
            {
                string key = br.ReadString();
                int value = br.ReadInt32();
                // Add throws on a repeated name. Files written by Save come from a dictionary, so
                // their names are unique.
                this.driversPointAdjustments.Add(key, value);
            }

            // Read all the replays
            int replayCount = br.ReadInt32();
            for (int i = 0; i < replayCount; i++)
            {
                Replay replay = new Replay();
                replay.Config = br.ReadByte();
                br.ReadInt64();
                replay.FileName = br.ReadString();
                replay.Flags = (Flags.HostFlags)br.ReadInt32();
                // Only a byte of exactly 1 reads as true, matching the 1 or 0 that Save writes.
                replay.ImmediateStart = br.ReadByte() == 1 ? true : false;
                replay.LapsByte = br.ReadByte();
                replay.LFSVersion = br.ReadString();
                replay.NumFinished = br.ReadByte();
                replay.NumPlayers = br.ReadByte();
                replay.Reversed = br.ReadByte() == 1 ? true : false;
                replay.Rules = br.ReadInt32();
                replay.ShortTrackName = br.ReadString();
                replay.Skill = (Flags.SkillTypes)br.ReadByte();
                // Only the ticks round-trip, so the DateTime Kind is not kept.
                replay.StartTime = new DateTime(br.ReadInt64());
                replay.TrackName = br.ReadString();
                replay.Weather = (Flags.WeatheTypes)br.ReadByte();
                replay.Wind = (Flags.WindTypes)br.ReadByte();
                replay.Excluded = br.ReadBoolean();
                replay.Name = br.ReadString();
                replay.PointsAllocationTitle = br.ReadString();
                int resultCount = br.ReadInt32();
                for (int a = 0; a < resultCount; a++)
                {
                    Result result = new Result();
                    result.BestLapTime = new Time(br.ReadInt32());
                    result.ConfirmFlags = (Flags.ConfirmFlags)br.ReadByte();
                    result.FinalPosition = br.ReadInt32();
                    result.HandicapMass = br.ReadByte();
                    result.IntakeRestriction = br.ReadByte();
                    result.LapsDone = br.ReadInt16();
                    result.LFSUserName = br.ReadString();
                    result.NumberOfStops = br.ReadByte();
                    result.NumberPlate = br.ReadString();
                    result.OverallTime = new Time(br.ReadInt32());
                    result.PenaltySeconds = br.ReadInt16();
                    result.PlayerFlags = (Flags.PlayerFlags)br.ReadInt16();
                    result.PlayerName = br.ReadString();
                    result.ShortCarName = br.ReadString();
                    result.StartPosition = br.ReadByte();
                    result.Excluded = br.ReadBoolean();

                    replay.AddResult(result);
                }

                if (!this.replays.Contains(replay))
                    this.replays.Add(replay);
            }

            // Read the team points adjustments, which files written before them don't hold
            this.teamPointAdjustments.Clear();
            // A stream that ends here counts as zero team adjustments. Anything appended to the
            // format later would need the same end-of-stream test to keep such files loading.
            int teamAdjustmentCount = br.BaseStream.Position < br.BaseStream.Length ? br.ReadInt32() : 0;
            for (int i = 0; i < teamAdjustmentCount; i++)
            {
                string key = br.ReadString();
                int value = br.ReadInt32();
                this.teamPointAdjustments.Add(key, value);
            }

            this.updated = false;
            this.fileName = fileName;
        }

        public Replay CombineReplays(Replay[] replays)
        {
            // The first replay is changed in place and returned, and the others are left as they
            // are. An empty array throws.
            Replay combinedReplay = replays[0];

            // Go thru each of the other replays and add them to the result
            for (int i = 1; i < replays.Length; i++)
            {
                // Get all the results in the sub replay and add them to the overall race results
                foreach (Result result in replays[i].Results)
                {
                    combinedReplay.AddResult(result);
                }
                // Counts are summed: 8 and 6 finishers give 14.
                combinedReplay.NumFinished += replays[i].NumFinished;
                combinedReplay.NumPlayers += replays[i].NumPlayers;
            }

            combinedReplay.SortResults();
            return combinedReplay;
        }

        public static string GetPenaltyText(Result result)
        {
            // Checked in this order, so with several flags set, DidNotPit wins over DriveThrough
            // and DriveThrough over StopAndGo.
            if ((result.ConfirmFlags & Flags.ConfirmFlags.DidNotPit) == Flags.ConfirmFlags.DidNotPit)
                return "No Pit";
            else if ((result.ConfirmFlags & Flags.ConfirmFlags.DriveThrough) == Flags.ConfirmFlags.DriveThrough)
                return "Drive-Through";
            else if ((result.ConfirmFlags & Flags.ConfirmFlags.StopAndGo) == Flags.ConfirmFlags.StopAndGo)
                return "Stop & Go";
            else
                return "(None)";
        }
        public static string GetGridText(Result result)
        {
            // A start position of 0 means unknown. Qualifying results never show a grid slot.
            if (result.Type == ReplayType.Qualifying || result.StartPosition == 0)
                return "(Unknown)";
            else
                return result.StartPosition.ToString();
        }
        public static string GetRevText(Replay replay)
        {
            if (replay.Reversed)
                return "Reversed";
            else
                return string.Empty;
        }
        public static string GetPositionsClimbedText(Result result)
        {
            if (result.Type != ReplayType.Qualifying && result.StartPosition != 0)
            {
                // A value of 3 gives "(+3)", -2 gives "(-2)", and 0 gives an empty string.
                if (result.PositionsClimbed > 0)
                    return string.Format("(+{0})", result.PositionsClimbed);
                else if (result.PositionsClimbed < 0)
                    return string.Format("({0})", result.PositionsClimbed);
            }
            return string.Empty;
        }
        public static string GetPolePositionDriver(Replay replay)
        {
            string driverName = "Unknown";
            // Excluded results are included, and the last result that started first wins. Returns
            // "Unknown" when no result started first.
            foreach (Result result in replay.Results)
            {
                if (result.StartPosition == 1)
                    driverName = result.PlayerName;
            }
            return driverName;
        }
        public static string GetFastestLapDriver(Replay replay, PointsAllocation pa)
        {
            string driverName = string.Empty;
            Time fastestTimeReplay = new Time();
            Result[] results = replay.Results;

            for (int i = 0; i < results.Length; i++)
            {
                Result result = results[i];
                // Applies the same exclusion and scoring tests as CalculatePoints before comparing
                // times. Returns an empty string when no result qualifies.
                if (result.Excluded || !ResultScores(replay, result, i, pa))
                    continue;

                if (fastestTimeReplay.TotalMilliseconds == 0 || result.BestLapTime.TotalMilliseconds < fastestTimeReplay.TotalMilliseconds)
                {
                    fastestTimeReplay = result.BestLapTime;
                    driverName = result.PlayerName;
                }
            }

            return driverName;
        }
        public static string GetHighestClimberDriver(Replay replay, PointsAllocation pa)
        {
            int positionsClimbed = 0;
            string driverName = string.Empty;
            Result[] results = replay.Results;

            for (int i = 0; i < results.Length; i++)
            {
                Result result = results[i];
                // Uses the same tests and strict greater-than as CalculatePoints. Returns an empty
                // string when nobody gained places.
                if (!result.Excluded && ResultScores(replay, result, i, pa) && result.StartPosition != 0 && result.PositionsClimbed > positionsClimbed)
                {
                    positionsClimbed = result.PositionsClimbed;
                    driverName = result.PlayerName;
                }
            }

            return driverName;
        }
        public static string GetPoleDriver(Replay replay)
        {
            int polePosition = 0;
            string driverName = string.Empty;

            foreach (Result result in replay.Results)
            {
                if (!result.Excluded)
                {
                    // A start position of 0 never beats a known one. If no result has a known
                    // start position, the last non-excluded result is returned.
                    if ((polePosition == 0) || (result.StartPosition != 0 && result.StartPosition < polePosition))
                    {
                        polePosition = result.StartPosition;
                        driverName = result.PlayerName;
                    }
                }
            }

            return driverName;
        }
    }
}
