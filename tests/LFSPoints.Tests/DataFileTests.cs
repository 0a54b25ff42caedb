/*
 * Checks that the static stores of settings, tracks, cars and teams read back what they hold.
 * Settings and teams are written to a fresh directory and loaded again, and the shipped track and
 * car files are read from the Data folder beside the test assembly. Because these stores are
 * static, each case first clears what an earlier case could have left behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LFSPoints.Cars;
using LFSPoints.Championships;
using LFSPoints.Tracks;
using Xunit;

namespace LFSPoints.Tests
{
    public class DataFileTests
    {
        private readonly string directory = ReplayBuilder.NewDirectory();
        private static readonly string DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        [Fact]
        public void SettingsReadBackWhatWasWritten()
        {
            string file = Path.Combine(directory, "Config.xml");
            // Recent files left by an earlier run would otherwise show up in the group compared
            // later.
            foreach (string recentFile in Settings.GetGroup(SettingNames.RecentFiles))
                Settings.RemoveGroupItem(SettingNames.RecentFiles, recentFile);
            Settings.Set(SettingNames.Width, 1024);
            Settings.Set(SettingNames.Maximised, true);
            Settings.Set(SettingNames.SavePath, "Saves");
            Settings.SetGroup(SettingNames.RecentFiles, "a.chp");
            Settings.SetGroup(SettingNames.RecentFiles, "b.chp");
            Settings.SetGroup(SettingNames.RecentFiles, "a.chp");
            Settings.Save(file);

            // Changing the width after saving shows that Load brings back the saved 1024.
            Settings.Set(SettingNames.Width, 1);
            Settings.Load(file);

            Assert.Equal(1024, Settings.GetInt32(SettingNames.Width));
            Assert.True(Settings.GetBool(SettingNames.Maximised));
            Assert.Equal("Saves", Settings.GetString(SettingNames.SavePath));
            // Adding "a.chp" again moves it to the end instead of adding a second copy.
            Assert.Equal(new[] { "b.chp", "a.chp" }, Settings.GetGroup(SettingNames.RecentFiles));
            Assert.Empty(Settings.GetGroup(SettingNames.ExportPath));
            // A setting that was never written reads as an empty group, but as a single value it
            // throws.
            Assert.Throws<KeyNotFoundException>(() => Settings.GetString(SettingNames.ExportPath));
            Assert.Throws<FormatException>(() => Settings.GetInt32(SettingNames.SavePath));
        }

        [Fact]
        public void TheShippedTracksAndCarsAreRead()
        {
            TrackManager.Load(Path.Combine(DataDirectory, "Tracks.xml"));
            CarManager.Load(Path.Combine(DataDirectory, "Cars.xml"));

            // Config numbers start at 1, so Blackwood's config 1 is Configs[0], and "Reversed" is
            // appended.
            Assert.Equal("Blackwood GP Track Reversed", TrackManager.GetTrackName("Blackwood", 1, true));
            Assert.Equal("South City Town Course", TrackManager.GetTrackName("South City", 5, false));
            Assert.Equal(8.802, TrackManager.GetTrack("Aston").Configs[4].Km, 3);
            Assert.Equal(2.055, TrackManager.GetTrack("Blackwood").Configs[0].Miles, 3);
            Assert.Equal("FZ50 GTR", CarManager.GetCar("FZR").Name);
            Assert.Equal("GTR", CarManager.GetCar("FZR").Class);
            // An unknown short name becomes the car's name.
            Assert.Equal("ZZZ", CarManager.GetCar("ZZZ").Name);
        }

        [Fact]
        public void TeamsKeepTheirRulesAndReadBackWhatWasWritten()
        {
            foreach (string team in TeamManager.GetTeamNames())
                TeamManager.RemoveTeam(team);
            TeamManager.AddTeam("Red");
            TeamManager.AddTeam("Blue");
            TeamManager.AddDriver("Alice", "Red");
            // Adding Alice to Blue moves her out of Red, so removing her from Red then throws.
            TeamManager.AddDriver("Alice", "Blue");

            Assert.Throws<TeamManager.TeamsException>(() => TeamManager.AddTeam("Red"));
            Assert.Throws<TeamManager.TeamsException>(() => TeamManager.AddTeam(""));
            Assert.Throws<TeamManager.TeamsException>(() => TeamManager.RemoveTeam("Green"));
            Assert.Throws<TeamManager.TeamsException>(() => TeamManager.RemoveDriver("Alice", "Red"));
            Assert.Equal("Blue", TeamManager.GetDriversTeam("Alice"));

            string file = Path.Combine(directory, "Teams.xml");
            TeamManager.Save(file);
            TeamManager.RemoveTeam("Blue");
            TeamManager.Load(file);

            // Loading brings back the removed team, with the teams in the order they were saved.
            Assert.Equal(new[] { "Red", "Blue" }, TeamManager.GetTeamNames());
            Assert.Equal(new[] { "Alice" }, TeamManager.GetDriverNames("Blue"));
            Assert.Null(TeamManager.GetDriversTeam("Bob"));
        }
    }
}
