/*
 * Holds one driver's result from a race replay, with name and plate lookups that never return null
 * and a comparison that orders results by finishing position. CheckFlag tests the player and
 * confirmation bit flags. Type reads from the attached Replay, which must be set first.
 */
using System;
using LFSPoints.Replays;

namespace LFSPoints.Championships {

	public class Result: IComparable<Result> {

		#region Fields
		/// <summary>
		/// May be null; the property getters turn null into an empty string.
		/// </summary>
		private string lfsUserName;
		private string numberPlate;
		public string PlayerName;
		public string ShortCarName;
		public short LapsDone;
		public Flags.PlayerFlags PlayerFlags;
		public short PenaltySeconds;
		public Flags.ConfirmFlags ConfirmFlags;
		public byte NumberOfStops;
		public byte StartPosition;
		public byte HandicapMass;
		public byte IntakeRestriction;
		public Time BestLapTime;
		public Time OverallTime;
		public int FinalPosition;
		public bool Excluded;
		internal Replay Replay;
		#endregion

		#region Custom Properties
		public int PositionsClimbed {
			get {
				// A start position of 0 counts as unknown, giving no climb; otherwise starting 8th
				// and finishing 3rd gives 5, and losing places gives a negative value.
				if (StartPosition == 0) {
					return 0;
				}
				return StartPosition - FinalPosition;
			}
		}

		public ReplayType Type {
			get { return Replay.Type; }
		}

		public string DisplayName {
			get {
				// LFSUserName never returns null, so this falls back to PlayerName when the user
				// name is empty.
				if (LFSUserName == null || LFSUserName == String.Empty) {
					return PlayerName;
				} else {
					return LFSUserName;
				}
			}
		}

		public string NumberPlate {
			get {
				if (numberPlate == null) {
					return String.Empty;
				} else {
					return numberPlate;
				}
			}
			set {
				numberPlate = value;
			}
		}

		public string LFSUserName {
			get {
				if (lfsUserName == null) {
					return String.Empty;
				} else {
					return lfsUserName;
				}
			}
			set {
				lfsUserName = value;
			}
		}
		#endregion

		#region Custom Methods
		public bool CheckFlag(PlayerFlags playerFlag) {
			// True only when every bit of the mask is set, so a combined mask needs all its flags
			// and a zero mask always matches.
			if (((int)PlayerFlags & (int)playerFlag) == (int)playerFlag) {
				return true;
			}
			return false;
		}

		public bool CheckFlag(ConfirmFlags confirmationFlag) {
			if (((int)ConfirmFlags & (int)confirmationFlag) == (int)confirmationFlag) {
				return true;
			}
			return false;
		}
		#endregion

		#region Custom Methods
		public int CompareTo(Result result) {
			// Ascending, so sorting puts the lowest FinalPosition first.
			return this.FinalPosition.CompareTo(result.FinalPosition);
		}
		#endregion
	}
}
