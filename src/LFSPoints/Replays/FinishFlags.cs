/*
 * Power-of-two values, combined by bitwise OR to record a finisher's confirmation and penalty
 * state.
 */
namespace LFSPoints.Replays {
	public enum ConfirmFlags {
		Mentioned = 1,
		Confirmed = 2,
		PenaltyDT = 4,
		PenaltySG = 8,
		ConfPenalty30 = 16,
		ConfPenalty45 = 32,
		ConfDidNotPit = 64
	}
}
