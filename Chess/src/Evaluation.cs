using System;

namespace Chess
{
	public class Evaluation : ICloneable
	{
	    public string Annotation;
		public short EngineScore {get; set; }
		public float Score {get; set; }
		// database item value
		public float DBscore {get; set; }
		// db item unit of information
		public uint MoveGames {get; set; }
		// whole games count stored in db for this position
		public ulong TotalGames {get; set; }
		/*Those metrics are:
		Depth - Search depth in plies
		Seldepth - Selective search depth in plies,i.e. maximum search depth that includes any quiescence search
		Time - The time searched in milliseconds
		Nodes - nodes searched
		Nps - nodes per second searched*/
		public byte NAG {get; set; }	// [1..6] numeric action glyph code

		public byte Depth {get; set; }	// The depth here signifies only the main line depth, not the variation lengths in this line.
		public byte SelDepth {get; set; }
		public ulong Nodes {get; set; }
		public ulong NPS {get; set; }
		public uint Movetime {get; set; }
		public sbyte MateIn {get; set; }	// mate in xx for database move
		public sbyte EngineMateIn {get; set; }	// mate in xx for engine move
	    public string EngineVariation {get; set; }
	    public string Variation 
	    {
	        get{return _variation;}
	        set{_variation = value;}
	    }
	    // for database decesion
		public string EngineBestMove {get; set; }
		private string _variation;
		public string BestMove {get; set; }
		public string BestMoveNN {get; set; }
		
		/// <summary>
		/// Converts the space-separated UCI moves in EngineVariation to numbered SAN, starting
		/// after the given move is played. The first valid move also sets BestMove and BestMoveNN.
		/// Results are appended to any existing Variation.
		/// </summary>
		public string VariationUCI2SAN(Move move)
		{
			string[] moves_uci = EngineVariation.Split(' ');
			if(moves_uci == null) return "";
			Board b;
			if(move.IsValid) {
				b = (Board)move.ChessBoard.Clone();
			} else {
				throw new Exception((move.Color == Color.white ? move.Number + "." + move.SANmove : move.Number + "..." + move.SANmove) + " is invalid move; board " + move.ChessBoard.Fen.FENstring);
			}
			b = b.MakeMove(ref move);
			Move next_move;
			// a kept result was trimmed, so the next move needs its space back
			if(Variation != "") Variation += " ";
			foreach(string m in moves_uci) {
			    if(m == "") continue;
				next_move = new Move(b, m);
				if(next_move.IsValid) {
				    if(Variation != "") {
					    Variation += next_move.Color == Color.white ? next_move.Number + "." + next_move.SANmove + " " : next_move.SANmove + " ";
				    } else {
					    // A black first move gets a "..." prefix with no number, for example
					    // "...Nf6".
					    Variation = next_move.Color == Color.white ? next_move.Number + "." + next_move.SANmove + " " : "..." + next_move.SANmove + " ";
					    BestMoveNN = (string)next_move.SANmove.Clone();
					    BestMove = Variation.TrimEnd(' ');
				    }
					// The next board is cloned from the move's own board before the move is
					// played, so b always matches the move just converted.
					b = (Board)next_move.ChessBoard.Clone();
					b = b.MakeMove(ref next_move);
				}
				else {
				    throw new Exception("Invalid move " + m + "; board " + next_move.ChessBoard.Fen.FENstring);
				}
			}
		    Variation = Variation.TrimEnd(' ');
			return Variation;
		}
		
		/// <summary>
		/// Same conversion, starting from the FEN position itself. Any invalid move throws, and the
		/// message includes the FEN and the whole variation.
		/// </summary>
		public string VariationUCI2SAN(string fen)
		{
			string[] moves_uci = EngineVariation.Split(' ');
			if(moves_uci == null) return "";
			Move next_move = null;
			Board b = new Board(fen);
			// a kept result was trimmed, so the next move needs its space back
			if(Variation != "") Variation += " ";
			foreach(string m in moves_uci) {
			    if(m == "") continue;
				next_move = new Move(b, m);
				if(next_move.IsValid) {
				    b = (Board)next_move.ChessBoard.Clone();
					b = b.MakeMove(ref next_move);
				    if(Variation != "") {
					    Variation += next_move.Color == Color.white ? next_move.Number + "." + next_move.SANmove + " " : next_move.SANmove + " ";
				    } else {
					    Variation = next_move.Color == Color.white ? next_move.Number + "." + next_move.SANmove + " " : "..." + next_move.SANmove + " ";
					    BestMoveNN = (string)next_move.SANmove.Clone();
					    BestMove = Variation.TrimEnd(' ');
				    }
				}
				else {
				    throw new Exception("Invalid move " + m + "; FEN " + fen + "; EngineVariation " + EngineVariation + "; board " + b.Fen.FENstring);
				}
			}
		    Variation = Variation.TrimEnd(' ');
			return Variation;
		}
		
		public Evaluation()
		{
		    BestMove = "";
		    BestMoveNN = "";
		    Depth = 0;
		    EngineBestMove = "";
		    EngineScore = 0;
		    EngineVariation = "";
		    // sbyte.MaxValue is the default for MateIn and EngineMateIn. DBscore starts at 0.5f
		    // rather than 0.
		    MateIn = sbyte.MaxValue;
		    EngineMateIn = sbyte.MaxValue;
		    Movetime = 0;
		    NAG = 0;
		    Nodes = 0;
		    NPS = 0;
		    Score = 0;
		    DBscore = 0.5f;
		    MoveGames = 0;
		    TotalGames = 0;
		    SelDepth = 0;
		    Variation = "";
		    Annotation = "";
		}
		
		public object Clone()
		{
			return new Evaluation(this);
		}
		
		protected Evaluation(Evaluation e)
		{
		    if(e.BestMove != null) BestMove = (string)e.BestMove.Clone();
		    if(e.BestMoveNN != null) BestMoveNN = (string)e.BestMoveNN.Clone();
		    Depth = e.Depth;
		    if(e.EngineBestMove != null) EngineBestMove = (string)e.EngineBestMove.Clone();
		    EngineScore = e.EngineScore;
		    if(e.EngineVariation != null) EngineVariation = (string)e.EngineVariation.Clone();
		    MateIn = e.MateIn;
		    EngineMateIn = e.EngineMateIn;
		    Movetime = e.Movetime;
		    NAG = e.NAG;
		    Nodes = e.Nodes;
		    NPS = e.NPS;
		    Score = e.Score;
		    DBscore = e.DBscore;
		    MoveGames = e.MoveGames;
		    TotalGames = e.TotalGames;
		    SelDepth = e.SelDepth;
		    if(e.Variation != null) Variation = (string)e.Variation.Clone();
		    if(e.Annotation != null) Annotation = (string)e.Annotation.Clone();
		}
	}
}
