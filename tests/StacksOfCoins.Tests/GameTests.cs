/*
 * Drives the game window end to end through the Game helper, as a player would: each test opens a
 * fresh window, presses its buttons and clicks coins, then checks the row counts, the pictures
 * still showing, the move counters and the message boxes. Every message box is answered with
 * Game.Answer, so a test sets that before any action that asks a question. The assembly turns off
 * parallel test runs, so the tests run one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StacksOfCoins.Tests
{
    public class GameTests
    {
        [Fact]
        public void StartShowsGrayStacksAndPcMoveDisabled()
        {
            using (var game = new Game())
            {
                // Before New game is pressed, every coin shows the gray picture.
                Assert.All(game.Coins(), c => Assert.True(Game.Shows(c, "CoinsGray_img")));
                Assert.False(game.Get<Button>("PCmove_btn").Enabled);
            }
        }

        [Fact]
        public void NewGameSetsUpTheRowsOnYesAndKeepsTheGameOnNo()
        {
            using (var game = new Game())
            {
                game.Press("newSoC_btn");
                // Row r starts with 2r-1 coins, the same count Game.Row uses to find that row's
                // pictures.
                Assert.Equal(new[] { 1, 3, 5, 7 }, game.Rows);
                Assert.All(game.Coins(), c => Assert.True(c.Visible && c.Enabled && Game.Shows(c, "Coins_img")));
                Assert.True(game.Get<Button>("PCmove_btn").Enabled);

                game.TakeFrom(4);
                game.Press("PCmove_btn");
                int[] rows = game.Rows;
                // Answering No to the confirm box keeps the turn in progress: the rows stay as
                // they were and the one PC move stays counted.
                game.Answer = DialogResult.No;
                game.Press("newSoC_btn");
                Assert.Equal(rows, game.Rows);
                Assert.Equal("1", game.Get<TextBox>("masterMoves").Text);

                game.Answer = DialogResult.Yes;
                game.Press("newSoC_btn");
                // Showing counts visible pictures, so this checks that the board is redrawn and
                // not just that the counts are reset.
                Assert.Equal(new[] { 1, 3, 5, 7 }, game.Showing);
                Assert.Equal("0", game.Get<TextBox>("masterMoves").Text);
                Assert.Equal("0", game.Get<TextBox>("playerMoves").Text);
            }
        }

        [Fact]
        public void PlayerTakesFromOneRowAndEachTurnCountsOnce()
        {
            using (var game = new Game())
            {
                game.Press("newSoC_btn");
                game.TakeFrom(4);
                game.TakeFrom(4);
                // The third click, in row 3, takes nothing, because a turn only takes from the row
                // it began in; rows become 1,3,5,5, and the three clicks count as one move.
                game.TakeFrom(3);
                Assert.Equal(new[] { 1, 3, 5, 5 }, game.Rows);
                Assert.Equal(new[] { 1, 3, 5, 5 }, game.Showing);
                Assert.Equal("1", game.Get<TextBox>("playerMoves").Text);

                game.Press("PCmove_btn");
                // FindIndex is zero-based, so +1 gives the row number; a click after the PC's
                // reply starts a new turn.
                game.TakeFrom(game.Rows.ToList().FindIndex(n => n > 0) + 1);
                Assert.Equal("2", game.Get<TextBox>("playerMoves").Text);
            }
        }

        [Fact]
        public void PcMovesOnceATurnFromOneRowToAWinningPosition()
        {
            using (var game = new Game())
            {
                game.Press("newSoC_btn");
                game.TakeFrom(4);
                int[] before = game.Rows;
                game.Press("PCmove_btn");
                int[] after = game.Rows;
                // From 1,3,5,6 the rows XOR to 1, so the PC can only reach a win by taking row 1's
                // coin or by cutting row 2 to 2.
                Assert.Equal(1, Enumerable.Range(0, 4).Count(i => after[i] != before[i]));
                Assert.True(after.Sum() < before.Sum());
                Assert.True(Game.LeavesWin(after));
                Assert.Equal(after, game.Showing);
                Assert.Equal("1", game.Get<TextBox>("masterMoves").Text);

                // A second press in the same turn changes nothing.
                game.Press("PCmove_btn");
                Assert.Equal(after, game.Showing);
                Assert.Equal("1", game.Get<TextBox>("masterMoves").Text);
            }
        }

        [Fact]
        public void PcOpeningAFreshGameTakesASingleCoin()
        {
            using (var game = new Game())
            {
                game.Press("newSoC_btn");
                game.Press("PCmove_btn");
                // The rows 1,3,5,7 XOR to 0, so no move leaves a position LeavesWin holds for; the
                // PC takes one coin, leaving 15.
                Assert.Equal(15, game.Rows.Sum());
                Assert.Equal(15, game.Showing.Sum());
                Assert.Equal("1", game.Get<TextBox>("masterMoves").Text);
            }
        }

        [Fact]
        public void PlayerTakingTheLastCoinLoses()
        {
            using (var game = new Game())
            {
                game.Press("newSoC_btn");
                // Each turn removes at least one coin, so 16 turns bound the loop over 16 coins;
                // it stops once the board is empty.
                for (int turn = 0; turn < 16 && game.Rows.Sum() > 0; turn++)
                {
                    game.TakeFrom(game.Rows.ToList().FindIndex(n => n > 0) + 1);
                    if (game.Rows.Sum() > 0) game.Press("PCmove_btn");
                }
                // Here the player takes the last coin, so the master wins.
                Assert.Equal("You  was  NOT  able\n\nto  beat  The  Master", game.Get<Label>("GameOver").Text);
                Assert.True(Game.Shows(game.Get<PictureBox>("MasterWon"), "MasterWon_img"));
                Assert.StartsWith("Game over!: T O O  B A D", game.Boxes.Last());
                // When the game ends, the PC move button is disabled again.
                Assert.False(game.Get<Button>("PCmove_btn").Enabled);
            }
        }

        [Fact]
        public void PcTakingTheLastCoinLoses()
        {
            using (var game = new Game())
            {
                game.Press("newSoC_btn");
                for (int turn = 0; turn < 16 && game.Rows.Sum() > 0; turn++)
                {
                    // The PC opens on a position with no winning move, so a winning move is always
                    // left for the player; MoveToWinningPosition never throws, and the PC takes
                    // the last coin.
                    game.Press("PCmove_btn");
                    if (game.Rows.Sum() > 0) game.MoveToWinningPosition();
                }
                Assert.Equal("W E L L  D O N E\n\nYou  have  beat  The  Master", game.Get<Label>("GameOver").Text);
                Assert.True(game.Get<Label>("labelAchievement").Visible);
                // The achievement label shows only after a player win.
                Assert.StartsWith("Achieved on\n", game.Get<Label>("labelAchievement").Text);
                Assert.True(Game.Shows(game.Get<PictureBox>("MasterWon"), "PlayerWon_img"));
                Assert.StartsWith("Congratulation!: W E L L  D O N E", game.Boxes.Last());
                Assert.False(game.Get<Button>("PCmove_btn").Enabled);
            }
        }

        [Fact]
        public void SnapPutsThePictureOfTheWindowOnTheClipboard()
        {
            using (var game = new Game())
            {
                game.Press("SnapSoC_btn");
                // Only the size is compared, and it must equal the whole window's size.
                Assert.Equal(game.Form.Size, Game.ClipboardImage().Size);
            }
        }

        [Fact]
        public void AboutTellsWhatTheGameIs()
        {
            using (var game = new Game())
            {
                game.Press("AboutSoC_btn");
                // Single also checks that About opens exactly one box.
                Assert.StartsWith("About Stacks of Coins: Stacks of Coins is a mathematical Game of Strategy", game.Boxes.Single());
            }
        }

        [Fact]
        public void CloseAsksAndNoKeepsTheGameOpen()
        {
            using (var game = new Game())
            {
                // With No the close is cancelled; with Yes the window closes and is disposed.
                game.Answer = DialogResult.No;
                game.Form.Close();
                Assert.True(game.Form.Visible);

                game.Answer = DialogResult.Yes;
                game.Form.Close();
                Assert.True(game.Form.IsDisposed);
                Assert.All(game.Boxes, box => Assert.StartsWith("Stacks of Coins INFO: Stacks of Coins Exclamation:", box));
            }
        }
    }
}
