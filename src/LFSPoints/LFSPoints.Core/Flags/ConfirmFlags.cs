/*
 * Bit flags that combine in one value; the last two members are multi-bit masks rather than single
 * states.
 */
using System;

namespace LFSPoints.Championships.Flags
{
    [FlagsAttribute()]
    public enum ConfirmFlags
    {
        Mentioned = 1 << 0,
        Confirmed = 1 << 1,
        DriveThrough = 1 << 2,
        StopAndGo = 1 << 3,
        ThirtySeconds = (1 << 4),
        FortyFiveSeconds = (1 << 5),
        DidNotPit = (1 << 6),
        /// <summary>
        /// Equals 76 (4|8|64), so test it with a nonzero AND: an equality check matches only when
        /// all three bits are set.
        /// </summary>
        Disqualified = (DriveThrough | StopAndGo | DidNotPit),
        Time = ThirtySeconds | FortyFiveSeconds,
    }
}
