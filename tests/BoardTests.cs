/*
 * Checks the chess core through its public members: FEN reading and writing, the legal-move masks
 * on Board, moves read in SAN or UCI and written in the other, the position after MakeMove,
 * material count, engine lines turned into numbered SAN, and opcodes. Every position is built from
 * a FEN string, and legal moves are read as 64-bit masks indexed by target square. The assembly
 * attribute below turns off parallel runs for the whole test assembly. Other tests in it swap the
 * console writer, the current directory, thread cultures and the stored settings, and all of these
 * are shared by the whole process.
 */
using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chess.Tests
{
    public class BoardTests
    {
        /// <summary>
        /// Standard starting position, used directly and as inline data for the move theory.
        /// </summary>
        const string START = "rnbqkbnr/pppppppp/8/8/8/8/PPPPPPPP/RNBQKBNR w KQkq - 0 1";

        /// <summary>
        /// MovesFromSquares holds one mask per square, indexed by the SquareName value as an int.
        /// Bit n set means square n is a legal target, so the test is a single AND with the to
        /// square's bit.
        /// </summary>
        static bool CanMove(Board board, SquareName from, SquareName to)
        {
            return (board.MovesFromSquares[(int)from] & (1UL << (int)to)) != 0;
        }

        [Fact]
        public void FenReadAndWrittenBack()
        {
            Assert.Equal(START, new Board(START).Fen.FENstring);
            // Chess960 castling letters name rook files rather than K or Q. H and h mean the
            // h-file rooks and F and f the f-file rooks, and the FEN must come back with the same
            // letters.
            FEN fen = new FEN("bqnb1rkr/pp3ppp/3ppn2/2p5/5P2/P2P4/NPP1P1PP/BQ1BNRKR w HFhf - 2 9");
            Assert.True(fen.IsChess960);
            Assert.Equal(Files.h, fen.CastlingRook[(int)WingDirection.KingSide, (int)Color.white]);
            Assert.Equal(Files.f, fen.CastlingRook[(int)WingDirection.QueenSide, (int)Color.black]);
            Assert.Equal(CastlingRightsEnum.white_both_black_both, fen.CastlingRights);
            Assert.Equal("bqnb1rkr/pp3ppp/3ppn2/2p5/5P2/P2P4/NPP1P1PP/BQ1BNRKR w HFhf - 2 9", fen.FENstring);
            // The en passant square d6 survives the round trip because the white pawn on e5 can
            // take on it.
            Assert.Equal("8/8/8/3pP3/8/8/8/4K2k w - d6 0 3", new FEN("8/8/8/3pP3/8/8/8/4K2k w - d6 0 3").FENstring);
            // A FEN without its last fields throws ArgumentException rather than being filled in.
            Assert.Throws<ArgumentException>(() => new FEN("8/8/8/8/8/8/8/8 w -"));
        }

        [Fact]
        public void LegalMovesFollowTheRules()
        {
            Board start = new Board(START);
            int count = 0;
            // Only the first sixteen square indices are summed. In the start position they must
            // give White's twenty moves: sixteen pawn moves and four knight moves.
            for (int square = 0; square < 16; square++)
                count += BitScanner.BitCount(start.MovesFromSquares[square]);
            Assert.Equal(20, count);
            // a bishop pinned on the file has no move
            Assert.Equal(0UL, new Board("4k3/4r3/8/8/8/8/4B3/4K3 w - - 0 1").MovesFromSquares[(int)SquareName.e2]);
            // castling through d1, attacked by the bishop, is refused; the other side is free
            Board through = new Board("r3k2r/8/8/8/8/5b2/8/R3K2R w KQkq - 0 1");
            // The bishop on f3 covers d1, so long castling is missing from the king's mask while
            // short castling to g1 stays.
            Assert.False(CanMove(through, SquareName.e1, SquareName.c1));
            Assert.True(CanMove(through, SquareName.e1, SquareName.g1));
            // en passant that would open the rank to the rook is refused
            Board ep = new Board("8/8/8/KPp4r/8/8/8/7k w - c6 0 1");
            // Taking en passant would remove both the b5 and c5 pawns and leave the king on a5
            // open to the rook on h5.
            Assert.False(CanMove(ep, SquareName.b5, SquareName.c6));
            Assert.True(new Board("8/8/8/1Pp5/8/8/8/K6k w - c6 0 1").MovesFromSquares[(int)SquareName.b5] == ((1UL << (int)SquareName.b6) | (1UL << (int)SquareName.c6)));
            // in check only the moves that answer it stay
            Board check = new Board("4k3/8/8/8/8/2N5/3PPP2/r3K3 w - - 0 1");
            Assert.True(check.IsCheck);
            // The rook on a1 checks along the first rank. Pawn pushes do not answer it, the king's
            // own pawns hold d2 to f2, and d1 and f1 lie on the rook's line, so only blocking is
            // left.
            Assert.Equal(0UL, check.MovesFromSquares[(int)SquareName.e2]);
            Assert.Equal(0UL, check.MovesFromSquares[(int)SquareName.e1]);
            // The knight can block on b1 or d1, and these are the only two bits in its mask.
            Assert.Equal((1UL << (int)SquareName.b1) | (1UL << (int)SquareName.d1), check.MovesFromSquares[(int)SquareName.c3]);
            Board mate = new Board("rnb1kbnr/pppp1ppp/8/4p3/6Pq/5P2/PPPPP2P/RNBQKBNR w KQkq - 1 3");
            // IsCheck and IsMate are kept apart: a mated side reports IsMate but not IsCheck.
            Assert.True(mate.IsMate);
            Assert.False(mate.IsCheck);
            Board stalemate = new Board("7k/5Q2/6K1/8/8/8/8/8 b - - 0 1");
            Assert.True(stalemate.IsStaleMate);
            Assert.False(stalemate.IsMate);
        }

        /// <summary>
        /// Each row gives a FEN, the move in SAN, the same move in UCI, and the expected Chess960
        /// flag. In UCI, promotion is a lowercase piece letter and Chess960 castling is the king
        /// moving onto its own rook.
        /// </summary>
        [Theory]
        [InlineData(START, "Nf3", "g1f3", false)]
        [InlineData("r1bqkbnr/pppp1ppp/2n5/4p3/4P3/5N2/PPPP1PPP/RNBQKB1R w KQkq - 2 3", "Nxe5", "f3e5", false)]
        [InlineData("R6k/8/8/8/8/8/8/R6K w - - 0 1", "R1a7", "a1a7", false)]
        [InlineData("1n5k/P7/8/8/8/8/8/7K w - - 0 1", "axb8=R", "a7b8r", false)]
        [InlineData("r3k2r/8/8/8/8/8/8/R3K2R w KQkq - 0 1", "O-O", "e1g1", false)]
        [InlineData("r3k2r/8/8/8/8/8/8/R3K2R b KQkq - 0 1", "O-O-O", "e8c8", false)]
        [InlineData("rnbqkbnr/ppp1p1pp/8/3pPp2/8/8/PPPP1PPP/RNBQKBNR w KQkq f6 0 4", "exf6", "e5f6", false)]
        [InlineData("bqnb1rkr/pp3ppp/3ppn2/2p5/5P2/P2P4/NPP1P1PP/BQ1BN1KR w Hh - 2 9", "O-O", "g1h1", true)]
        public void MoveReadInOneNotationAndWrittenInTheOther(string fen, string san, string uci, bool chess960)
        {
            Move from_san = new Move(new Board(fen), san);
            Assert.True(from_san.IsValid);
            Assert.Equal(uci, from_san.UCImove);
            Assert.Equal(chess960, from_san.IsChess960);
            Move from_uci = new Move(fen, uci);
            Assert.True(from_uci.IsValid);
            Assert.Equal(san, from_uci.SANmove);
        }

        [Fact]
        public void BadMovesStayInvalid()
        {
            // e2e5 is three squares for a pawn, Ke2 lands on the king's own pawn, and Zz9 is no
            // move at all.
            Assert.False(new Move(START, "e2e5").IsValid);
            Assert.False(new Move(new Board(START), "Ke2").IsValid);
            Assert.False(new Move(new Board(START), "Zz9").IsValid);
            // two knights reach d2 and the move names neither
            Assert.False(new Move(new Board("4k3/8/8/8/8/8/8/1N2KN2 w - - 0 1"), "Nd2").IsValid);
        }

        /// <summary>
        /// Plays the moves in order, passing the failing move text as the assertion message. The
        /// board MakeMove returns becomes the start for the next move.
        /// </summary>
        static Board Play(string fen, params string[] moves)
        {
            Board board = new Board(fen);
            foreach (string m in moves)
            {
                Move move = new Move(board, m);
                Assert.True(move.IsValid, m);
                board = board.MakeMove(ref move);
            }
            return board;
        }

        [Fact]
        public void MakeMoveUpdatesThePosition()
        {
            // After 1.e4 e5 the en passant field is a dash, since no white pawn stands beside e5
            // to take on e6.
            Assert.Equal("rnbqkbnr/pppp1ppp/8/4p3/4P3/8/PPPP1PPP/RNBQKBNR w KQkq - 0 2", Play(START, "e4", "e5").Fen.FENstring);
            Assert.Equal("r1bqkbnr/pppp1ppp/2n5/4p3/4P3/5N2/PPPP1PPP/RNBQKB1R w KQkq - 2 3", Play(START, "e4", "e5", "Nf3", "Nc6").Fen.FENstring);
            // a king move drops both rights, a rook move one, a taken rook its owner's
            Assert.Equal("r3k2r/8/8/8/8/8/8/R4RK1 b kq - 1 1", Play("r3k2r/8/8/8/8/8/8/R3K2R w KQkq - 0 1", "O-O").Fen.FENstring);
            Assert.Equal("r3k2r/8/8/8/8/8/8/1R2K2R b Kkq - 1 1", Play("r3k2r/8/8/8/8/8/8/R3K2R w KQkq - 0 1", "Rb1").Fen.FENstring);
            // Taking the a8 rook drops White's queen-side right for the rook that moved and
            // Black's queen-side right for the rook taken. The capture resets the halfmove clock
            // to 0.
            Assert.Equal("R3k2r/8/8/8/8/8/8/4K2R b Kk - 0 1", Play("r3k2r/8/8/8/8/8/8/R3K2R w KQkq - 0 1", "Rxa8+").Fen.FENstring);
            Assert.Equal("rnbqkbnr/ppp1p1pp/5P2/3p4/8/8/PPPP1PPP/RNBQKBNR b KQkq - 0 4",
                Play("rnbqkbnr/ppp1p1pp/8/3pPp2/8/8/PPPP1PPP/RNBQKBNR w KQkq f6 0 4", "exf6").Fen.FENstring);
            Board board = new Board("r3k2r/8/8/8/8/8/8/R3K2R w KQkq - 0 1");
            // MakeMove takes the move by ref and fills in its SAN, with the check mark, from the
            // resulting position.
            Move check = new Move(board, "a1a8");
            board.MakeMove(ref check);
            Assert.Equal("Rxa8+", check.SANmove);
            Board mated = new Board("R6k/8/8/8/8/8/8/R6K w - - 0 1");
            Move mate = new Move(mated, "R1a7");
            // The returned board is ignored, yet mated itself is expected to report IsMate
            // afterwards, with # added to the SAN.
            mated.MakeMove(ref mate);
            Assert.Equal("R1a7#", mate.SANmove);
            Assert.True(mated.IsMate);
            // Chess960 castling puts king and rook on g1 and f1
            Assert.Equal("bqnb1rkr/pp3ppp/3ppn2/2p5/5P2/P2P4/NPP1P1PP/BQ1BNRK1 b h - 3 9",
                Play("bqnb1rkr/pp3ppp/3ppn2/2p5/5P2/P2P4/NPP1P1PP/BQ1BN1KR w Hh - 2 9", "O-O").Fen.FENstring);
        }

        [Fact]
        public void MaterialBalanceCountsWhiteMinusBlack()
        {
            // The expected values imply a knight worth 3, a queen 9 and a rook 5. White missing a
            // knight gives -3; a lone queen and rook give 9 + 5 = 14.
            Assert.Equal(0, new Board(START).MaterialBalance());
            Assert.Equal(-3, new Board("rnbqkbnr/pppppppp/8/8/8/8/PPPPPPPP/RNBQKB1R b KQkq - 0 1").MaterialBalance());
            Assert.Equal(14, new Board("4k3/8/8/8/8/8/8/QR2K3 w - - 0 1").MaterialBalance());
        }

        [Fact]
        public void EngineLineTurnedIntoNumberedSan()
        {
            Evaluation from_fen = new Evaluation { EngineVariation = "e2e4 e7e5 g1f3" };
            // BestMove keeps the move number of the first ply; BestMoveNN drops it.
            Assert.Equal("1.e4 e5 2.Nf3", from_fen.VariationUCI2SAN(START));
            Assert.Equal("1.e4", from_fen.BestMove);
            Assert.Equal("e4", from_fen.BestMoveNN);
            Evaluation from_move = new Evaluation { EngineVariation = "e7e5 g1f3" };
            // Starting after 1.e4, Black's first ply is written with three dots and the numbering
            // continues at 2.
            Assert.Equal("...e5 2.Nf3", from_move.VariationUCI2SAN(new Move(START, "e2e4")));
            Assert.Equal("e5", from_move.BestMoveNN);
            Evaluation wrong = new Evaluation { EngineVariation = "e2e5" };
            // An illegal move in the engine line makes the conversion throw.
            Assert.ThrowsAny<Exception>(() => wrong.VariationUCI2SAN(START));
        }

        [Fact]
        public void OpcodeParsed()
        {
            Opcode opcode = new Opcode("bm Nf3");
            Assert.True(opcode.IsValid);
            Assert.Equal("bm", opcode.Name);
            Assert.Equal("Nf3", opcode.Value);
            // Quotes around the value are removed, and a name with no value is not valid.
            Assert.Equal("Opening 1", new Opcode("id \"Opening 1\"").Value);
            Assert.False(new Opcode("bm").IsValid);
        }
    }
}
