/*
 * Single-bit driver-aid and control options, combined by bitwise OR into one player mask; 16 and
 * 256 have no name here.
 */
namespace LFSPoints.Replays {
	public enum PlayerFlags {
		LeftHandDriver = 1,
		GearChangeCut = 2,
		GearChangeBlip = 4,
		AutoShift = 8,
		OldMouse = 32,
		BrakingHelp = 64,
		ThrottleHelp = 128,
		AutoClutch = 512,
		Mouse = 1024,
		KeyboardNoHelp = 2048,
		KeyboardStabilised = 4096
	}
}
