/*
 * Opens the real GameForm and checks its start-up screen. The title is shown, the main menu panel
 * is visible and the status panel is hidden. The new-game picture and the help text are loaded
 * from the form's resources.
 */
using System.Windows.Forms;
using Xunit;

// The game's window and its cards are Windows Forms controls: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LemurTwins.Tests
{
    public class StartTests
    {
        [Fact]
        public void GameFormLoadsItsResourcesAndShowsTheMainMenu()
        {
            using (GameForm form = new GameForm())
            {
                form.Show();
                Assert.Equal("LemurTwins v.1.0", form.Controls["labelAppTitle"].Text);
                Assert.True(form.Controls["panelMainMenu"].Visible);
                Assert.False(form.Controls["panelStatus"].Visible);
                Assert.NotNull(((PictureBox)form.Controls["panelMainMenu"].Controls["pbMMNewGame"]).Image);
                Assert.Contains("face down", form.Controls["panelHelp"].Controls["labelHelp4"].Text);
            }
        }
    }
}
