using System;

namespace LFSPoints.Replays {

	public class Result: IComparable<Result> {

		#region Fields
		private string lfsUserName;
		private string numberPlate;
		public string PlayerName;
		public string ShortCarName;
		public short LapsDone;
		public short PlayerFlags;
		public short PenaltySeconds;
		public byte ConfirmFlags;
		public byte NumberOfStops;
		public byte StartPosition;
		public byte HandicapMass;
		public byte IntakeRestriction;
		public Time BestLapTime;
		public Time OverallTime;
		public int FinalPosition;
		public int PositionsClimbed;
		#endregion

		#region Custom Properties
		public string DisplayName {
			get {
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
			if ((PlayerFlags & (int)playerFlag) == (int)playerFlag) {
				return true;
			}
			return false;
		}

		public bool CheckFlag(ConfirmFlags confirmationFlag) {
			if ((ConfirmFlags & (int)confirmationFlag) == (int)confirmationFlag) {
				return true;
			}
			return false;
		}
		#endregion

		#region Custom Methods
		public int CompareTo(Result result) {
			return this.FinalPosition.CompareTo(result.FinalPosition);
		}
		#endregion
	}
}
