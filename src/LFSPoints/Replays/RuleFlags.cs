/*
 * Power-of-two host rule switches, combined by bitwise OR into one rules mask.
 */
namespace LFSPoints.Replays {
	public enum RuleFlags {
		CanVote = 1,
		CanSelect = 2,
		Qualify = 4,
		Private = 8,
		Modified = 16,
		MidRaceJoin = 32,
		MustPit = 64
	}
}
