/*
 * Reads replays built by ReplayBuilder and checks the parsed header, each finisher's record and
 * the values derived from them, such as positions climbed, replay type and grid text.
 * AddQualifying is tested for refusing a race as its own qualifying and for handing out start
 * positions by qualifying order. The last test covers Time's text form and its average speed.
 */
using System.IO;
using LFSPoints.Championships;
using Xunit;

namespace LFSPoints.Tests
{
    public class ReplayTests
    {
        [Fact]
        public void ParsesTheHeaderAndEachFinisher()
        {
            string file = new ReplayBuilder { Laps = 10, Config = 2, Reversed = true }
                .Driver("Alice", 10, 61045, 6007, grid: 3, confirmFlags: 2)
                .Driver("Bob", 9, 70000, 6100, grid: 1, car: "FZR")
                .Write(ReplayBuilder.NewDirectory(), "race");

            Replay replay = new Replay(file);

            Assert.Equal("Blackwood", replay.TrackName);
            Assert.Equal(2, replay.Config);
            Assert.True(replay.Reversed);
            Assert.True(replay.ImmediateStart);
            Assert.Equal(Championships.Flags.SkillTypes.Quick, replay.Skill);
            Assert.Equal(Championships.Flags.WindTypes.Low, replay.Wind);
            Assert.Equal(Championships.Flags.WeatheTypes.Sunset, replay.Weather);
            Assert.Equal(Championships.Flags.HostFlags.MustPit, replay.Flags);
            Assert.Equal(10, replay.Laps);
            Assert.Equal(ReplayType.Race, replay.Type);
            Assert.Equal("race", replay.FriendlyName);

            Result[] results = replay.Results;
            Assert.Equal(2, results.Length);
            Assert.Equal("Alice", results[0].PlayerName);
            Assert.Equal("FZR", results[1].ShortCarName);
            Assert.Equal(2, results[1].FinalPosition);
            // 61045 ms prints as one minute, 01 seconds and 045 milliseconds.
            Assert.Equal("1:01.045", results[0].OverallTime.ToString());
            Assert.Equal(6007, results[0].BestLapTime.TotalMilliseconds);
            Assert.Equal(Championships.Flags.PlayerFlags.AutoShift, results[0].PlayerFlags);
            Assert.Equal(Championships.Flags.ConfirmFlags.Confirmed, results[0].ConfirmFlags);
            // Alice started third and finished first, so she climbed 2; Bob started first and
            // finished second, giving -1.
            Assert.Equal(2, results[0].PositionsClimbed);
            Assert.Equal(-1, results[1].PositionsClimbed);
            Assert.Equal("(+2)", Championship.GetPositionsClimbedText(results[0]));

            // Reading asks no more than read access: root may write any file, so another reader's lock stands in for a read-only file
            using (File.OpenRead(file))
                Assert.Equal(2, new Replay(file).Results.Length);
        }

        [Fact]
        public void AFileThatIsNotAReplayIsRefused()
        {
            string file = Path.Combine(ReplayBuilder.NewDirectory(), "notes.mpr");
            // 200 characters of text cannot be read as a replay header, so the constructor must
            // throw ReplayException.
            File.WriteAllText(file, new string('x', 200));

            Assert.Throws<ReplayException>(() => new Replay(file));
        }

        [Fact]
        public void TheReplayTypeComesFromTheRulesAndTheLaps()
        {
            string directory = ReplayBuilder.NewDirectory();
            // Rules of 4 make a qualifying replay; its grid prints as (Unknown).
            Replay qualifying = new Replay(new ReplayBuilder { Rules = 4 }.Driver("Alice", 3, 0, 6000, grid: 2).Write(directory, "q"));
            // With 0 laps the replay counts as practice.
            Replay practice = new Replay(new ReplayBuilder { Laps = 0 }.Driver("Alice", 3, 0, 6000).Write(directory, "p"));

            Assert.Equal(ReplayType.Qualifying, qualifying.Results[0].Type);
            Assert.Equal("(Unknown)", Championship.GetGridText(qualifying.Results[0]));
            Assert.Equal(ReplayType.Practice, practice.Results[0].Type);
        }

        [Fact]
        public void AddQualifyingGivesTheRaceItsGrid()
        {
            string directory = ReplayBuilder.NewDirectory();
            Replay race = new Replay(new ReplayBuilder()
                .Driver("Alice", 5, 300000, 59000)
                .Driver("Bob", 5, 301000, 59500)
                .Driver("Carl", 5, 302000, 59900)
                .Write(directory, "race"));
            Replay qualifying = new Replay(new ReplayBuilder { Rules = 4 }
                .Driver("Bob", 3, 0, 58000)
                .Driver("Alice", 3, 0, 58500)
                .Write(directory, "qualifying"));

            // A race can't take its own results as qualifying.
            Assert.Throws<ReplayException>(() => race.AddQualifying(race));
            race.AddQualifying(qualifying);

            Result[] results = race.Results;
            // Bob qualified first and Alice second, so Alice starts 2 and Bob 1; Carl did not
            // qualify and keeps 0.
            Assert.Equal(new byte[] { 2, 1, 0 }, new[] { results[0].StartPosition, results[1].StartPosition, results[2].StartPosition });
            // Alice started 2 and finished 1, a climb of 1.
            Assert.Equal(1, results[0].PositionsClimbed);
            Assert.Equal("Bob", Championship.GetPolePositionDriver(race));
        }

        [Fact]
        public void TimesPrintTheirMillisecondsAndGiveAverageSpeeds()
        {
            Assert.Equal("1:01.045", new Time(1, 1, 4, 5).ToString());
            // 3723004 ms is 3600000 + 120000 + 3000 + 4, printed as 1:02:03.004.
            Assert.Equal("1:02:03.004", new Time(3723004).ToString());
            Assert.True(new Time(0).IsZero);
            // 90000 ms is 0.025 hours, and 3.0 over 0.025 is 120.
            Assert.Equal(120.0, new Time(90000).GetAverageSpeed(3.0), 6);
        }
    }
}
