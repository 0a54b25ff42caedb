/*
 * Produces replay files byte by byte for the parser tests, writing a fixed 80-byte header and then
 * one 80-byte record per Driver call, in the order of the calls. Each Driver call fills fixed
 * offsets in its record and keeps it until Write lays out the header and writes everything to a
 * new .mpr file. Test parallelization is turned off for the assembly because the fixtures change
 * static state: track, car and team managers, Program fields and Settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LFSPoints.Tests
{
    /// <summary>
    /// Writes LFS multiplayer replay files as Replay.Parse reads them: an 80-byte header and an 80-byte record per finisher.
    /// </summary>
    public class ReplayBuilder
    {
        public int Laps = 5;
        public int Rules;
        public string Track = "Blackwood";
        public byte Config = 1;
        public bool Reversed;
        private readonly List<byte[]> records = new List<byte[]>();

        /// <summary>
        /// Adds a finisher, in finishing order.
        /// </summary>
        public ReplayBuilder Driver(string name, int laps, int overallMs, int bestLapMs, byte grid = 0, byte confirmFlags = 0, string car = "XRG")
        {
            // Each text field is placed at a fixed offset in a zero-filled record: name at 0,
            // plate at 24, car at 32, the lowercased name at 36.
            byte[] record = new byte[80];
            Put(record, 0, name);
            Put(record, 24, "PLATE");
            Put(record, 32, car);
            Put(record, 36, name.ToLowerInvariant());
            // Laps are written as a 16-bit little-endian count at 60; the times at 68 and 72 are
            // 32-bit milliseconds.
            BitConverter.GetBytes((short)laps).CopyTo(record, 60);
            BitConverter.GetBytes((short)8).CopyTo(record, 62);
            record[64] = confirmFlags;
            record[65] = 1;
            BitConverter.GetBytes(overallMs).CopyTo(record, 68);
            BitConverter.GetBytes(bestLapMs).CopyTo(record, 72);
            // A grid of 0, the default, leaves the start position unset.
            record[77] = grid;
            records.Add(record);
            return this;
        }

        public string Write(string directory, string name)
        {
            byte[] header = new byte[80];
            Put(header, 0, "LFSMPR");
            header[9] = 1;
            BitConverter.GetBytes(Rules).CopyTo(header, 12);
            BitConverter.GetBytes(64).CopyTo(header, 16);
            // The lap count is cast to a byte, so values above 255 wrap.
            header[20] = (byte)Laps;
            header[21] = 3;
            header[22] = 1;
            // Two counts are written from the record list: one more than the records at 23 and the
            // record count itself at 75.
            header[23] = (byte)(records.Count + 1);
            Put(header, 24, "0.5Z28");
            Put(header, 32, "BL1");
            BitConverter.GetBytes(1200000000).CopyTo(header, 36);
            Put(header, 40, Track);
            header[72] = Config;
            header[73] = (byte)(Reversed ? 1 : 0);
            header[74] = 2;
            header[75] = (byte)records.Count;

            // An existing file of the same name is overwritten by File.Create.
            string fileName = Path.Combine(directory, name + ".mpr");
            using (FileStream fs = File.Create(fileName))
            {
                fs.Write(header, 0, 80);
                foreach (byte[] record in records)
                    fs.Write(record, 0, 80);
            }
            return fileName;
        }

        public static string NewDirectory()
        {
            // A fresh GUID folder under the temp path keeps each test's files apart; nothing here
            // deletes it.
            string directory = Path.Combine(Path.GetTempPath(), "LFSPointsTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            return directory;
        }

        private static void Put(byte[] data, int index, string text)
        {
            // The text is copied as ASCII with no terminator and no bound to its field, so a long
            // value runs into the next field and one past the array end throws.
            Encoding.ASCII.GetBytes(text).CopyTo(data, index);
        }
    }
}
