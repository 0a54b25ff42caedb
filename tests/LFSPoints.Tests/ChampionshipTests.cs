/*
 * Checks how a championship turns replay results into driver and team tables. It covers position
 * points, the lap percentage and disqualification rules, bonuses, exclusions and adjustments, and
 * it checks saving, loading and combining replays. Each case builds replays through ReplayBuilder
 * into a fresh directory and gives every replay the single "Default" allocation. It then compares
 * the table flattened to text, so one string shows both the order and the totals.
 */
using System;
using System.IO;
using LFSPoints.Championships;
using Xunit;

namespace LFSPoints.Tests
{
    public class ChampionshipTests
    {
        private readonly string directory = ReplayBuilder.NewDirectory();
        private readonly Championship championship = new Championship();
        private readonly PointsAllocation allocation = new PointsAllocation("Default");

        public ChampionshipTests()
        {
            // Only the first six positions score; the rest of the MaxDrivers-long array stays
            // zero.
            new[] { 10, 6, 4, 3, 2, 1 }.CopyTo(allocation.Points, 0);
            championship.AddPointsAllocation(allocation);
            // TeamManager is static, so teams left by an earlier case would change the team tables
            // here.
            foreach (string team in TeamManager.GetTeamNames())
                TeamManager.RemoveTeam(team);
        }

        private Replay Add(ReplayBuilder builder)
        {
            // Naming the file after the replay count keeps each added replay in its own file.
            Replay replay = new Replay(builder.Write(directory, "race" + championship.Replays.Length));
            replay.PointsAllocationTitle = allocation.Title;
            Assert.True(championship.AddReplay(replay));
            return replay;
        }

        private static ReplayBuilder Race()
        {
            // Alice wins on time from third on the grid, Bob starts on pole and sets the fastest
            // lap, and Carl, from second, finishes third.
            return new ReplayBuilder { Laps = 10 }
                .Driver("Alice", 10, 600000, 59000, grid: 3)
                .Driver("Bob", 10, 601000, 58000, grid: 1)
                .Driver("Carl", 10, 602000, 59500, grid: 2);
        }

        private static string Table(PointsCollection points)
        {
            return string.Join(", ", points.ConvertAll(p => p.Name + " " + p.Allocation));
        }

        [Fact]
        public void PointsFollowThePositionsAndTiesSortByName()
        {
            Add(Race());
            Add(new ReplayBuilder().Driver("Bob", 5, 1, 1).Driver("Alice", 5, 2, 1).Driver("Carl", 5, 3, 1));

            // Race gives Alice 10 and Bob 6; the second replay gives Bob 10 and Alice 6. Both
            // reach 16, and Point.CompareTo then puts Alice first by name.
            Assert.Equal("Alice 16, Bob 16, Carl 8", Table(championship.CalculatePointsWithAdjustments()));
        }

        [Fact]
        public void ThePercentRuleAndOmitDisqualifiedKeepDriversFromScoring()
        {
            Add(new ReplayBuilder { Laps = 10 }
                .Driver("Alice", 10, 600000, 59000)
                .Driver("Bob", 10, 601000, 59000, confirmFlags: 64)
                .Driver("Carl", 7, 500000, 59000));
            allocation.Percent = 75;

            // With 10 laps and 75 percent, Carl's 7 laps fall short of 7.5, so Carl drops out
            // while Bob still scores second place.
            Assert.Equal("Alice 10, Bob 6", Table(championship.CalculatePointsWithAdjustments()));
            allocation.OmitDisqualified = true;
            // Bob's flags are what OmitDisqualified acts on: once it is set, he scores nothing.
            Assert.Equal("Alice 10", Table(championship.CalculatePointsWithAdjustments()));
        }

        [Fact]
        public void BonusesGoToPoleFastestLapAndHighestClimber()
        {
            Add(Race());
            allocation.PolePosition = 1;
            allocation.FastestLap = 2;
            allocation.HighestClimber = 3;

            // Alice gets 10 plus 3 for climbing from third to first, Bob gets 6 plus 1 for pole
            // and 2 for the fastest lap, and Carl keeps 4.
            Assert.Equal("Alice 13, Bob 9, Carl 4", Table(championship.CalculatePointsWithAdjustments()));
        }

        [Fact]
        public void ExcludedReplaysAndResultsScoreNothing()
        {
            Replay first = Add(Race());
            Replay second = Add(Race());
            second.Excluded = true;
            first.Results[0].Excluded = true;

            // Bob keeps second place's 6 points after Alice's result is excluded: the other
            // results keep their positions.
            Assert.Equal("Bob 6, Carl 4", Table(championship.CalculatePointsWithAdjustments()));
        }

        [Fact]
        public void AdjustmentsChangeTheDriversAndTeamsTables()
        {
            Add(Race());
            TeamManager.AddTeam("Red");
            TeamManager.AddTeam("Blue");
            TeamManager.AddDriver("Alice", "Red");
            TeamManager.AddDriver("Bob", "Red");
            TeamManager.AddDriver("Carl", "Blue");
            championship.AddDriverPointsAdjustment("Alice", -5);
            championship.AddTeamPointsAdjustment("Blue", 10);

            // Alice's 10 less 5 is 5, which puts her below Bob.
            Assert.Equal("Bob 6, Alice 5, Carl 4", Table(championship.CalculatePointsWithAdjustments()));
            // The single-driver total leaves out the adjustment.
            Assert.Equal(10, championship.CalculateSingleDriversPoints("Alice"));
            // Team totals add the drivers' adjusted points, so Red is 5 plus 6. Blue is Carl's 4
            // plus its own 10.
            Assert.Equal("Blue 14, Red 11", Table(championship.CaculateTeamPointsWithAdjustments()));
            Assert.Equal(4, championship.CalculateSingleTeamsPoint("Blue"));
        }

        [Fact]
        public void SavingThenLoadingGivesTheSameChampionship()
        {
            Replay replay = Add(Race());
            replay.Name = "Round 1";
            replay.Results[2].Excluded = true;
            allocation.FastestLap = 2;
            allocation.Percent = 50;
            championship.AddDriverPointsAdjustment("Bob", 3);
            championship.AddTeamPointsAdjustment("Red", -2);
            string file = Path.Combine(directory, "season.chp");

            championship.Save(file);
            Championship loaded = new Championship(file);

            // A freshly loaded championship is not marked as changed.
            Assert.False(loaded.Updated);
            Assert.Equal("season", loaded.FriendlyName);
            Assert.Equal("Round 1", loaded.Replays[0].FriendlyName);
            Assert.Equal(replay.TrackName, loaded.Replays[0].TrackName);
            Assert.True(loaded.Replays[0].Results[2].Excluded);
            Assert.Equal(59000, loaded.Replays[0].Results[0].BestLapTime.TotalMilliseconds);
            Assert.Equal(50, loaded.GetPointsAllocation("Default").Percent);
            Assert.Equal(Table(championship.CalculatePointsWithAdjustments()), Table(loaded.CalculatePointsWithAdjustments()));
            // Carl's excluded result drops him out. Bob gets 6, plus 2 for the fastest lap, plus
            // his adjustment of 3.
            Assert.Equal("Bob 11, Alice 10", Table(loaded.CalculatePointsWithAdjustments()));
            Assert.Equal(-2, loaded.GetTeamPointsAdjustment("Red"));
            // Loading must still work while another read handle is open on the same file.
            using (File.OpenRead(file))
                Assert.Equal("Round 1", new Championship(file).Replays[0].FriendlyName);

            // A file written before the team adjustments were saved ends after its replays: drop count, "Red" and -2
            byte[] bytes = File.ReadAllBytes(file);
            Array.Resize(ref bytes, bytes.Length - 12);
            File.WriteAllBytes(file, bytes);
            // A file that ends this way must still load, with the team adjustment read as 0.
            Assert.Equal(0, new Championship(file).GetTeamPointsAdjustment("Red"));
        }

        [Fact]
        public void ALoadedFileMustBeAChampionship()
        {
            string file = Path.Combine(directory, "other.chp");
            File.WriteAllText(file, "\u0006NOTCHP");
            // Content that is not a championship file must raise ChampionshipException instead of
            // loading.
            Assert.Throws<ChampionshipException>(() => new Championship(file));
        }

        [Fact]
        public void CombinedReplaysHoldEveryResultByLapsThenTime()
        {
            Replay first = Add(new ReplayBuilder().Driver("Alice", 5, 300000, 1).Driver("Bob", 4, 280000, 1));
            Replay second = Add(new ReplayBuilder().Driver("Carl", 5, 299000, 1).Driver("Dave", 5, 310000, 1));

            Replay combined = championship.CombineReplays(new[] { first, second });

            Assert.Same(first, combined);
            // More laps come first, then the shorter time. Bob's 4 laps put him last despite his
            // lowest time, and positions are renumbered 1 to 4.
            Assert.Equal(new[] { "Carl", "Alice", "Dave", "Bob" }, Array.ConvertAll(combined.Results, r => r.PlayerName));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Array.ConvertAll(combined.Results, r => r.FinalPosition));
            Assert.Equal(4, combined.NumFinished);
        }
    }
}
