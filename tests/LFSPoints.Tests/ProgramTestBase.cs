using System.IO;
using LFSPoints.Cars;
using LFSPoints.Championships;
using LFSPoints.Tracks;

namespace LFSPoints.Tests
{
    /// <summary>
    /// A championship of one replay as the program holds it: tracks and cars loaded, Bob in team Red, saved as season.chp.
    /// </summary>
    public abstract class ProgramTestBase
    {
        /// <summary>
        /// Every test class built on this base gets a fresh folder and championship per test.
        /// </summary>
        protected readonly string directory = ReplayBuilder.NewDirectory();
        protected readonly Championship championship = new Championship();
        protected readonly Replay replay;

        protected ProgramTestBase()
        {
            string data = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data");
            TrackManager.Load(Path.Combine(data, "Tracks.xml"));
            CarManager.Load(Path.Combine(data, "Cars.xml"));
            // The test host is not the program's folder: point the program's paths at the built data and this test's folder.
            typeof(Program).GetField("XslFile").SetValue(null, Path.Combine(data, "LFSPoints.xsl"));
            typeof(Program).GetField("StartupPath").SetValue(null, directory);
            // Teams are static and shared across tests: clear them, then put Bob alone in Red, so
            // Alice has no team.
            foreach (string team in TeamManager.GetTeamNames())
                TeamManager.RemoveTeam(team);
            TeamManager.AddTeam("Red");
            TeamManager.AddDriver("Bob", "Red");

            PointsAllocation allocation = new PointsAllocation("Default");
            // Only the first two positions score, 10 and 6.
            new[] { 10, 6 }.CopyTo(allocation.Points, 0);
            championship.AddPointsAllocation(allocation);
            // Config 1 reversed gives "Blackwood GP Track Reversed". 301045 - 300000 makes Bob's
            // gap 1.045 s, and his 58000 is the fastest lap.
            replay = new Replay(new ReplayBuilder { Reversed = true }
                .Driver("Alice", 5, 300000, 59000, car: "FZR")
                .Driver("Bob", 5, 301045, 58000)
                .Write(directory, "race"));
            replay.PointsAllocationTitle = "Default";
            championship.AddReplay(replay);
            // Saved so that the window tests can open season.chp.
            championship.Save(Path.Combine(directory, "season.chp"));
        }
    }
}
