using System;
using System.Collections.Generic;
using System.Diagnostics;
using Chess;

namespace ChessExample
{
	/// <summary>
	/// Plays every game of a PGN file and prints its final position; with an engine path, the
	/// engine's line for that position follows.
	/// usage: ChessExample.exe games.pgn [engine]
	/// </summary>
	static class Program
	{
		const string START = "rnbqkbnr/pppppppp/8/8/8/8/PPPPPPPP/RNBQKBNR w KQkq - 0 1";

		static void Main(string[] args)
		{
			ChessEngine engine = args.Length > 1 ? new ChessEngine(args[1], ProcessPriorityClass.Normal) : null;
			using (EcoReader reader = new EcoReader(args[0]))
			{
				List<Tag> tags;
				while ((tags = reader.NextGameTags()) != null)
				{
					Game game = reader.NextGame(tags);
					Board board = new Board(game.Setup ? game.FEN : START);
					foreach (string san in game.SANmoves.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
					{
						Move move = new Move(board, san);
						board.MakeMove(ref move);
					}
					Console.WriteLine(board.Fen.FENstring);
					if (engine == null) continue;
					engine.MoveTime = 500;
					foreach (Evaluation eval in engine.Evaluate(board.Fen.FENstring, "", 1, true, false))
						Console.WriteLine(eval.Score + " " + eval.VariationUCI2SAN(board.Fen.FENstring));
				}
			}
			if (engine != null) engine.Dispose();
		}
	}
}
