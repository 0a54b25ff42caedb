/*
 * Host option bit flags, combined with bitwise OR; bits 2 to 4 have no member.
 */
using System;

namespace LFSPoints.Championships.Flags
{
    [FlagsAttribute()]
    public enum HostFlags
    {
        Vote = 1 << 0,
        Select = 1 << 1,
        MidRaceJoin = (1 << 5),
        MustPit = (1 << 6),
        CanReset = (1 << 7),
        Fcv = (1 << 8),
        Cruise = (1 << 9)
    }
}
