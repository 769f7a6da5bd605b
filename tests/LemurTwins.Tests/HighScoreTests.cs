/*
 * Checks the high score list kept in a file. A win is recorded by loading the list and then saving
 * into it, and it lands in ascending order with its name beside it. CreateNewFile puts back ten
 * rows of 999 Anonymous. With no file, the arrays get those defaults while the text shows dashes.
 * QuickSort keeps each name paired with its value. GetHighScoreList fills the two ten-slot arrays
 * in place.
 */
using System.IO;
using TwinsNS;
using Xunit;

namespace LemurTwins.Tests
{
    public class HighScoreTests
    {
        private readonly HighScoreClass highScores = new HighScoreClass();
        private readonly string[] players = new string[10];
        private readonly int[] values = new int[10];

        // GameWon loads the list, Ok_Click stores the new score and shows the list.
        private void Win(string name, int score)
        {
            highScores.GetHighScoreList(players, values);
            // Lower scores rank higher, so a win must beat the tenth entry; on a fresh list 300 <
            // 999 passes.
            Assert.True(score < values[9]);
            highScores.SaveHighScore(players, values, name, score);
        }

        [Fact]
        public void WinsEnterInOrderAndResetRestoresTheDefaults()
        {
            highScores.CreateNewFile();
            Win("Alice", 300);
            Win("Bob", 120);
            highScores.GetHighScoreList(players, values);
            // Traced from the reset: 300 goes in ahead of the 999s, then 120 goes in ahead of 300,
            // and the last two 999s drop off.
            Assert.Equal(new[] { 120, 300, 999, 999, 999, 999, 999, 999, 999, 999 }, values);
            Assert.Equal("Bob", players[0]);
            Assert.Equal("Alice", players[1]);
            Assert.StartsWith("01. 120 Bob\r\n02. 300 Alice\r\n03. 999 Anonymous\r\n", highScores.GetHighScore());
            // Each row ends in \r\n, so splitting on \n gives one piece more than there are rows.
            Assert.Equal(10, highScores.GetHighScore().Split('\n').Length - 1);

            highScores.CreateNewFile();
            string rows = "";
            for (int i = 1; i <= 10; i++) rows += i.ToString("00") + ". 999 Anonymous\r\n";
            Assert.Equal(rows, highScores.GetHighScore());
        }

        [Fact]
        public void WithoutAFileTheListIsDefaultsAndPlaceholders()
        {
            File.Delete(highScores.GetAD + "highscore.bin");
            highScores.GetHighScoreList(players, values);
            Assert.All(values, v => Assert.Equal(999, v));
            Assert.All(players, p => Assert.Equal("Anonymous", p));
            // The list text shows dashes rather than the 999 Anonymous defaults found in the
            // arrays.
            Assert.StartsWith("01.  ---  ---\r\n", highScores.GetHighScore());
            Assert.EndsWith("10.  ---  ---\r\n", highScores.GetHighScore());
        }

        [Fact]
        public void QuickSortOrdersByValueAndKeepsNamesWithValues()
        {
            string[,] arr = new string[11, 2];
            // There are eleven values with two repeats, 7 and 999, and they are sorted over
            // indices 0 to 10 inclusive.
            int[] unsorted = { 50, 7, 999, 13, 7, 400, 1, 88, 999, 2, 60 };
            for (int i = 0; i < 11; i++)
            {
                arr[i, 0] = unsorted[i].ToString();
                arr[i, 1] = "p" + unsorted[i];
            }
            QuickSortAlgorithm.QuickSort(arr, 0, 10);
            for (int i = 0; i < 11; i++)
            {
                if (i > 0) Assert.True(int.Parse(arr[i - 1, 0]) <= int.Parse(arr[i, 0]));
                // The swaps move the row's name with its value, so "p" plus the value still
                // matches.
                Assert.Equal("p" + arr[i, 0], arr[i, 1]);
            }
        }
    }
}
