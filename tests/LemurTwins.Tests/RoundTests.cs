/*
 * Plays rounds of CardGame as the form does: first a picture box for each place of the 6 by 4
 * grid, then a deal. Place finds a card by its state. Click copies the form's lock check before
 * selectCards. The states read are 1 to 12 for a face-down card and 0 for a removed one; a
 * turned-up card with face 1 reads 101.
 */
using System.Linq;
using Xunit;

namespace LemurTwins.Tests
{
    public class RoundTests
    {
        // Deals a board as GameForm does: a picture box for each of the 6 by 4 places, then a new game.
        private static CardGame Deal()
        {
            CardGame game = new CardGame();
            for (int i = 0; i < 6; i++)
                for (int j = 0; j < 4; j++)
                    game.createPictureBox(i, j);
            // The deal comes after every picture box exists.
            game.StartNewGame();
            return game;
        }

        /// <summary>
        /// This searches row by row and returns the first place whose state passes, or null when
        /// none does.
        /// </summary>
        private static int[] Place(CardGame game, System.Func<int, bool> wanted)
        {
            for (int i = 0; i < 6; i++)
                for (int j = 0; j < 4; j++)
                    if (wanted(game.CardsArray[i, j].state)) return new int[] { i, j };
            return null;
        }

        // Card_Click: a locked card is left alone, any other is turned up and ends or opens a turn.
        private static bool Click(CardGame game, int[] at)
        {
            if (game.isLocked(at[0], at[1])) return false;
            game.selectCards(at[0], at[1]);
            return true;
        }

        [Fact]
        public void ARoundTurnsMatchesAndCountsMoves()
        {
            CardGame game = Deal();
            int[] states = game.CardsArray.Cast<Card>().Select(c => c.state).ToArray();
            // The sorted states equal 1,1,2,2,...,12,12, so each face is dealt exactly twice.
            Assert.Equal(Enumerable.Range(1, 12).SelectMany(f => new[] { f, f }), states.OrderBy(s => s));

            int[] a = Place(game, s => s == 1);
            // A card with a different face gives a mismatch.
            int[] other = Place(game, s => s == 2);
            Assert.True(Click(game, a));
            Assert.Equal(101, game.CardsArray[a[0], a[1]].state);
            // A turned-up card is locked, so a second click on it is refused and changes nothing.
            Assert.False(Click(game, a));
            Assert.Equal(101, game.CardsArray[a[0], a[1]].state);
            Assert.True(Click(game, other));
            // After a mismatch both cards go face down again; the turn counts, but no pair is
            // taken.
            Assert.Equal(1, game.CardsArray[a[0], a[1]].state);
            Assert.Equal(2, game.CardsArray[other[0], other[1]].state);
            Assert.Equal(1, game.Turns);
            Assert.Equal(12, game.PairsLeft);

            Assert.True(Click(game, a));
            // Card a now reads 101, so a search for state 1 finds its twin.
            int[] b = Place(game, s => s == 1);
            Assert.True(Click(game, b));
            // A match sets both cards to 0, adds a turn and takes one pair off the count.
            Assert.Equal(0, game.CardsArray[a[0], a[1]].state);
            Assert.Equal(0, game.CardsArray[b[0], b[1]].state);
            Assert.Equal(2, game.Turns);
            Assert.Equal(11, game.PairsLeft);
            Assert.False(Click(game, b));
            Assert.Equal(0, game.CardsArray[b[0], b[1]].state);
        }

        [Fact]
        public void BackToTheMenuClearsTheBoardAndANewGameDealsAfresh()
        {
            CardGame game = Deal();
            Assert.True(Click(game, Place(game, s => s == 3)));
            // This clears every card to 0 and sets Turns back to 0.
            game.reState();
            Assert.All(game.CardsArray.Cast<Card>(), c => Assert.Equal(0, c.state));
            Assert.Equal(0, game.Turns);

            game.StartNewGame();
            Assert.Equal(0, game.Turns);
            Assert.Equal(12, game.PairsLeft);
            Assert.All(game.CardsArray.Cast<Card>(), c => Assert.InRange(c.state, 1, 12));
        }
    }
}
