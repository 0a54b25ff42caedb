/*
 * Checks each export format against the one-replay championship that ProgramTestBase builds, where
 * Alice wins ahead of Bob, who alone drives for Red. Each test writes into its own folder, reads
 * the file back and checks single nodes or lines rather than whole files. The points allocation
 * test imports the file it has just exported.
 */
using System;
using System.IO;
using System.Xml.Linq;
using LFSPoints.Championships;
using LFSPoints.Extensions;
using Xunit;

namespace LFSPoints.Tests
{
    public class ExportTests : ProgramTestBase
    {
        [Fact]
        public void TheChampionshipExportsAsXmlHtmlCsvAndUbb()
        {
            string xml = Path.Combine(directory, "season.xml");
            Export.Xml(championship, xml);
            XElement document = XElement.Load(xml);
            Assert.Equal("Alice", (string)document.Element("DriversChampionship").Element("Result").Attribute("Name"));
            Assert.Equal("Red", (string)document.Element("TeamsChampionship").Element("Result").Attribute("Name"));
            XElement driver = document.Element("Replays").Element("Replay").Element("Drivers").Element("Driver");
            // The first Driver is Alice, and the export writes the full name from the loaded car
            // list in place of her short name FZR.
            Assert.Equal("FZ50 GTR", driver.Element("Car").Value);
            Assert.Equal("Blackwood GP Track Reversed", document.Element("Replays").Element("Replay").Element("FullTrackName").Value);

            string html = Path.Combine(directory, "season.html");
            Export.Html(championship, html);
            string page = File.ReadAllText(html);
            Assert.Contains("<td>Alice</td>", page);
            // Bob finished in 301045 ms against Alice's 300000 ms, so his gap is 1045 ms, printed
            // as +0:01.045.
            Assert.Contains("<td>+0:01.045</td>", page);

            string csv = Path.Combine(directory, "season.csv");
            Export.CSV(championship, csv);
            // Points 10 and 6 follow the finishing order; Alice has no team, so her line ends in
            // an empty field.
            Assert.Equal(new[] { "1,Alice,10,", "2,Bob,6,Red" }, File.ReadAllLines(csv));

            string ubb = Path.Combine(directory, "season.txt");
            Export.UBB(championship, ubb);
            string text = File.ReadAllText(ubb);
            Assert.Contains("[*]Alice - 10pts", text);
            Assert.Contains("[*]Red - 6pts", text);
            // A blank line must stand between the teams heading and its numbered list.
            Assert.Contains("[b]Teams Championship[/b]" + Environment.NewLine + Environment.NewLine + "[list=1]", text);
        }

        [Fact]
        public void AReplaysResultsExportAsXmlCsvAndUbb()
        {
            string xml = Path.Combine(directory, "race.xml");
            // The raw lap byte is set to 101 while the exported Laps must read 110, so the XML
            // holds the converted count, not the byte.
            replay.LapsByte = 101;
            Export.Xml(replay, xml);
            Assert.Equal("race", (string)XElement.Load(xml).Element("Replay").Attribute("Name"));
            Assert.Equal("110", XElement.Load(xml).Element("Replay").Element("Laps").Value);

            string csv = Path.Combine(directory, "race.csv");
            Export.CSV(replay, csv);
            Assert.Equal("Bob,PLATE,XRG,bob,5,AutoShift,0,1,0,58000,301045,0,0,0", File.ReadAllLines(csv)[1]);

            string ubb = Path.Combine(directory, "race.txt");
            Export.UBB(replay, ubb);
            // The name is padded to 25 characters, followed by the car and the same 1045 ms gap.
            Assert.Contains("Bob".PadRight(25) + " XRG   +0:01.045", File.ReadAllText(ubb));
        }

        [Fact]
        public void APointsAllocationImportsAsItWasExported()
        {
            PointsAllocation allocation = championship.GetPointsAllocation("Default");
            // Each setting gets a distinct value, so a field that the import drops fails its
            // assertion.
            allocation.FastestLap = 2;
            allocation.OmitDisqualified = true;
            allocation.Percent = 75;
            string file = Path.Combine(directory, "Default.pae");

            Export.ExportPointsAllocation(allocation, file);
            PointsAllocation imported = Export.ImportPointsAllocation(file);

            Assert.Equal("Default", imported.Title);
            Assert.Equal(allocation.Points, imported.Points);
            Assert.Equal(2, imported.FastestLap);
            Assert.True(imported.OmitDisqualified);
            Assert.Equal(75, imported.Percent);
        }

        [Fact]
        public void LongPathsAreShortenedForTheRecentFilesMenu()
        {
            char s = Path.DirectorySeparatorChar;
            string path = string.Join(s.ToString(), "", "home", "me", "LFS", "Seasons", "2009", "Spring", "season.chp");

            // The path has eight segments, counting the empty root; with a limit of 6, home and me
            // give way to one ellipsis and the last five segments stay.
            Assert.Equal(string.Join(s.ToString(), "", "...", "LFS", "Seasons", "2009", "Spring", "season.chp"), path.TruncateFilePath(6));
            // A limit of 8 equals the segment count, so the path comes back unchanged.
            Assert.Equal(path, path.TruncateFilePath(8));
        }
    }
}
