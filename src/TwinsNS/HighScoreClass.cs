/*
 * Keeps a ten-place high score table in a text file beside the program's executable, stored as
 * twenty lines with a score line followed by a name line for each place. SaveHighScore merges one
 * new result into the current list, sorts it with QuickSortAlgorithm and rewrites the file.
 * CreateNewFile writes ten default entries. GetHighScore and GetHighScoreList read the file back
 * as display text or as two parallel arrays. File errors are caught and ignored inside each
 * method.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TwinsNS
{
    /// <summary>
    /// This class manages the high score list.
    /// </summary>
    public class HighScoreClass
    {
        /// <summary>
        /// Path of the first module of the running assembly, which GetAD reduces to its directory.
        /// </summary>
        private string appFilePath = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
        /// <summary>
        /// Every read and write joins this name to GetAD, so the file lives in the executable's
        /// directory.
        /// </summary>
        private string highScoreFile = "highscore.bin";
        public HighScoreClass() { }
        /// <summary>
        /// Directory of appFilePath, with a trailing backslash added when missing so a file name
        /// can be appended directly.
        /// </summary>
        public string GetAD
        {
            get { string appDir = Path.GetDirectoryName(appFilePath);
                if (!appDir.EndsWith("\\"))
                {
                    appDir += "\\";
                }
                return appDir;
            }
        }

        // Save values to file
        public void SaveHighScore(string[] CP, int[] CV, string Player, int Value)
        {
            // Rows 0 to 9 take the current list and row 10 the new result, with the score as text
            // in column 0 and the name in column 1. CP and CV must each hold at least ten entries.
            string[,] arr = new string[11,2];
            for (int i = 0; i <= 9;i++){
                arr[i, 0] = CV[i].ToString();
                arr[i, 1] = CP[i];
            }
            arr[10, 0] = Value.ToString();
            arr[10, 1] = Player;
            // The sort is ascending by numeric score and only rows 0 to 9 are written, so the
            // largest of the eleven scores is dropped. For example, a new Value of 1500 against
            // ten stored scores of 999 is discarded.
            QuickSortAlgorithm.QuickSort(arr, 0, 10);
            TextWriter writer = null;
            // If opening or writing fails, the error is ignored and the file keeps whatever was
            // written before the failure.
            try
            {
                writer = new StreamWriter(GetAD + highScoreFile);
                for (int i = 0; i <= 9; i++)
                {
                    writer.WriteLine(arr[i, 0]);
                    writer.WriteLine(arr[i, 1]);
                }
            }
            catch
            {
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }
        // Create a new file
        public void CreateNewFile()
        {
            TextWriter writer = null;
            try
            {
                writer = new StreamWriter(GetAD + highScoreFile);
                for (int i = 0; i <= 9; i++)
                {
                    writer.WriteLine("999");
                    writer.WriteLine("Anonymous");
                }
            }
            catch
            {
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }
        // Return high score text for GameForm
        public string GetHighScore()
        {
            TextReader reader = null;
            StringBuilder retTxt = new StringBuilder();
            int i;
            try
            {
                reader = new StreamReader(GetAD + highScoreFile);
                // Places 1 to 9 get a leading zero so they line up with "10.", giving lines such
                // as "03. 120 Anonymous".
                for (i = 0; i <= 8; i++)
                {
                    retTxt.Append("0" + (i + 1) + ". " + reader.ReadLine() + " " + reader.ReadLine() + "\r\n");
                }
                retTxt.Append("10. " + reader.ReadLine() + " " + reader.ReadLine() + "\r\n");
            }
            catch
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                else
                {
                    // Reached only when the file could not be opened. A failure after opening
                    // keeps the partial text instead.
                    for (i = 0; i <= 8; i++)
                    {
                        retTxt.Append("0" + (i + 1) + ".  ---  ---\r\n");
                    }
                    retTxt.Append("10.  ---  ---\r\n");
                }
            }
            return retTxt.ToString();
        }
        // Get player names and values
        public void GetHighScoreList(string[] CP, int[] CV)
        {
            TextReader reader = null;
            int i = 0;
            try
            {
                reader = new StreamReader(GetAD + highScoreFile);
                for (i = 0; i <= 9; i++)
                {
                    // A missing or non-numeric line throws here, leaving the entries already read
                    // in place; the rest get the defaults.
                    CV[i] = int.Parse(reader.ReadLine());
                    CP[i] = reader.ReadLine();
                }
            }
            catch
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                // Entries that were not read get the defaults: all of them when the file could not
                // be opened at all.
                for (; i <= 9; i++)
                {
                    CV[i] = 999;
                    CP[i] = "Anonymous";
                }
            }
        }
    }
}
