/*
 * An exception that carries just a message, with no inner exception.
 */
using System;

namespace LFSPoints.Championships
{
    public class ChampionshipException : Exception
    {
        public ChampionshipException(string message) : base(message)
        {
        }
    }
}
