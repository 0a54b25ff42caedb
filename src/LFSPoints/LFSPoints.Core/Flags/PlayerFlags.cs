/*
 * Player driving option bit flags, several of which can be set together in one value.
 */
using System;

namespace LFSPoints.Championships.Flags
{
    [FlagsAttribute()]
    public enum PlayerFlags
    {
        LeftHandDrive = 1 << 0,
        GearChangeCut = 1 << 1,
        GearChangeBlip = 1 << 2,
        AutoShift = 1 << 3,
        /// <summary>
        /// Bits 4 and 8 have no member, so values built only from these flags never set them.
        /// </summary>
        OldMouse = 1 << 5,
        BrakingHelp = 1 << 6,
        ThrottleHelp = 1 << 7,
        AutoClutch = 1 << 9,
        Mouse = 1 << 10,
        KeyboardNoHelp = 1 << 11,
        KeyboardStabilised = 1 << 12
    }
}
