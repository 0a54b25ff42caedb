/*
 * Reads a multiplayer replay file's fixed-size binary header and per-player result records into a
 * Replay object that holds a list of Result entries. Parse fills the public fields from fixed byte
 * offsets and then reads one 80-byte record per finisher, linking each Result back to this replay
 * through AddResult. Derived properties such as Laps and Type decode the raw header values.
 * SortResults, GetPercentageComplete and AddQualifying then work on the shared results list after
 * parsing.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

using LFSPoints.Replays;

namespace LFSPoints.Championships
{
	/// <summary>
	/// Class that represents an LFSManager replay
	/// </summary>
	public class Replay
	{
		#region Private Fields
		
		private const string Header = "LFSMPR";
		private const int HeaderLength = 80;
		private const byte ReplayVersion = 88;
		
		private string shortTrackName;
		
		#endregion
		
		#region Public Fields
		
		public bool ImmediateStart;
		public Flags.SkillTypes Skill;
		public Flags.WindTypes Wind;
		public byte NumPlayers;
		public byte Config;
		public bool Reversed;
		public Flags.WeatheTypes Weather;
		public byte NumFinished;
		public byte LapsByte;
		public int Rules;
		public Flags.HostFlags Flags;
		public bool Excluded;
		
		public string LFSVersion;
		public string TrackName;
		public string FileName;
		public string Name = string.Empty;
		public string PointsAllocationTitle;
		
		public DateTime StartTime;
		public DateTime CreationDate;
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// An unset or never-parsed short track name is reported as an empty string rather than
		/// null.
		/// </summary>
		public string ShortTrackName
		{
			get {
				if (shortTrackName == null) {
					return string.Empty;
				}
				return shortTrackName;
			}
			set { shortTrackName = value; }
		}
		
		/// <summary>
		/// Name defaults to empty, so unless it is set, the file name without its extension is
		/// shown.
		/// </summary>
		public string FriendlyName
		{
			get {
				if (string.IsNullOrEmpty(Name)) {
					return Path.GetFileNameWithoutExtension(FileName);
				}
				return Name;
			}
		}
		
		/// <summary>
		/// The qualify rule bit takes precedence over the lap count, so a qualifying session is
		/// never reported as practice even when its laps decode to zero.
		/// </summary>
		public ReplayType Type
		{
			get {
				if (CheckFlag(RuleFlags.Qualify)) {
					return ReplayType.Qualifying;
				} else if (Laps == 0) {
					return ReplayType.Practice;
				}
				return ReplayType.Race;
			}
		}
		
		/// <summary>
		/// Worked examples: a LapsByte of 105 gives (105-100)*10+100 = 150 laps, 200 gives 200-190
		/// = 10 laps, and 50 or anything from 239 upward is returned unchanged.
		/// </summary>
		public int Laps
		{
			get {
				// LapsCount given by replay file is not extensive, this is a simple port of LFSManager code
				if (LapsByte >= 100 && LapsByte <= 190) {
					return (LapsByte - 100) * 10 + 100;
				} else if (LapsByte >= 191 && LapsByte <= 238) {
					return LapsByte - 190;
				} else {
					return LapsByte;
				}
			}
		}
		
		#endregion
		
		private List<Result> results = new List<Result>();
		
		/// <summary>
		/// Returns a fresh array copy, so changes to it do not reach the internal list; use
		/// AddResult and RemoveResult instead.
		/// </summary>
		public Result[] Results
		{
			get { return results.ToArray(); }
		}
		
		#region Constructors
		
		public Replay()
		{
		}
		
		/// <summary>
		/// Parses the file immediately, so it throws the same exceptions as Parse.
		/// </summary>
		public Replay(string fileName)
		{
			Parse(fileName);
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Parse the replay file (actually only works for .mpr files)
		/// </summary>
		/// <param name="fileName">Name of the mpr file</param>
		public void Parse(string fileName)
		{
			using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
				using (BinaryReader br = new BinaryReader(fs)) {
					byte[] header = new byte[HeaderLength];
					br.Read(header, 0, HeaderLength);
					
					// Check the file is right
					if (GetString(header, 0, Header.Length) != Header) {
						throw new ReplayException(string.Format("Incorrect header found in replay file '{0}'", fileName));
					}
					
					FileInfo fi = new FileInfo(fileName);
					this.CreationDate = fi.CreationTimeUtc;
					this.FileName = fileName;
					
					this.ImmediateStart = GetByte(header, 9) == 1;
					
					this.Rules = GetInt(header, 12);
					
					this.Flags = (Flags.HostFlags)GetInt(header, 16);
					
					this.LapsByte = GetByte(header, 20);
					this.Skill = (Flags.SkillTypes)GetByte(header, 21);
					this.Wind = (Flags.WindTypes)GetByte(header, 22);
					this.NumPlayers = GetByte(header, 23);

					this.LFSVersion = GetString(header, 24, 8);
					this.shortTrackName = GetString(header, 32, 4);
					// The header stores seconds since the Unix epoch; this DateTime has
					// unspecified kind, which ToLocalTime treats as UTC.
					DateTime dtime = new DateTime(1970, 1, 1, 0, 0, 0);
					this.StartTime = dtime.AddSeconds(GetInt(header, 36)).ToLocalTime();
					this.TrackName = GetString(header, 40, 32);

					this.Config = GetByte(header, 72);
					this.Reversed = GetByte(header, 73) == 1;
					this.Weather = (Flags.WeatheTypes)GetByte(header, 74);
					this.NumFinished = GetByte(header, 75);

					// Positions are assigned in file order, starting at 1 for the first record
					// read.
					int finalPosition = 1;
					// Read all X times where X is the number of people that finished
					for (int i = 0; i < NumFinished * HeaderLength; i += HeaderLength) {
						// Read the next 80 bytes
						br.Read(header, 0, HeaderLength);

						Result r = new Result();
						r.FinalPosition = finalPosition;
						r.PlayerName = GetString(header, 0, 24);
						r.NumberPlate = GetString(header, 24, 8);
						r.ShortCarName = GetString(header, 32, 4);
						r.LFSUserName = GetString(header, 36, 24);
						r.LapsDone = GetWord(header, 60);
						r.PlayerFlags = (Flags.PlayerFlags)GetWord(header, 62);
						r.ConfirmFlags = (Flags.ConfirmFlags)GetByte(header, 64);
						r.NumberOfStops = GetByte(header,65);
						r.PenaltySeconds = GetWord(header,66);
						// The fourth character's code of the version string decides the time
						// layout: at or above ReplayVersion both times are single 32-bit integers,
						// below it each time is built from four separate bytes.
						if ((byte)LFSVersion[3] >= ReplayVersion) {
							r.OverallTime = new Time(GetInt(header, 68));
							r.BestLapTime = new Time(GetInt(header, 72));
						} else {
							r.OverallTime = new Time(GetByte(header,68),GetByte(header,69),GetByte(header,70),GetByte(header,71));
							r.BestLapTime = new Time(GetByte(header,72),GetByte(header,73),GetByte(header,74),GetByte(header,75));
						}
						r.StartPosition = GetByte(header, 77);
						r.HandicapMass = GetByte(header, 78);
						r.IntakeRestriction = GetByte(header, 79);
						AddResult(r);
						
						finalPosition += 1;
					}
				}
			}
		}
		
		/// <summary>
		/// Checks if a certrant rule is present in the rules byte
		/// </summary>
		/// <param name="rulesFlag">The rules flag to check</param>
		/// <returns>True if the flag is present</returns>
		public bool CheckFlag(RuleFlags rulesFlag)
		{
			// Every bit of rulesFlag must be set in Rules; a combined flag with one bit missing
			// returns false.
			if ((Rules & (int)rulesFlag) == (int)rulesFlag) {
				return true;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// Sets the back-reference so a Result can reach its replay; call this instead of adding to
		/// the list directly.
		/// </summary>
		public void AddResult(Result result)
		{
			result.Replay = this;
			results.Add(result);
		}
		
		public void RemoveResult(Result result)
		{
			results.Remove(result);
		}
		
		/// <summary>
		/// Orders the results by laps done (more first), then by overall time, and numbers their final positions
		/// </summary>
		public void SortResults()
		{
			// More laps sort first, and equal laps are ordered by ascending overall time, so a
			// driver with 10 laps always places above one with 9 laps regardless of time.
			results.Sort(delegate(Result a, Result b) {
				if (a.LapsDone != b.LapsDone) {
					return b.LapsDone.CompareTo(a.LapsDone);
				}
				return a.OverallTime.CompareTo(b.OverallTime);
			});
			// Renumbers after sorting, overwriting the positions Parse assigned in file order.
			for (int i = 0; i < results.Count; i++) {
				results[i].FinalPosition = i + 1;
			}
		}
		
		/// <summary>
		/// Gets the laps a result has done as a percentage of the most laps done by any result in the replay
		/// </summary>
		public float GetPercentageComplete(Result result)
		{
			// With results of 10 and 8 laps, the 8-lap result gives 8*100/10 = 80. When the list
			// is empty or every lap count is zero, mostLaps stays 0 and the float division gives
			// NaN or infinity rather than throwing.
			int mostLaps = 0;
			foreach (Result r in results) {
				mostLaps = Math.Max(mostLaps, r.LapsDone);
			}
			return result.LapsDone * 100f / mostLaps;
		}
		
		/// <summary>
		/// Takes the grid positions of this replay's drivers from their positions in a qualifying replay
		/// </summary>
		/// <param name="qualifying">The qualifying replay</param>
		public void AddQualifying(Replay qualifying)
		{
			if (qualifying.Type != ReplayType.Qualifying) {
				throw new ReplayException(string.Format("The replay '{0}' is not a qualifying replay.", qualifying.FriendlyName));
			}
			// Drivers are matched by player name only; a driver missing from the qualifying replay
			// keeps the start position already stored, and with duplicate names the last match
			// wins.
			foreach (Result result in results) {
				foreach (Result qualifyingResult in qualifying.results) {
					if (qualifyingResult.PlayerName == result.PlayerName) {
						result.StartPosition = (byte)qualifyingResult.FinalPosition;
					}
				}
			}
		}
		
		#endregion
		
		public override string ToString()
		{
			return(Path.GetFileNameWithoutExtension(FileName));
		}
		
		#region Private Methods
		
		private byte GetByte(byte[] data, int index)
		{
			return data[index];
		}
		
		private char GetChar(byte[] data, int index)
		{
			return (char)data[index];
		}
		
		/// <summary>
		/// Drops every zero character rather than stopping at the first one. A field made only of
		/// zero bytes leaves sReturn null, so it returns null, not an empty string.
		/// </summary>
		private string GetString(byte[] data, int index, int count)
		{
			string sReturn = null;
			
			char[] letters = (Encoding.ASCII.GetString(data,index,count)).ToCharArray();
			foreach(char letter in letters)
			{
				if (letter != 0) {
					sReturn += letter;
				}
			}

			return sReturn;
		}
		
		/// <summary>
		/// BitConverter reads in the machine's byte order, which is little-endian on common
		/// platforms.
		/// </summary>
		private short GetWord(byte[] data, int index)
		{
			return BitConverter.ToInt16(data,index);
		}
		
		private int GetInt(byte[] data, int index)
		{
			return BitConverter.ToInt32(data,index);
		}
		
		#endregion
	}
	
	/// <summary>
	/// Thrown when a file does not look like a replay or when a non-qualifying replay is passed to
	/// AddQualifying.
	/// </summary>
	public class ReplayException : System.ApplicationException
	{
		public ReplayException(string message) : base(message)
		{
		}
		
		public ReplayException(string message, Exception innerException) : base(message, innerException)
		{
		}
		
		public ReplayException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
