/*
 * Checks how a HighScores window fills its name and value arrays from a scores file as it is
 * constructed. Each test hands lines to Read, which creates a temporary folder, makes it the
 * working directory, builds the window there, then restores the directory and deletes the folder.
 * The tests cover ordered parsing, a missing file, stopping at a line without a colon, and a
 * ten-entry limit.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GalneRo.Tests
{
    public class HighScoresTests
    {
        // Runs the window's reading in a fresh working folder that holds the game's scores file
        // (MONO_IOMAP=all maps the C:\ path below it); null lines mean no file.
        static HighScores Read(params string[] lines)
        {
            string before = Directory.GetCurrentDirectory();
            // A random folder name keeps each call's file apart from the others.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string msf = Path.Combine(dir, "C:/Program Files (x86)/Example Games/TrojanWar/msf");
            Directory.CreateDirectory(msf);
            if (lines != null)
                File.WriteAllLines(Path.Combine(msf, "scores.txt"), lines);
            Directory.SetCurrentDirectory(dir);
            try
            {
                // The constructor runs inside try, so the finally block still cleans up if it
                // throws.
                return new HighScores();
            }
            finally
            {
                // The old directory is restored before the delete, so the folder being removed is
                // no longer the working directory.
                Directory.SetCurrentDirectory(before);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LinesFillNamesAndValuesInOrder()
        {
            HighScores h = Read("Hector:9500", "Achilles:8200", "Priam:6100");
            Assert.Equal(new[] { "Hector", "Achilles", "Priam" }, h.g_strArrHighScoreNames.Take(3));
            Assert.Equal(new[] { "9500", "8200", "6100" }, h.g_strArrHighScoreValues.Take(3));
            Assert.All(h.g_strArrHighScoreNames.Skip(3), Assert.Null);
            Assert.All(h.g_strArrHighScoreValues.Skip(3), Assert.Null);
        }

        [Fact]
        public void MissingFileLeavesEveryRowEmpty()
        {
            // A bare null binds to the params array itself, so lines is null and no file is
            // written.
            HighScores h = Read(null);
            Assert.All(h.g_strArrHighScoreNames, Assert.Null);
            Assert.All(h.g_strArrHighScoreValues, Assert.Null);
        }

        [Fact]
        public void ReadingEndsAtALineWithoutAColonAndAfterTenLines()
        {
            HighScores h = Read("Hector:9500", "Achilles:8200", "no colon", "Paris:4300");
            Assert.Equal(new[] { "Hector", "Achilles" }, h.g_strArrHighScoreNames.Take(2));
            Assert.Equal(new[] { "9500", "8200" }, h.g_strArrHighScoreValues.Take(2));
            Assert.All(h.g_strArrHighScoreNames.Skip(3), Assert.Null);
            Assert.All(h.g_strArrHighScoreValues.Skip(2), Assert.Null);

            // Builds "p1:1" through "p12:12"; comparing whole arrays to the first ten pairs also
            // requires each array to hold exactly ten slots.
            string[] twelve = Enumerable.Range(1, 12).Select(i => "p" + i + ":" + i).ToArray();
            h = Read(twelve);
            Assert.Equal(twelve.Take(10).Select(l => l.Split(':')[0]), h.g_strArrHighScoreNames);
            Assert.Equal(twelve.Take(10).Select(l => l.Split(':')[1]), h.g_strArrHighScoreValues);
        }
    }
}
