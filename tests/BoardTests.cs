using Chess;
using Xunit;

namespace Chess.Tests
{
    public class BoardTests
    {
        [Fact]
        public void FenRoundTrip()
        {
            string start = "rnbqkbnr/pppppppp/8/8/8/8/PPPPPPPP/RNBQKBNR w KQkq - 0 1";
            Assert.Equal(start, new Board(start).Fen.FENstring);
        }
    }
}
