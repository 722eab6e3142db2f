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
                Assert.Equal(16, game.Coins().Count(Game.IsGray));
                Assert.False(game.Get<Button>("PCmove_btn").Enabled);
            }
        }
    }
}
