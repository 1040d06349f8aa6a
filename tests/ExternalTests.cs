/*
 * Covers the parts that touch files, processes and the console: PGN files read into Game objects,
 * an external UCI engine driven through ChessEngine, two move databases, and a localized
 * missing-file warning. Each instance makes its own temporary folder in the constructor and
 * deletes it with its contents in Dispose. xUnit builds a new instance for every test, so no files
 * carry over between tests. Output captures console text by swapping the process-wide Console.Out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Chess.Tests
{
    public class ExternalTests : IDisposable
    {
        /// <summary>
        /// Fixed path of the engine binary. EngineDriven needs it installed there and counts
        /// processes under the same executable name.
        /// </summary>
        const string ENGINE = "/usr/games/stockfish";
        readonly string dir = Path.Combine(Path.GetTempPath(), "chess-tests-" + Guid.NewGuid().ToString("N"));

        public ExternalTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static string Output(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // The finally block restores the previous writer even when the action throws, so a
            // failed assertion does not leave later output captured.
            try { action(); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        [Fact]
        public void PgnFileReadIntoGames()
        {
            string pgn = Path.Combine(dir, "eco.pgn");
            // The first game holds a brace comment, a bracketed variation, a numeric glyph and a
            // !? mark, and the second a semicolon comment. Only the main-line moves may come
            // through.
            File.WriteAllText(pgn, "[ECO \"C20\"]\n[White \"Alpha\"]\n[Result \"1-0\"]\n\n1. e4 e5 {open} 2. Nf3 (2. f4 exf4) Nc6 $1 3. Bb5!? *\n\n" +
                "[Event \"Second\"]\n[Variant \"chess 960\"]\n\n1. d4 d5 ; main line\n2. c4 *\n");
            List<Game> games = new List<Game>();
            using (EcoReader reader = new EcoReader(pgn))
            {
                List<Tag> tags;
                // NextGameTags returns null after the last game. Each tag list it returns is
                // passed to NextGame to read that game's moves.
                while ((tags = reader.NextGameTags()) != null)
                    games.Add(reader.NextGame(tags));
            }
            Assert.Equal(2, games.Count);
            Assert.Equal("e4 e5 Nf3 Nc6 Bb5", games[0].SANmoves);
            Assert.Equal("C20", games[0].ECO);
            Assert.Equal("Alpha", games[0].White);
            Assert.Equal(1, games[0].NumericalResult);
            Assert.Equal("d4 d5 c4", games[1].SANmoves);
            Assert.Equal("*", games[1].Result);
            Assert.True(games[1].IsChess960);
            // Clearing IsChess960 empties the Variant tag, and setting Setup adds a SetUp tag with
            // the value 1.
            games[1].IsChess960 = false;
            games[1].Setup = true;
            Assert.Equal("", games[1].Variant);
            Assert.Equal("1", games[1].Tags.Find(t => t.Name == "SetUp").Value);
            Assert.False(new Tag("[Event Second]").IsValid);

            EcoReader missing = null;
            // A missing file does not throw. The constructor prints a not-found message and leaves
            // Reader null.
            Assert.Contains("is not found", Output(() => missing = new EcoReader(Path.Combine(dir, "none.pgn"))));
            Assert.Null(missing.Reader);
        }

        [Fact]
        public void EngineDriven()
        {
            // Counting processes of the same name first lets the test show that one more starts
            // here and that it has ended after Dispose.
            int running = Process.GetProcessesByName("stockfish").Length;
            using (ChessEngine engine = new ChessEngine(ENGINE, ProcessPriorityClass.Normal))
            {
                Assert.Equal("Stockfish", engine.Name);
                Assert.Contains("Hash", engine.Options);
                Assert.Equal("spin", engine.OptionType["MultiPV"]);
                Assert.Equal("check", engine.OptionType["UCI_Chess960"]);
                Assert.Equal(1, engine.OptionMinValue["Threads"]);
                Assert.Equal(running + 1, Process.GetProcessesByName("stockfish").Length);

                // A Hash of 0 is outside the announced range, so SetOption prints a message and
                // the previous value stays.
                Assert.Contains("outside", Output(() => engine.SetOption("Hash", 0)));
                Assert.NotEqual(0, engine.Hash);
                Assert.True(engine.SetOption("Hash", 32));
                Assert.Equal(32, engine.Hash);
                Assert.True(engine.SetOption("Clear Hash"));
                Assert.True(engine.SetOption("UCI_ShowWDL", false));
                Assert.True(engine.SetOption("SyzygyPath", "<empty>"));
                Assert.True(engine.NewGame());

                // Black plays g8h8 from this FEN, leaving White to move with Ra8 mate available.
                engine.FEN = "6k1/5ppp/8/8/8/8/5PPP/R5K1 b - - 0 1";
                engine.Moves = "g8h8";
                Assert.True(engine.Position());
                Assert.Equal(Color.white, engine.SideToMove);
                engine.Depth = 6;
                engine.Go();
                engine.GetPVline();
                Evaluation mate = engine.ParseBestLine().Single();
                Assert.Equal(1, mate.EngineMateIn);
                Assert.Equal("a1a8", engine.BestMove);
                Assert.Equal("a1a8", mate.EngineVariation);
                Assert.True(mate.Score > 100);

                // Depth 0 with MoveTime 300 limits the search by time. Evaluate sets up the FEN
                // plus e2e4, asks for three lines and returns one Evaluation per line.
                engine.Depth = 0;
                engine.MoveTime = 300;
                List<Evaluation> lines = engine.Evaluate("rnbqkbnr/pppppppp/8/8/8/8/PPPPPPPP/RNBQKBNR w KQkq - 0 1", "e2e4", 3, true, false);
                Assert.Equal(3, lines.Count);
                Assert.Equal(Color.black, engine.SideToMove);
                // For these non-mating lines MateIn holds 127, and each variation has between 1
                // and VariationMaxPlies plies.
                Assert.All(lines, l => Assert.Equal(127, l.MateIn));
                Assert.All(lines, l => Assert.InRange(l.EngineVariation.Split(' ').Length, 1, engine.VariationMaxPlies));
                Assert.NotEqual(lines[0].EngineVariation, lines[1].EngineVariation);

                Board board = new Board("rnbqkbnr/pppppppp/8/8/8/8/PPPPPPPP/RNBQKBNR w KQkq - 0 1");
                Move move = new Move(board, "e2e4");
                board.MakeMove(ref move);
                // Evaluating from a Move with one line leaves MultiPV at 1, which the next block
                // raises again.
                Assert.Single(engine.Evaluate(move, 1, false, false));
                Assert.Equal(Color.black, engine.SideToMove);
                Assert.Equal(1, engine.MultiPV);

                // a timed wait ends at bestmove, and the slots it did not fill are skipped
                engine.MultiPV = 3;
                Assert.True(engine.Position());
                engine.MoveTime = 100;
                engine.Go();
                // The wait runs on a task with a three-second limit, so a wait that does not end
                // at bestmove fails the test instead of hanging it.
                Assert.True(System.Threading.Tasks.Task.Run(() => engine.GetPVline(5)).Wait(3000));
                Assert.Single(engine.ParseBestLine());

                // Black to move is already mated, so White wins
                engine.FEN = "r1bqkb1r/pppp1Qpp/2n2n2/4p3/2B1P3/8/PPPP1PPP/RNB1K1NR b KQkq - 0 4";
                engine.Moves = "";
                Assert.True(engine.Position());
                engine.Go();
                engine.GetPVline(1);
                // The side to move is already mated, so MateIn is 0 and Score is positive for
                // White even though Black is to move.
                Evaluation mated = engine.ParseBestLine().First();
                Assert.Equal(0, mated.MateIn);
                Assert.True(mated.Score > 100);
                Assert.Equal("1-0", engine.Result);
            }
            Assert.Equal(running, Process.GetProcessesByName("stockfish").Length);
            Assert.ThrowsAny<Exception>(() => new ChessEngine(Path.Combine(dir, "none"), ProcessPriorityClass.Normal));
        }

        [Fact]
        public void MoveStatisticsKeptPerPosition()
        {
            string file = Path.Combine(dir, "moves.db");
            // The second argument matches the two slots DBsearch returns; the last asks for the
            // file to be created.
            using (DBSearch db = new DBSearch(file, 2, null, true))
            {
                db.Hash = 42;
                db.NextMove = "e2e4";
                db.Score = 1;
                Assert.Equal(1, db.DBupdate());
                // After these calls, position 42 holds 25 games: e2e4 twice scoring 1, d2d4 twice
                // scoring -1 and 0, c2c4 once, and g1f3 twenty times scoring 0.
                db.Transaction = true;
                db.DBupdate(42, "e2e4", 1, true);
                db.DBupdate(42, "d2d4", -1, true);
                db.DBupdate(42, "d2d4", 0, true);
                db.DBupdate(42, "c2c4", 0, true);
                for (int i = 0; i < 20; i++)
                    db.DBupdate(42, "g1f3", 0, true);
                db.DBupdate(43, "b2b3", 0, true);
            }
            // asking to create it keeps the existing database
            using (DBSearch db = new DBSearch(file, 2, null, true))
            {
                db.Hash = 42;
                // The expected order follows average score, then game count. e2e4 averages 1, and
                // g1f3 at 0 over 20 games comes ahead of c2c4 at 0 over one game.
                Assert.Equal(new[] { "e2e4", "g1f3" }, db.DBsearch());
                Assert.Equal(25UL, db.TotalGames);
                Assert.Equal(new[] { 1f, 0f }, db.BestMoveScore);
                Assert.Equal(new uint[] { 2, 20 }, db.BestMoveGamesCount);
                db.Hash = 43;
                Assert.Equal(new[] { "b2b3", "" }, db.DBsearch());
                Assert.Equal(new uint[] { 1, 0 }, db.BestMoveGamesCount);
                db.Hash = 42;
                db.SideToMove = Color.black;
                // For Black the scores count the other way, so d2d4, averaging -0.5, comes first.
                Assert.Equal(new[] { "d2d4", "g1f3" }, db.DBsearch());
                db.SideToMove = Color.white;
                db.DiscardRareMoves = 0.5f;
                // At 0.5 only g1f3, played in 20 of the 25 games, stays, and the empty slot is an
                // empty string.
                Assert.Equal(new[] { "g1f3", "" }, db.DBsearch());
                db.Hash = 7;
                // A position with no rows gives null rather than empty slots.
                Assert.Null(db.DBsearch());
            }
        }

        [Fact]
        public void BestMoveCachedPerPosition()
        {
            string file = Path.Combine(dir, "best.db");
            using (BestMoveDB db = new BestMoveDB(file))
            {
                Assert.True(File.Exists(file));
                // DBInsert returns 1 for a new position and 0 for one already stored, keeping the
                // first move.
                Assert.Equal(1, db.DBInsert(1, "e2e4", 30, 20));
                Assert.Equal(0, db.DBInsert(1, "d2d4", 10, 5));
                Assert.Equal("e2e4", db.DBsearch(1));
                Assert.Equal(30, db.Score);
                Assert.Equal(20, db.Depth);
                // DBupdate changes a stored position and returns 0, without inserting, for a
                // position that is not there.
                Assert.Equal(1, db.DBupdate(1, "g1f3", -15, 22));
                Assert.Equal(0, db.DBupdate(2, "g1f3", 15, 22));
                Assert.Null(db.DBsearch(2));
            }
            using (BestMoveDB db = new BestMoveDB(file))
            {
                Assert.Equal("g1f3", db.DBsearch(1));
                Assert.Equal(-15, db.Score);
            }
            Assert.Throws<ArgumentException>(() => new BestMoveDB(""));
        }

        [Fact]
        public void MissingFileWarnsInTheChosenLanguage()
        {
            string name = "no-such-file.txt";
            string current = Directory.GetCurrentDirectory();
            // The current directory is moved to the temporary folder for the call and restored in
            // finally.
            Directory.SetCurrentDirectory(dir);
            try { Assert.Contains("Внимание: файл", Output(() => Assert.False(Misc.file_exists(ref name, "ru")))); }
            finally { Directory.SetCurrentDirectory(current); }
            // file_exists rewrites the name through ref to a path under the program's base
            // directory, so the name is reset before the next call.
            Assert.StartsWith(AppDomain.CurrentDomain.BaseDirectory, name);
            name = "no-such-file.txt";
            Assert.Contains("Warning: file", Output(() => Misc.file_exists(ref name, "en")));
            string existing = Path.Combine(dir, "here.txt");
            File.WriteAllText(existing, "");
            Assert.True(Misc.file_exists(ref existing, "en"));
        }
    }
}
