/*
 * Holds a chess position as a square-indexed piece array plus one occupation bitboard per piece,
 * built from a FEN record, and derives the legal moves of the side to move into MovesFromSquares.
 * Construction parses the FEN ranks, fills PiecesOnSquares and Occupations, then calls
 * _generate_moves. That method first maps every square the opponent attacks and every pin against
 * the own king. It then narrows each own piece's moves by pins, check blocks and check captures,
 * and sets IsCheck, IsMate or IsStaleMate. MakeMove changes the same arrays and FEN object in
 * place for a move whose MovingPiece and PromoPiece the caller has set, then regenerates the
 * moves. Clone produces a board with its own copies of the arrays.
 */
using System;
using System.Linq;
using System.Globalization;
using System.IO;

namespace Chess
{
    /// <summary>
    /// Defines a class that represents a chess board.
    /// </summary>
    public class Board : ICloneable
    {
        // Properties
        /// <summary>
        /// This property contains any captured chess pieces.
        /// </summary>
        public PieceName CapturedPiece { get; set; }
        /// <summary>
        /// This property contains the currently moving chess piece.
        /// </summary>
        public ChessPiece MovingPiece { get; set; }
        /// <summary>
        /// This property represents the promotion or target chess piece.
        /// </summary>
        public PieceName PromoPiece { get; set; }
        /// <summary>
        /// This property is set if the the king is in check.
        /// </summary>
        public Boolean IsCheck { get; private set; }
        /// <summary >
        /// This property is set when a stalemate occurs.
        /// </summary>
        public Boolean IsStaleMate { get; private set; }
        /// <summary>
        /// This property is set when a checkmate occurs.
        /// </summary>
        public Boolean IsMate { get; private set; }
        /// <summary>
        /// This property contains the occupation bitboards.
        /// </summary>
        public UInt64[] Occupations { get; private set; }
        /// <summary>
        /// This property holds the move targets for all chess pieces.
        /// </summary>
        public UInt64[] MovesFromSquares { get; private set; }
        /// <summary>
        /// This property holds the FEN data structure, which represents a chess position.
        /// </summary>
        public FEN Fen { get; private set; }
        /// <summary>
        /// This property holds the hash key of the current chess position.
        /// </summary>
        public UInt64 Hash { get; set; }
        /// <summary>
        /// This array represents the chess board. Contrary to the tradittional way of expressing a chess
        /// position in FEN notation - from A8 to A1, we do it the other way round (from A1 to A8). 
        /// The square names have to be defined accordingly.
        /// </summary>
        public PieceName[] PiecesOnSquares { get; private set; }
        /// <summary>
        /// The side ot move.
        /// </summary>
        public Color SideToMove
        {
            // SideToMove, MoveNumber and PlyNumber read straight from the FEN object, so they
            // change as soon as MakeMove edits Fen.
            get { return Fen.SideToMove; }
        }
        /// <summary>
        /// The inactive color respectively.
        /// </summary>
        public Color OpponentColor
        {
            get
            {
                // Only two colors are handled: white to move gives black, and any other side gives
                // white.
                if (SideToMove == Color.white) return Color.black;
                return Color.white;
            }
        }
        /// <summary>
        /// Returns the current number of outgone moves.
        /// </summary>
        public UInt16 MoveNumber
        {
            get { return this.Fen.MoveNumber; }
        }
        /// <summary>
        /// Returns the current number of plies (half moves)
        /// </summary>
        public UInt16 PlyNumber
        {
            get
            {
                // Counts the half moves already played from FEN move number n: white to move gives
                // 2n-2 and black to move gives 2n-1. For example, move 10 with black to move gives
                // 19, and move 1 with white to move gives 0.
                if (Fen.SideToMove != Color.white) return (UInt16)((Fen.MoveNumber * 2) - 1);
                else return (UInt16)((Fen.MoveNumber * 2) - 2);
            }
        }

        // Constructors
        /// <summary>
        /// Allocates a newly created chess board with default size of arrays.
        /// </summary>
        /// <param name="fen"></param>
        public Board(string fen)
        {
            // The FEN text is parsed first because _board_init reads Fen.Ranks.
            this.Fen = new FEN(fen);
            this._board_init();
        }
        /// <summary>
        /// Allocates a newly created chess board with default size of arrays.
        /// </summary>
        /// <param name="fen"></param>
        public Board(FEN fen)
        {
            // Keeps the caller's FEN instance itself, not a copy, so later MakeMove calls change
            // the object the caller passed in.
            this.Fen = fen;
            this._board_init();
        }

        /// <summary>
        /// Initializes a chess board instance.
        /// </summary>
        private void _board_init()
        {
            // Fresh arrays replace any earlier contents, so every piece board and move board
            // starts at zero before the ranks are read.
            this.PiecesOnSquares = new PieceName[64];
            this.MovesFromSquares = new UInt64[64];
            // Occupations has one bitboard per piece index, color << 3 plus piece type: white 1 to
            // 6 and black 9 to 14. It also holds aggregates: 0 for empty squares, 7 for all white
            // pieces, 15 for all black pieces and 8 for all pieces. Bit n stands for square n,
            // with a1 = 0 and h8 = 63.
            this.Occupations = new UInt64[16];
            // board representation (defining a chess position)
            byte rank = 0;
            // Fen.Ranks[rank] is placed on squares 8*rank to 8*rank+7, so Fen.Ranks has to list
            // the ranks from the first rank upward to match a1 = 0.
            while (rank < 8)
            {
                byte file = 0;
                string ranks = Fen.Ranks[rank];
                for (var i = 0; i < ranks.Length; i++)
                {
                    char square = ranks[i];
                    // The position of a letter in this string is its piece index: P to K give 1 to
                    // 6 and p to k give 9 to 14. The dots fill indices 0, 7 and 8 so that both
                    // colors fit the color << 3 layout.
                    string pieces = ".PNBRQK" + "..pnbrqk"; // the dots are no chess pieces
                    int position = 8 * rank;
                    int file_square = position + file;
                    // A digit marks a run of empty squares. Each square in the run is set to none
                    // and recorded in the empty-square board Occupations[0].
                    if (Char.IsDigit(square))
                    {
                        int spaces = int.Parse(square.ToString(), NumberStyles.HexNumber);
                        for (int j = file; j < file + spaces; j++)
                        {
                            int square_empty = position + j;
                            this.PiecesOnSquares[square_empty] = 0;
                            this.Occupations[0] |= 1UL << square_empty;
                        }
                        // Advances file by the run length minus one, because the shared file++ at
                        // the end of the loop adds the last step. For example, '3' read at file 2
                        // empties squares 2, 3 and 4 and leaves file at 5.
                        file += (byte)(byte.Parse(square.ToString()) - 1);
                    }
                    else
                    {
                        int piece = pieces.IndexOf(square);
                        // IndexOf gives -1 for an unknown character and 0 for a dot, and both fall
                        // outside 1 to 14 and raise the exception. The rank text may therefore
                        // hold only digits and the twelve piece letters.
                        if (0 < piece && piece < 15)
                        {
                            this.Occupations[piece] |= 1UL << file_square;
                            this.PiecesOnSquares[file_square] = (PieceName)piece;
                        }
                        else throw new Exception("Invalid character is found in FEN position: " + square);
                    }
                    file++;
                } // for (int i = 0; i < ranks.Length; i++)
                rank++;
            }
            // The color aggregates are rebuilt by OR-ing the six piece boards of each color;
            // _generate_moves relies on boards 7, 15 and 8 being current.
            this.Occupations[7] = Occupations[3] | Occupations[2] | Occupations[1] | Occupations[6] | 
                Occupations[5] | Occupations[4];
            this.Occupations[15] = Occupations[11] | Occupations[10] | Occupations[9] | Occupations[14] | 
                Occupations[13] | Occupations[12];
            this.Occupations[8] = this.Occupations[7] | this.Occupations[15];
            // generate moves for the chess pieces
            this._generate_moves();
        }
        /// <summary>
        /// Updates the FEN string of a given chess position.
        /// </summary>
        /// <returns>Returns a string that represents a chess position in FEN notation.</returns>
        private string _fen_update_position()
        {
            // Walks rank 7 down to rank 0 and, within each rank, files a to h. This reverses the
            // array's rank order so the text follows FEN's eighth-rank-first order.
            Boolean square_empty = false;
            byte empty_squares = 0;
            string fen = "";
            for (SByte rank = 7; rank >= 0; rank--)
            {
                empty_squares = 0;
                for (byte file = 0; file <= 7; file++)
                {
                    byte square = (byte)((rank * 8) + file);
                    // replace spaces with digits
                    if (this.PiecesOnSquares[square] == PieceName.none)
                    {
                        // Counts consecutive empty squares; the count is written as one digit once
                        // a piece or the end of the rank interrupts the run.
                        if (square_empty == false)
                        {
                            square_empty = true;
                            empty_squares = 1;
                        }
                        else empty_squares++;
                    }
                    else
                    {
                        if (square_empty == true)
                        {
                            fen += empty_squares.ToString();
                            square_empty = false;
                        }
                        // Casting to PieceLetter and appending to the string uses that enum
                        // member's name as the text for the piece.
                        fen += (PieceLetter)this.PiecesOnSquares[square];
                    }
                }
                // Flushing and resetting the count here keeps a run from carrying into the next
                // rank. For example, a rank holding only a piece on its a-file square gives that
                // piece's letter followed by 7.
                if (square_empty == true)
                {
                    fen += empty_squares.ToString();
                    square_empty = false;
                }
                // Ranks are joined by slashes, with none after rank 0.
                if (rank > 0) fen += "/";
            }
            return fen;
        }
        /// <summary>
        /// Finds out, if en passant capturing is possible from a legal point of view.
        /// </summary>
        /// <returns>Returns true if en passant capturing is possible.</returns>
        private Boolean _is_en_passant_legal()
        {
            // we have to be cautious about en passants, because certain circumstances may 
            // prevent the capture. while both pawns are occupying the same rank, there may 
            // be enemy rooks or queens that give checks to the king.
            Square king = new Square();
            // _generate_moves calls this after removing both the capturing pawn and the captured
            // pawn from PiecesOnSquares. A rook or queen on the king's rank that now sees the king
            // therefore means the capture would expose the king.
            Square rook_queen = new Square();
            // only rooks and queens attack along a rank
            for (PieceType t = PieceType.rook; t <= PieceType.queen; t++)
            {
                // Reads Occupations, which still contain both pawns; only PiecesOnSquares reflects
                // their removal, and only that array is used for the scans.
                king.Name = BitScanner.LSbit(Occupations[((byte)SideToMove << 3) + (byte)PieceType.king]);
                UInt64 all_rooks_or_queens = Occupations[((byte)OpponentColor << 3) + (byte)t];
                // Pops one rook or queen square per pass; LSbit returns SquareName.none or higher
                // once the board is empty, which ends the loop.
                while ((rook_queen.Name = BitScanner.LSbit(all_rooks_or_queens)) < SquareName.none)
                {
                    all_rooks_or_queens ^= (UInt64)1 << (byte)rook_queen.Name;
                    if (king.Rank == rook_queen.Rank)
                    {
                        SquareName square = rook_queen.Name;
                        // Scans east one square at a time up to the first occupied square, and
                        // rejects the capture only if that square is the king. The file bound
                        // stops the scan at the h-file so it never wraps onto the next rank.
                        for (var file = rook_queen.File; file < Files.h; file++)
                        {
                            square++;
                            if (PiecesOnSquares[(byte)square] != PieceName.none)
                            {
                                if (square == king.Name) return false;
                                break;
                            }
                        }
                        square = rook_queen.Name;
                        // The same scan westward, bounded by the a-file.
                        for (var file = rook_queen.File; file > Files.a; file--)
                        {
                            square--;
                            if (PiecesOnSquares[(byte)square] != PieceName.none)
                            {
                                if (square == king.Name) return false;
                                break;
                            }
                        }
                    } // if (king.Rank == rook_queen.Rank)
                } // while ((rook_queen.Name = BitScanner.LSbit(all_rooks_or_queens)) < SquareName.none)
            }
            // No rook or queen on the king's rank sees the king once both pawns are gone, so the
            // en passant capture is allowed.
            return true;
        }
        /// <summary>
        /// Generates all possible moves for a bishop on a given square. This method is used in the 
        /// _generate_moves method.
        /// </summary>
        /// <param name="cp">A chess piece.</param>
        /// <returns>Returns a bitboard containing the generated moves.</returns>
        private UInt64 _generate_bishop_moves(Square cp)
        {
            // The rays step +9 (north-east), -9 (south-west), +7 (north-west) and -7 (south-east).
            // Each ray adds the empty squares and stops after adding the first occupied square,
            // whatever its color. The result therefore serves as an attack map as it is, and as a
            // move set once callers strip the own pieces.
            UInt64 moves = 0;
            Files f = cp.File;
            Ranks r = cp.Rank;
            byte s = (byte)cp.Name;
            // The file and rank bounds are checked before each step, which keeps s in 0 to 63 and
            // stops a ray at the edge instead of wrapping. On an empty board the north-east ray
            // from c1 (2) visits 11, 20, 29, 38 and 47 and stops at h6, where the file reaches h.
            for (; f < Files.h && r < Ranks.r8; f++, r++)
            {
                if (PiecesOnSquares[s += 9] == PieceName.none)
                    moves |= (UInt64)1 << s;
                else
                {
                    moves |= (UInt64)1 << s;
                    break;
                }
            }
            // Each remaining ray resets f, r and s to the starting square before scanning.
            for (f = cp.File, r = cp.Rank, s = (byte)cp.Name; f > Files.a && r > Ranks.r1; f--, r--)
            {
                if (PiecesOnSquares[s -= 9] == PieceName.none)
                    moves |= (UInt64)1 << s;
                else
                {
                    moves |= (UInt64)1 << s;
                    break;
                }
            }
            for (f = cp.File, r = cp.Rank, s = (byte)cp.Name; f > Files.a && r < Ranks.r8; f--, r++)
            {
                if (PiecesOnSquares[s += 7] == PieceName.none)
                    moves |= (UInt64)1 << s;
                else
                {
                    moves |= (UInt64)1 << s;
                    break;
                }
            }
            for (f = cp.File, r = cp.Rank, s = (byte)cp.Name; f < Files.h && r > Ranks.r1; f++, r--)
            {
                if (PiecesOnSquares[s -= 7] == PieceName.none)
                    moves |= (UInt64)1 << s;
                else
                {
                    moves |= (UInt64)1 << s;
                    break;
                }
            }
            return moves;
        }
        /// <summary>
        /// Generates all possible moves for a rook on a given square. This method is used in the 
        /// _generate_moves method.
        /// </summary>
        /// <param name="cp">A chess piece.</param>
        /// <returns>Returns a bitboard containing the generated moves.</returns>
        private UInt64 _generate_rook_moves(Square cp)
        {
            Files file; Ranks rank; Byte square;
            UInt64 moves = 0;

            // Steps of +8 and -8 move along the file and steps of +1 and -1 along the rank. As
            // with bishops, the first blocker of either color is included in each ray.
            file = cp.File; rank = cp.Rank; square = (byte)cp.Name;
            for (; rank < Ranks.r8; rank++)
            {
                if (PiecesOnSquares[square += 8] == PieceName.none)
                    moves |= (UInt64)1 << square;
                else
                {
                    moves |= (UInt64)1 << square;
                    break;
                }
            }
            for (rank = cp.Rank, square = (byte)cp.Name; rank > Ranks.r1; rank--)
            {
                if (PiecesOnSquares[square -= 8] == PieceName.none)
                    moves |= (UInt64)1 << square;
                else
                {
                    moves |= (UInt64)1 << square;
                    break;
                }
            }

            // horizontal moves to the right
            for (square = (byte)cp.Name; file < Files.h; file++)
            {
                // file still holds cp.File from the first assignment, because the two vertical
                // loops only changed rank and square.
                if (PiecesOnSquares[++square] == PieceName.none)
                    moves |= (UInt64)1 << square;
                else
                {
                    moves |= (UInt64)1 << square;
                    break;
                }
            }

            // horizontal moves to the left
            for (file = cp.File, square = (byte)cp.Name; file > Files.a; file--)
            {
                if (PiecesOnSquares[--square] == PieceName.none)
                    moves |= (UInt64)1 << square;
                else
                {
                    moves |= (UInt64)1 << square;
                    break;
                }
            }
            return moves;
        }
        /// <summary>
        /// Generates all possible moves for a knight on a given square. This method is used in the 
        /// _generate_moves method.
        /// </summary>
        /// <param name="cp">A chess piece.</param>
        /// <returns>Returns a bitboard containing the generated moves.</returns>
        private UInt64 _generate_knight_moves(SquareName cp)
        {
            // File f and rank r decide which of the eight offsets stay on the board. Shift binds
            // looser than subtraction and addition, so each line sets bit cp plus or minus the
            // offset. For b1 (1), only +10 (d2), +15 (a3) and +17 (c3) pass the tests.
            UInt64 moves = 0;
            SByte f = (SByte)((byte)cp & 7);
            SByte r = (SByte)((byte)cp >> 3);
            if (f - 1 >= 0 && r - 2 >= 0) moves |= (UInt64)1 << (byte)cp - 17;
            if (f + 1 <= 7 && r - 2 >= 0) moves |= (UInt64)1 << (byte)cp - 15;
            if (f - 2 >= 0 && r - 1 >= 0) moves |= (UInt64)1 << (byte)cp - 10;
            if (f + 2 <= 7 && r - 1 >= 0) moves |= (UInt64)1 << (byte)cp - 6;
            if (f - 2 >= 0 && r + 1 <= 7) moves |= (UInt64)1 << (byte)cp + 6;
            if (f + 2 <= 7 && r + 1 <= 7) moves |= (UInt64)1 << (byte)cp + 10;
            if (f - 1 >= 0 && r + 2 <= 7) moves |= (UInt64)1 << (byte)cp + 15;
            if (f + 1 <= 7 && r + 2 <= 7) moves |= (UInt64)1 << (byte)cp + 17;
            return moves;
        }
        /// <summary>
        /// Generates all possible moves for a king on a given square. 
        /// This method is used in the _generate_moves method.
        /// </summary>
        /// <param name="cp">A chess piece.</param>
        /// <returns>Returns a bitboard containing the generated moves.</returns>
        private UInt64 _generate_king_moves(SquareName cp)
        {
            // Uses the same scheme with the eight neighbour offsets; from h1 (7), only -1 (g1), +7
            // (g2) and +8 (h2) pass the file and rank tests.
            UInt64 moves = 0;
            SByte f = (SByte)((byte)cp & 7);
            SByte r = (SByte)((byte)cp >> 3);
            if (f - 1 >= 0 && r - 1 >= 0) moves |= (UInt64)1 << (byte)cp - 9;
            if (r - 1 >= 0) moves |= (UInt64)1 << (byte)cp - 8;
            if (f + 1 <= 7 && r - 1 >= 0) moves |= (UInt64)1 << (byte)cp - 7;
            if (f - 1 >= 0) moves |= (UInt64)1 << (byte)cp - 1;
            if (f + 1 <= 7) moves |= (UInt64)1 << (byte)cp + 1;
            if (f - 1 >= 0 && r + 1 <= 7) moves |= (UInt64)1 << (byte)cp + 7;
            if (r + 1 <= 7) moves |= (UInt64)1 << (byte)cp + 8;
            if (f + 1 <= 7 && r + 1 <= 7) moves |= (UInt64)1 << (byte)cp + 9;
            return moves;
        }
        /// <summary>
        /// Finds a rook (or queen) that is pinning piece. Used in the _generate_moves method.
        /// </summary>
        /// <param name="cp">Any given chess piece.</param>
        /// <param name="king_square">The square of the king.</param>
        /// <returns>Returns a bitboard that represents a pinned.</returns>
        private UInt64 _rook_pin_finder(Square cp, Square king_square)
        {
            // Scans outward from the king toward cp along their shared file or rank and returns
            // the bit of the first occupied square it meets. It returns 0 when they share neither
            // line or the scan reaches the edge. _generate_moves intersects this with cp's own ray
            // and with the own pieces, and a common square means exactly one own piece stands
            // between them.
            UInt64 moves = 0;
            Files f = king_square.File;
            Ranks r = king_square.Rank;
            byte s = (byte)king_square.Name;
            // vertical
            if (cp.File == king_square.File)
            {
                // On a shared file, a lower square index means cp lies below the king, so the scan
                // steps -8; otherwise it steps +8.
                if (cp.Name <= king_square.Name)
                {
                    for (; r > Ranks.r1; r--)
                    {
                        if (PiecesOnSquares[s -= 8] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
                else
                {
                    for (; r < Ranks.r8; r++)
                    {
                        if (PiecesOnSquares[s += 8] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
            }
            // horizontal
            else if (cp.Rank == king_square.Rank)
            {
                // On a shared rank, a lower index means cp lies west of the king, so the scan
                // steps -1; otherwise it steps +1.
                if (cp.Name <= king_square.Name)
                {
                    for (; f > Files.a; f--)
                    {
                        if (PiecesOnSquares[--s] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
                else
                {
                    for (; f < Files.h; f++)
                    {
                        if (PiecesOnSquares[++s] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
            }
            // returning the result
            return moves;
        }
        /// <summary>
        /// Finds a bishop (or queen) that is pinning a piece. Used in the _generate_moves method.
        /// </summary>
        /// <param name="cp">Any given chess piece.</param>
        /// <param name="king_square">The square of the king.</param>
        /// <returns>Returns a bitboard that represents a pinned.</returns>
        private UInt64 _bishop_pin_finder(Square cp, Square king_square)
        {
            // Mirrors _rook_pin_finder for the diagonal (steps of 9) and the anti-diagonal (steps
            // of 7) through the king. A cp index at or below the king's selects the downward
            // direction.
            UInt64 moves = 0;
            Files f = king_square.File;
            Ranks r = king_square.Rank;
            byte s = (byte)king_square.Name;
            // diagonal
            if (cp.Diag == king_square.Diag)
            {
                if (cp.Name <= king_square.Name)
                {
                    for (; f > Files.a && r > Ranks.r1; f--, r--)
                    {
                        if (PiecesOnSquares[s -= 9] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
                else
                {
                    for (; f < Files.h && r < Ranks.r8; f++, r++)
                    {
                        if (PiecesOnSquares[s += 9] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
            }
            // anti-diagonal
            else if (cp.AntiDiag == king_square.AntiDiag)
            {
                if (cp.Name <= king_square.Name)
                {
                    for (; f < Files.h && r > Ranks.r1; f++, r--)
                    {
                        if (PiecesOnSquares[s -= 7] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
                else
                {
                    for (; f > Files.a && r < Ranks.r8; f--, r++)
                    {
                        if (PiecesOnSquares[s += 7] != PieceName.none)
                        {
                            moves |= (UInt64)1 << s;
                            break;
                        }
                    }
                }
            }
            // returning the result
            return moves;
        }
        /// <summary>
        /// Discovers moves of a pinned bishop.
        /// </summary>
        /// <returns>Returns a bitboard that represents the moves.</returns>
        private UInt64 _pinned_bishop_moves(Square cp, Square pinned_by)
        {
            // Moves a pinned piece only along the line it shares with its pinner, in both
            // directions, including the first blocker each way. Toward the king that blocker is
            // the king, which the own-piece mask later removes; away from the king it is the
            // pinner, which may be captured. Returns 0 when the pin lies along a file or rank.
            UInt64 moves = 0;
            Files f = cp.File;
            Ranks r = cp.Rank;
            byte s = (byte)cp.Name;
            if (pinned_by.Diag == cp.Diag)
            {
                for (; f < Files.h && r < Ranks.r8; f++, r++)
                {
                    if (PiecesOnSquares[s += 9] == 0)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
                for (f = cp.File, r = cp.Rank, s = (byte)cp.Name; f > Files.a && r > Ranks.r1; f--, r--)
                {
                    if (PiecesOnSquares[s -= 9] == PieceName.none)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
            }
            else if (pinned_by.AntiDiag == cp.AntiDiag)
            {
                for (; f > Files.a && r < Ranks.r8; f--, r++)
                {
                    if (PiecesOnSquares[s += 7] == PieceName.none)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
                for (f = cp.File, r = cp.Rank, s = (byte)cp.Name; f < Files.h && r > Ranks.r1; f++, r--)
                {
                    if (PiecesOnSquares[s -= 7] == PieceName.none)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
            }
            return moves;
        }
        /// <summary>
        /// Discovers possible moves of a pinned rook.
        /// </summary>
        /// <param name="cp">A chess piece.</param>
        /// <param name="pinned_by"></param>
        /// <returns>Returns a bitboard that represents the moves.</returns>
        private UInt64 _pinned_rook_moves(Square cp, Square pinned_by)
        {
            // Rook counterpart: slides only along the pin's file or rank and returns 0 for a
            // diagonal pin.
            UInt64 moves = 0;
            Files f = cp.File;
            Ranks r = cp.Rank;
            byte s = (byte)cp.Name;
            if (pinned_by.File == cp.File)
            {
                for (; r < Ranks.r8; r++)
                {
                    if (PiecesOnSquares[s += 8] == 0)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
                for (r = cp.Rank, s = (byte)cp.Name; r > Ranks.r1; r--)
                {
                    if (PiecesOnSquares[s -= 8] == PieceName.none)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
            }
            else if (pinned_by.Rank == cp.Rank)
            {
                for (; f < Files.h; f++)
                {
                    if (PiecesOnSquares[++s] == 0)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
                for (f = cp.File, s = (byte)cp.Name; f > Files.a; f--)
                {
                    if (PiecesOnSquares[--s] == PieceName.none)
                        moves |= (UInt64)1 << s;
                    else
                    {
                        moves |= (UInt64)1 << s;
                        break;
                    }
                }
            }
            return moves;
        }
        /// <summary>
        /// Generates the moves of all chess pieces and finds out, if the side to move is in check, 
        /// checkmated or stalemated.
        /// </summary>
        /// <returns></returns>
        private void _generate_moves()
        {
            // homeRankStart gives the a-file square of each side's first rank, indexed by color
            // (white 0, black 1).
            byte[] homeRankStart = { 0, 56 }; // first square of the home ranks
            // kingForbiddenSqr gathers every square the opponent attacks or defends, and checkers
            // holds the pieces giving check. blockingSquares and checkerToCapture are the targets
            // allowed during a single check. allMoves is the union of the own move sets and drives
            // mate and stalemate detection.
            UInt64 moves = 0, checkBoard = 0, kingForbiddenSqr = 0, protectedPieces = 0,
                blockingSquares = 0, checkerToCapture = 0, checkers = 0, allMoves = 0;

            /* PiecesOnSquares and MovesFromSquares are completely different. MovesFromSquares can contain 
             * moves that are theoretically possible without checking for pinned pieces and le like. */
            for (SquareName square = SquareName.a1; square <= SquareName.h8; square++)
                MovesFromSquares[(byte)square] = 0;

            // Each pin entry packs the pinner's square << 6 plus the pinned square; a rook on e8
            // (60) pinning a piece on e4 (28) gives 60*64+28 = 3868. Each opponent slider adds at
            // most one entry.
            UInt16[] pin = new UInt16[8];
            for (int i = 0; i < 8; i++) pin[i] = 0;
            Byte pinCount = 0;
            // side2Move and oppSide2Move are color << 3, the base piece index of each side (0 or
            // 8); adding 7 gives that side's all-pieces board.
            byte side2Move = (byte)((byte)this.SideToMove << 3);
            byte oppSide2Move = (byte)((byte)OpponentColor << 3);
            // The status flags are cleared first so that each regeneration reflects only the
            // current position.
            this.IsCheck = false;
            this.IsStaleMate = false;
            this.IsMate = false;
            ChessPiece my_king = new ChessPiece(PieceType.king, SideToMove);
            // LSbit of each king board gives that king's square, so each side's king board is
            // expected to hold exactly one bit.
            my_king.Square.Name = BitScanner.LSbit(this.Occupations[(byte)my_king.Name]);
            ChessPiece opp_king = new ChessPiece(PieceType.king, OpponentColor);
            opp_king.Square.Name = BitScanner.LSbit(this.Occupations[(byte)opp_king.Name]);
            // The own king is lifted off PiecesOnSquares while the opponent sliders are generated.
            // Their rays then pass through the king square and cover the squares behind it.
            // Without this, the king could step back along a checking line onto a square that is
            // still attacked.
            PiecesOnSquares[(byte)my_king.Square.Name] = PieceName.none;
            UInt64 opp_bishops = this.Occupations[oppSide2Move + (byte)PieceType.bishop];
            UInt64 opp_rooks = this.Occupations[oppSide2Move + (byte)PieceType.rook];
            UInt64 opp_queens = this.Occupations[oppSide2Move + (byte)PieceType.queen];
            UInt64 opp_pawns = this.Occupations[oppSide2Move + (byte)PieceType.pawn];
            UInt64 opp_knights = this.Occupations[oppSide2Move + (byte)PieceType.knight];
            UInt64 opp_boards = this.Occupations[oppSide2Move + 7];
            UInt64 my_bishops = this.Occupations[side2Move + (byte)PieceType.bishop];
            UInt64 my_rooks = this.Occupations[side2Move + (byte)PieceType.rook];
            UInt64 my_queens = this.Occupations[side2Move + (byte)PieceType.queen];
            UInt64 my_pawns = this.Occupations[side2Move + (byte)PieceType.pawn];
            UInt64 my_knights = this.Occupations[side2Move + (byte)PieceType.knight];
            Square cp = new Square();
            Square pinnedBy = new Square();
            Square checkingPiece = new Square();
            SquareName pinned;

            // bishops, rooks and queens
            while ((cp.Name = BitScanner.LSbit(opp_bishops)) < SquareName.none)
            {
                opp_bishops ^= (UInt64)1 << (byte)cp.Name;
                // The ray includes the first blocker, so an opponent piece defended by this bishop
                // enters kingForbiddenSqr and the own king may not capture it.
                moves = MovesFromSquares[(int)cp.Name] = _generate_bishop_moves(cp);
                kingForbiddenSqr |= MovesFromSquares[(int)cp.Name];
                // Pin test: take the first piece seen from the king toward this slider, AND it
                // with the slider's own reach and with the own pieces. The result is non-zero only
                // when a single own piece stands between them, and that square is recorded as
                // pinned.
                checkBoard = _bishop_pin_finder(cp, my_king.Square);
                checkBoard &= MovesFromSquares[(int)cp.Name];
                checkBoard &= Occupations[side2Move + 7];
                if ((pinned = BitScanner.LSbit(checkBoard)) < SquareName.none)
                    pin[pinCount++] = (UInt16)(((int)cp.Name << 6) + (int)pinned);
            }
            while ((cp.Name = BitScanner.LSbit(opp_rooks)) < SquareName.none)
            {
                opp_rooks ^= (UInt64)1 << (byte)cp.Name;
                moves = MovesFromSquares[(int)cp.Name] = _generate_rook_moves(cp);
                kingForbiddenSqr |= MovesFromSquares[(int)cp.Name];
                checkBoard = _rook_pin_finder(cp, my_king.Square);
                checkBoard &= MovesFromSquares[(int)cp.Name];
                checkBoard &= Occupations[side2Move + 7];
                if ((pinned = BitScanner.LSbit(checkBoard)) < SquareName.none)
                    pin[pinCount++] = (UInt16)(((int)cp.Name << 6) + (int)pinned);
            }
            while ((cp.Name = BitScanner.LSbit(opp_queens)) < SquareName.none)
            {
                opp_queens ^= (UInt64)1 << (byte)cp.Name;
                // A queen's attack map and pin test combine the bishop and rook versions.
                moves = MovesFromSquares[(int)cp.Name] = _generate_bishop_moves(cp) | _generate_rook_moves(cp);
                kingForbiddenSqr |= MovesFromSquares[(int)cp.Name];
                checkBoard = _bishop_pin_finder(cp, my_king.Square) | _rook_pin_finder(cp, my_king.Square);
                checkBoard &= MovesFromSquares[(int)cp.Name];
                checkBoard &= Occupations[side2Move + 7];
                if ((pinned = BitScanner.LSbit(checkBoard)) < SquareName.none)
                    pin[pinCount++] = (UInt16)(((int)cp.Name << 6) + (int)pinned);
            }
            // The own king is restored as color base plus king type before any own moves are
            // generated.
            PiecesOnSquares[(byte)my_king.Square.Name] = (PieceName)(side2Move + (byte)PieceType.king);

            // pawns
            sbyte[,] sign = { { 7, 9 }, { -9, -7 } };
            // sign gives each color's pawn capture offsets toward file-1 and file+1: +7 and +9 for
            // white, -9 and -7 for black. Only attacked squares are recorded, not pushes, because
            // a pawn push never attacks the king.
            while ((cp.Name = BitScanner.LSbit(opp_pawns)) < SquareName.none)
            {
                opp_pawns ^= (UInt64)1 << (byte)cp.Name;
                checkBoard = 0;
                var f = cp.File;
                var square = (byte)cp.Name;
                // The file tests drop a capture that would wrap to the other edge; a white pawn on
                // a2 (8) attacks only 17 (b3).
                if (f > Files.a)
                {
                    square = (byte)((byte)cp.Name + sign[(byte)OpponentColor, 0]);
                    checkBoard |= (UInt64)1 << square;
                }
                if (f < Files.h)
                {
                    square = (byte)((byte)cp.Name + sign[(byte)OpponentColor, 1]);
                    checkBoard |= (UInt64)1 << square;
                }
                MovesFromSquares[(int)cp.Name] = checkBoard;
                kingForbiddenSqr |= checkBoard;
            }


            // knights
            while ((cp.Name = BitScanner.LSbit(opp_knights)) < SquareName.none)
            {
                opp_knights ^= (UInt64)1 << (byte)cp.Name;
                moves = _generate_knight_moves(cp.Name);
                // The two masked halves together give back every knight target, so defended
                // opponent pieces are covered too.
                checkBoard = moves & Occupations[oppSide2Move + 7];
                checkBoard |= moves & ~Occupations[oppSide2Move + 7];
                MovesFromSquares[(int)cp.Name] = checkBoard;
                kingForbiddenSqr |= checkBoard;
            }

            // king, stalemate and check
            moves = _generate_king_moves(opp_king.Square.Name);
            // The opponent king's neighbour squares are forbidden as well, which keeps the two
            // kings apart.
            checkBoard = moves & Occupations[oppSide2Move + 7];
            checkBoard |= moves & ~Occupations[oppSide2Move + 7];
            MovesFromSquares[((byte)opp_king.Square.Name)] = checkBoard;
            kingForbiddenSqr |= checkBoard;
            // protectedPieces are opponent pieces covered by another opponent piece, which the own
            // king may not capture.
            protectedPieces = kingForbiddenSqr & Occupations[oppSide2Move + 7];
            // Only when the own king is attacked are the opponent pieces scanned for the king's
            // bit in their stored attack maps. The number of checkers later separates a single
            // check from a double check.
            if ((kingForbiddenSqr & my_king.Square.BitSquare) > 0)
            {
                while ((cp.Name = BitScanner.LSbit(opp_boards)) < SquareName.none)
                {
                    opp_boards ^= (UInt64)1 << (byte)cp.Name;
                    if ((MovesFromSquares[(int)cp.Name] & my_king.Square.BitSquare) > 0)
                    {
                        checkers |= (UInt64)1 << (byte)cp.Name;
                    }
                }
            }
            // The own king's targets are its neighbours minus protected opponent pieces, own
            // pieces and attacked squares. The pattern x ^= x & mask clears the mask's bits from
            // x, like x &= ~mask.
            MovesFromSquares[((byte)my_king.Square.Name)] = _generate_king_moves(my_king.Square.Name);
            MovesFromSquares[((byte)my_king.Square.Name)] ^= MovesFromSquares[((byte)my_king.Square.Name)] & protectedPieces;
            MovesFromSquares[((byte)my_king.Square.Name)] ^= Occupations[side2Move + 7] &
                MovesFromSquares[(byte)my_king.Square.Name]; 
            MovesFromSquares[((byte)my_king.Square.Name)] ^= kingForbiddenSqr & MovesFromSquares[((byte)my_king.Square.Name)];

            // castling
            SquareName[,] castlingKingSquares = new SquareName[2, 2] { { SquareName.g1, SquareName.g8 },
                { SquareName.c1, SquareName.c8 } }; // override this location in Chess960
            // CastlingRights keeps two bits per color at bit position 2 * color, kingside in the
            // lower bit and queenside in the upper bit. This tests the kingside bit of the side to
            // move: value 1 for white, 4 for black.
            if ((((byte)Fen.CastlingRights >> ((byte)SideToMove << 1)) & 0b11 & 1) == 1)
            {
                ChessPiece rook = new ChessPiece(PieceType.rook, SideToMove);
                // Fen.CastlingRook gives the castling rook's file per wing and color; adding the
                // home-rank start turns that file into a square.
                rook.Square.Name = (SquareName)(
                    (byte)Fen.CastlingRook[(byte)CastlingSide.Kingside - 1, (byte)SideToMove] + homeRankStart[(byte)SideToMove]);
                // king_path covers the files from the king through g; for a king on e, (1 << 4) -
                // 1 = 15 and 15 XOR 127 = 112, which is files e, f and g. These squares must be
                // unattacked, which refuses castling out of or through check. They must also be
                // empty apart from the castling king and rook.
                UInt64 king_path = (UInt64)1 << (byte)my_king.Square.File;
                UInt64 rook_path = (UInt64)1 << (byte)Fen.CastlingRook[(byte)CastlingSide.Kingside - 1, (byte)SideToMove];
                UInt64 board2Ignore = Occupations[8];
                king_path--;
                king_path ^= 0b1111111; //127
                king_path <<= homeRankStart[(byte)SideToMove];
                // rook_path covers the files from f up to the file just below the rook; a rook on
                // h gives (1 << 7) - 1 = 127 and 127 XOR 31 = 96, which is files f and g. These
                // must be empty apart from the king and rook.
                rook_path--;
                rook_path ^= 0b11111; //31
                rook_path <<= homeRankStart[(byte)SideToMove];
                // The king and rook are removed from the occupancy so that, in Chess960, they do
                // not count as blocking each other's path.
                board2Ignore ^= my_king.Square.BitSquare | rook.Square.BitSquare;
                if ((king_path & kingForbiddenSqr) == 0 && (king_path & board2Ignore) == 0 
                    && (rook_path & board2Ignore) == 0)
                {
                    // In Chess960, castling is encoded as the king moving onto its own rook's
                    // square; otherwise the target is g1 or g8.
                    if (this.Fen.IsChess960) MovesFromSquares[(byte)my_king.Square.Name] |= rook.Square.BitSquare;
                    else MovesFromSquares[(byte)my_king.Square.Name] |=
                            (UInt64)1 << (byte)castlingKingSquares[(byte)CastlingSide.Kingside - 1, (byte)SideToMove];
                }
            }
            // Tests the queenside bit, the upper bit of the side's pair.
            if (((((byte)Fen.CastlingRights >> (byte)SideToMove * 2) & 0b11 & 2) >> 1) == 1)
            {
                ChessPiece rook = new ChessPiece(PieceType.rook, SideToMove);
                rook.Square.Name = (SquareName)(
                    (byte)Fen.CastlingRook[(byte)CastlingSide.Queenside - 1, (byte)SideToMove] + homeRankStart[(byte)SideToMove]);
                // The queenside king path runs from c to the king's file inclusive: a king on e
                // gives (1 << 5) - 1 = 31, and 31 XOR 3 = 28, which is files c, d and e. The rook
                // path runs from the file above the rook up to d: a rook on a gives 1 XOR 15 = 14,
                // which is files b, c and d.
                UInt64 king_path = (UInt64)1 << ((byte)my_king.Square.File + 1);
                UInt64 rook_path = (UInt64)1 << ((byte)Fen.CastlingRook[(byte)CastlingSide.Queenside - 1, (byte)SideToMove] + 1);
                UInt64 board2Ignore = Occupations[8];
                king_path--;
                king_path ^= 0b11; //3
                king_path <<= homeRankStart[(byte)SideToMove];
                rook_path--;
                rook_path ^= 0b1111; //15
                rook_path <<= homeRankStart[(byte)SideToMove];
                board2Ignore ^= my_king.Square.BitSquare | rook.Square.BitSquare;
                if ((king_path & kingForbiddenSqr) == 0 && (king_path & board2Ignore) == 0 && 
                    (rook_path & board2Ignore) == 0)
                {
                    if (Fen.IsChess960) MovesFromSquares[(byte)my_king.Square.Name] |= rook.Square.BitSquare;
                    else MovesFromSquares[(byte)my_king.Square.Name] |=
                            (UInt64)1 << (byte)castlingKingSquares[(byte)CastlingSide.Queenside - 1, (byte)SideToMove];
                }
            }
            // The king's final move set, castling included, seeds allMoves.
            allMoves |= MovesFromSquares[(byte)my_king.Square.Name];

            // IsCheck comes from the king bitboard overlapping the attacked squares;
            // Convert.ToBoolean treats any non-zero value as true.
            if (IsCheck = Convert.ToBoolean(Occupations[side2Move + (byte)PieceType.king] & kingForbiddenSqr))
            {
                Byte checkerCount = BitScanner.BitCount(checkers);
                // With two or more checkers, every own non-king bitboard is emptied. The loops
                // below then generate nothing, and those pieces' MovesFromSquares entries keep the
                // zero set from the start.
                if (checkerCount > 1)
                {
                    // double check: only the king can move
                    my_bishops = 0;
                    my_rooks = 0;
                    my_queens = 0;
                    my_pawns = 0;
                    my_knights = 0;
                }
                else if (checkerCount == 1)
                {
                    // In a single check, capturing the checker is always allowed through
                    // checkerToCapture, whatever the checker's type.
                    checkingPiece.Name = BitScanner.LSbit(checkers);
                    checkerToCapture = checkers;
                    // A knight or pawn check cannot be blocked. Only capturing the checker is
                    // added, through checkerToCapture.
                    if (PiecesOnSquares[(byte)checkingPiece.Name] != (PieceName)(oppSide2Move + (byte)PieceType.knight) &&
                        PiecesOnSquares[(byte)checkingPiece.Name] != (PieceName)(oppSide2Move + (byte)PieceType.pawn))
                    {
                        #region block the checking rook / bishop / queen
                        // For a sliding checker, the empty squares from the checker toward the
                        // king become blockingSquares, with the direction chosen by comparing
                        // square indices. For example, a rook on e8 (60) checking a king on e1 (4)
                        // steps -8 and collects e7 down to e2.
                        checkBoard = 0;
                        var f = checkingPiece.File;
                        var r = checkingPiece.Rank;
                        var square = (byte)checkingPiece.Name;
                        if (my_king.Square.Diag == checkingPiece.Diag)
                        {
                            if (my_king.Square.Name <= checkingPiece.Name)
                            {
                                for (; f > Files.a && r > Ranks.r1; f--, r--)
                                {
                                    if (PiecesOnSquares[square -= 9] != PieceName.none) break;
                                    checkBoard |= (UInt64)1 << square;
                                }
                            }
                            else
                            {
                                for (; f < Files.h && r < Ranks.r8; f++, r++)
                                {
                                    if (PiecesOnSquares[square += 9] != PieceName.none) break;
                                    checkBoard |= (UInt64)1 << square;
                                }
                            }
                        }
                        else if (my_king.Square.AntiDiag == checkingPiece.AntiDiag)
                        {
                            if (my_king.Square.Name <= checkingPiece.Name)
                            {
                                for (; f < Files.h && r > Ranks.r1; f++, r--)
                                {
                                    if (PiecesOnSquares[square -= 7] != PieceName.none) break;
                                    checkBoard |= (UInt64)1 << square;
                                }
                            }
                            else
                            {
                                for (; f > Files.a && r < Ranks.r8; f--, r++)
                                {
                                    if (PiecesOnSquares[square += 7] != PieceName.none) break;
                                    checkBoard |= (UInt64)1 << square;
                                }
                            }
                        }
                        else if (my_king.Square.File == checkingPiece.File)
                        {
                            if (my_king.Square.Name <= checkingPiece.Name)
                            {
                                for (; r > Ranks.r1; r--)
                                {
                                    if (PiecesOnSquares[square -= 8] != PieceName.none) break;
                                    checkBoard |= (UInt64)1 << square;
                                }
                            }
                            else
                            {
                                for (; r < Ranks.r8; r++)
                                {
                                    if (PiecesOnSquares[square += 8] != PieceName.none) break;
                                    checkBoard |= (UInt64)1 << square;
                                }
                            }
                        }
                        else if (my_king.Square.Rank == checkingPiece.Rank)
                        {
                            // On a shared rank, the scan also keeps the square where it stops.
                            // With the king in check along that rank, that square is the king, and
                            // the own-piece mask later strips it from every move set.
                            if (my_king.Square.Name <= checkingPiece.Name)
                            {
                                for (; f > Files.a; f--)
                                {
                                    if (PiecesOnSquares[--square] == PieceName.none)
                                        checkBoard |= (UInt64)1 << square;
                                    else
                                    {
                                        checkBoard |= (UInt64)1 << square;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                for (; f < Files.h; f++)
                                {
                                    if (PiecesOnSquares[++square] == PieceName.none)
                                        checkBoard |= (UInt64)1 << square;
                                    else
                                    {
                                        checkBoard |= (UInt64)1 << square;
                                        break;
                                    }
                                }
                            }
                        }
                        blockingSquares = checkBoard;
                        #endregion
                    }
                }
            } // if (IsCheck = Convert.ToBoolean(Occupations[side2Move + (byte)PieceType.king] & kingForbiddenSqr))

            // Each own bishop looks up its pinner. A pinned bishop gets no moves while in check
            // and none when pinned along a file or rank; otherwise it moves only along the pin
            // diagonal. continue leaves its entry at the zero set written earlier.
            while ((cp.Name = BitScanner.LSbit(my_bishops)) < SquareName.none)
            {
                my_bishops ^= (UInt64)1 << (byte)cp.Name;
                pinnedBy.Name = SquareName.none;
                for (byte i = 0; i < pinCount; i++)
                {
                    if ((pin[i] & 63) == (int)cp.Name)
                    {
                        pinnedBy.Name = (SquareName)(pin[i] >> 6);
                        break;
                    }
                }
                if (pinnedBy.Name < SquareName.none)
                {
                    if (IsCheck) continue;
                    if (pinnedBy.File == cp.File || pinnedBy.Rank == cp.Rank) continue;
                    moves = _pinned_bishop_moves(cp, pinnedBy);
                }
                else moves = _generate_bishop_moves(cp);
                // Own-occupied targets are cleared. In check, the set is narrowed to the blocking
                // squares plus the checker, or to the checker alone when the check cannot be
                // blocked.
                MovesFromSquares[(byte)cp.Name] = moves ^ (moves & Occupations[side2Move + 7]);
                if (blockingSquares > 0) MovesFromSquares[(byte)cp.Name] &= (blockingSquares | checkerToCapture);
                else if (checkerToCapture > 0) MovesFromSquares[(byte)cp.Name] &= checkerToCapture;
                allMoves |= MovesFromSquares[(byte)cp.Name];
            }
            // Rooks follow the bishop logic with the roles of straight and diagonal pins swapped.
            while ((cp.Name = BitScanner.LSbit(my_rooks)) < SquareName.none)
            {
                my_rooks ^= (UInt64)1 << (byte)cp.Name;
                pinnedBy.Name = SquareName.none;
                for (byte i = 0; i < pinCount; i++)
                {
                    if ((pin[i] & 63) == (int)cp.Name)
                    {
                        pinnedBy.Name = (SquareName)(pin[i] >> 6);
                        break;
                    }
                }
                if (pinnedBy.Name < SquareName.none)
                {
                    if (IsCheck) continue;
                    if (pinnedBy.Diag == cp.Diag || pinnedBy.AntiDiag == cp.AntiDiag) continue;
                    moves = _pinned_rook_moves(cp, pinnedBy);
                }
                else moves = _generate_rook_moves(cp);
                MovesFromSquares[(byte)cp.Name] = moves ^ (moves & Occupations[side2Move + 7]);
                if (blockingSquares > 0) MovesFromSquares[(byte)cp.Name] &= (blockingSquares | checkerToCapture);
                else if (checkerToCapture > 0) MovesFromSquares[(byte)cp.Name] &= checkerToCapture;
                allMoves |= MovesFromSquares[(byte)cp.Name];
            }
            while ((cp.Name = BitScanner.LSbit(my_queens)) < SquareName.none)
            {
                my_queens ^= (UInt64)1 << (byte)cp.Name;
                pinnedBy.Name = SquareName.none;
                for (byte i = 0; i < pinCount; i++)
                {
                    if ((pin[i] & 63) == (int)cp.Name)
                    {
                        pinnedBy.Name = (SquareName)(pin[i] >> 6);
                        break;
                    }
                }
                if (pinnedBy.Name < SquareName.none)
                {
                    // A pinned queen keeps moving along whichever line the pin uses, choosing the
                    // bishop-style or rook-style helper by the pin's geometry.
                    if (IsCheck) continue;
                    if (pinnedBy.Diag == cp.Diag || pinnedBy.AntiDiag == cp.AntiDiag)
                        moves = _pinned_bishop_moves(cp, pinnedBy);
                    else moves = _pinned_rook_moves(cp, pinnedBy);
                }
                else
                {
                    moves = _generate_bishop_moves(cp);
                    moves |= _generate_rook_moves(cp);
                }
                MovesFromSquares[(byte)cp.Name] = moves ^ (moves & Occupations[side2Move + 7]);
                if (blockingSquares > 0) MovesFromSquares[(byte)cp.Name] &= (blockingSquares | checkerToCapture);
                else if (checkerToCapture > 0) MovesFromSquares[(byte)cp.Name] &= checkerToCapture;
                allMoves |= MovesFromSquares[(byte)cp.Name];
            }
            // Each up_down row holds a color's forward, capture toward file-1 and capture toward
            // file+1 offsets. Each ranks row holds the start rank, the rank en passant is taken
            // from and the en passant target rank: r2, r5, r6 for white and r7, r4, r3 for black.
            sbyte[,] up_down = { { 8, 7, 9 }, { -8, -9, -7 } };
            Ranks[,] ranks = { { Ranks.r2, Ranks.r5, Ranks.r6 }, { Ranks.r7, Ranks.r4, Ranks.r3 } };
            while ((cp.Name = BitScanner.LSbit(my_pawns)) < SquareName.none)
            {
                my_pawns ^= (UInt64)1 << (byte)cp.Name;
                moves = 0;
                var f = cp.File;
                var r = cp.Rank;
                var square = (byte)cp.Name;
                pinnedBy.Name = SquareName.none;
                for (byte i = 0; i < pinCount; i++)
                {
                    if ((pin[i] & 63) == (int)cp.Name)
                    {
                        pinnedBy.Name = (SquareName)(pin[i] >> 6);
                        break;
                    }
                }
                #region Moves from a pinned file (move forward).
                // A pinned pawn moves only along its pin. Along a diagonal pin it may only capture
                // onto that diagonal, en passant included. Along a file pin it may only push, and
                // along a rank pin it gets nothing.
                if (pinnedBy.Name < SquareName.none)
                {
                    if (IsCheck) continue;
                    // pin from the northeast or southwest
                    if (pinnedBy.Diag == cp.Diag)
                    {
                        if (SideToMove == Color.white)
                        {
                            if (f < Files.h)
                            {
                                // Along a diagonal pin, a white pawn can only capture north-east
                                // (+9) and a black pawn only south-west (-9), the two steps that
                                // stay on the pin line. The anti-diagonal branch below uses +7 and
                                // -7 the same way.
                                square = (byte)((byte)cp.Name + 9);
                                if (PiecesOnSquares[square] != PieceName.none)
                                {
                                    // An empty diagonal square is still a target when
                                    // Fen.EnPassant names the neighbouring file and the pawn
                                    // stands on its fifth rank (fourth for black).
                                    if ((Color)((byte)PiecesOnSquares[square] >> 3) == OpponentColor)
                                        moves |= (UInt64)1 << square;
                                }
                                else if ((byte)Fen.EnPassant == ((byte)f + 1) && r == Ranks.r5)
                                    moves |= (UInt64)1 << square;
                            }
                        }
                        else if (SideToMove == Color.black)
                        {
                            if (f > Files.a)
                            {
                                square = (byte)((byte)cp.Name - 9);
                                if (PiecesOnSquares[square] != PieceName.none)
                                {
                                    if ((Color)((byte)PiecesOnSquares[square] >> 3) == OpponentColor)
                                        moves |= (UInt64)1 << square;
                                }
                                else if ((byte)Fen.EnPassant == ((byte)f - 1) && r == Ranks.r4)
                                    moves |= (UInt64)1 << square;
                            }
                        }
                    }
                    // pin from the southeast or northwest
                    else if (pinnedBy.AntiDiag == cp.AntiDiag)
                    {
                        if (SideToMove == Color.white)
                        {
                            if (f > Files.a)
                            {
                                square = (byte)((byte)cp.Name + 7);
                                if (PiecesOnSquares[square] != PieceName.none)
                                {
                                    if ((Color)((byte)PiecesOnSquares[square] >> 3) == OpponentColor)
                                        moves |= (UInt64)1 << square;
                                }
                                else if ((byte)Fen.EnPassant == ((byte)f - 1) && r == Ranks.r5)
                                    moves |= (UInt64)1 << square;
                            }
                        }
                        else if (SideToMove == Color.black)
                        {
                            if (f < Files.h)
                            {
                                square = (byte)((byte)cp.Name - 7);
                                if (PiecesOnSquares[square] != PieceName.none)
                                {
                                    if ((Color)((byte)PiecesOnSquares[square] >> 3) == OpponentColor)
                                        moves |= (UInt64)1 << square;
                                }
                                else if ((byte)Fen.EnPassant == ((byte)f + 1) && r == Ranks.r4)
                                    moves |= (UInt64)1 << square;
                            }
                        }
                    }
                    else if (pinnedBy.File == cp.File)
                    {
                        // A file pin leaves the single push and, from the start rank, the double
                        // push, and each needs empty squares.
                        square = (byte)((byte)cp.Name + up_down[(byte)SideToMove, 0]);
                        if (PiecesOnSquares[square] == PieceName.none)
                        {
                            moves |= (UInt64)1 << square;
                            if (r == ranks[(byte)SideToMove, 0])
                            {
                                square = (byte)(square + up_down[(byte)SideToMove, 0]);
                                if (PiecesOnSquares[square] == PieceName.none)
                                    moves |= (UInt64)1 << square;
                            }
                        }
                    }
                    else if (pinnedBy.Rank == cp.Rank) continue;
                    // Pinned pawn moves skip the check masks because a pinned pawn has already
                    // been skipped when IsCheck is set.
                    MovesFromSquares[(byte)cp.Name] = moves;
                }
                #endregion
                else
                {
                    // An unpinned pawn moves one step forward if the square is empty, and a second
                    // step from the start rank when that square is empty too; white e2 (12) adds
                    // 20 and 28.
                    square = (byte)((byte)cp.Name + up_down[(byte)SideToMove, 0]);
                    if (PiecesOnSquares[square] == PieceName.none)
                    {
                        moves |= (UInt64)1 << square;
                        if (r == ranks[(byte)SideToMove, 0])
                        {
                            square = (byte)(square + up_down[(byte)SideToMove, 0]);
                            if (PiecesOnSquares[square] == PieceName.none) moves |= (UInt64)1 << square;
                        }
                    }
                    if (f > Files.a)
                    {
                        // A diagonal capture needs an opponent piece, recognised by its color bits
                        // (piece index >> 3).
                        square = (byte)((byte)cp.Name + up_down[(byte)SideToMove, 1]);
                        if (PiecesOnSquares[square] != PieceName.none)
                        {
                            if ((Color)((byte)PiecesOnSquares[square] >> 3) == OpponentColor)
                                moves |= (UInt64)1 << square;
                        }
                        else if ((byte)Fen.EnPassant == ((byte)f - 1) && r == ranks[(byte)SideToMove, 1])
                        {
                            // For en passant, both pawns are lifted from PiecesOnSquares and
                            // _is_en_passant_legal checks for a rook or queen seeing the king
                            // along the rank. Both are then put back as plain pawns of each side,
                            // and Occupations is never touched.
                            PiecesOnSquares[(byte)cp.Name] = PieceName.none;
                            PiecesOnSquares[(byte)cp.Name - 1] = PieceName.none;
                            if (_is_en_passant_legal()) moves |= (UInt64)1 << square;
                            PiecesOnSquares[(byte)cp.Name] = (PieceName)(side2Move + (byte)PieceType.pawn);
                            PiecesOnSquares[(byte)cp.Name - 1] = (PieceName)(oppSide2Move + (byte)PieceType.pawn);
                        }
                    }
                    if (f < Files.h)
                    {
                        square = (byte)((byte)cp.Name + up_down[(byte)SideToMove, 2]);
                        if (PiecesOnSquares[square] != PieceName.none)
                        {
                            if ((Color)((byte)PiecesOnSquares[square] >> 3) == OpponentColor)
                                moves |= (UInt64)1 << square;
                        }
                        else if ((byte)Fen.EnPassant == ((byte)f + 1) && r == ranks[(byte)SideToMove, 1])
                        {
                            PiecesOnSquares[(byte)cp.Name] = PieceName.none;
                            PiecesOnSquares[(byte)cp.Name + 1] = PieceName.none;
                            if (_is_en_passant_legal()) moves |= (UInt64)1 << square;
                            PiecesOnSquares[(byte)cp.Name] = (PieceName)(side2Move + (byte)PieceType.pawn);
                            PiecesOnSquares[(byte)cp.Name + 1] = (PieceName)(oppSide2Move + (byte)PieceType.pawn);
                        }
                    }
                    MovesFromSquares[(byte)cp.Name] = moves;
                    // While in check, pawns are narrowed like the other pieces, with one exception
                    // handled below.
                    if (blockingSquares > 0) MovesFromSquares[(byte)cp.Name] &= (blockingSquares | checkerToCapture);
                    else if (checkerToCapture > 0)
                    {
                        // If the single checker is the pawn that just made a double step and this
                        // pawn stands beside it, only the en passant square is kept. With black
                        // d7-d5 checking a white king on e4, a white pawn on e5 keeps square (5 <<
                        // 3) + 3 = 43, which is d6.
                        if (Fen.EnPassant == checkingPiece.File && checkingPiece.Rank == ranks[(byte)SideToMove, 1] &&
                            r == ranks[(byte)SideToMove, 1] &&
                            (f == (Files)(Fen.EnPassant - 1) || f == (Files)((byte)Fen.EnPassant + 1)))
                            MovesFromSquares[(byte)cp.Name] &= (UInt64)1 << ((byte)ranks[(byte)SideToMove, 2] << 3) +
                                (byte)Fen.EnPassant;
                        else MovesFromSquares[(byte)cp.Name] &= checkerToCapture;
                    }
                }
                allMoves |= MovesFromSquares[(byte)cp.Name];
            } // while ((cp.Name = BitScanner.LSbit(my_pawns)) < SquareName.none)
            while ((cp.Name = BitScanner.LSbit(my_knights)) < SquareName.none)
            {
                my_knights ^= (UInt64)1 << (byte)cp.Name;
                pinnedBy.Name = SquareName.none;
                for (byte i = 0; i < pinCount; i++)
                {
                    if ((pin[i] & 63) == (int)cp.Name)
                    {
                        pinnedBy.Name = (SquareName)(pin[i] >> 6);
                        break;
                    }
                }

                // A knight pinned in any direction never moves, so only unpinned knights get a
                // move set.
                if (pinnedBy.Name >= SquareName.none)
                {
                    moves = _generate_knight_moves(cp.Name);
                    MovesFromSquares[(byte)cp.Name] = moves ^ (moves & Occupations[side2Move + 7]);
                    if (blockingSquares > 0) MovesFromSquares[(byte)cp.Name] &= (blockingSquares | checkerToCapture);
                    else if (checkerToCapture > 0) MovesFromSquares[(byte)cp.Name] &= checkerToCapture;
                    allMoves |= MovesFromSquares[(byte)cp.Name];
                }
            }

            // When no own piece has a legal move, it is checkmate if the king is in check, with
            // IsCheck cleared so only IsMate reports it; otherwise it is stalemate.
            if (allMoves == 0)
            {
                if (IsCheck) {
                    IsMate = true;
                    IsCheck = false;
                } else IsStaleMate = true;
            }
        }

        // Instance methods
        /// <summary>
        /// Updates the chess board according to a given move.
        /// </summary>
        /// <param name="move">The move object.</param>
        /// <returns>Returns the modified board object.</returns>
        public Board MakeMove(ref Move move)
        {
            // handling a null move
            if (move.IsNullMove && move.IsValid)
            {
                // A null move only hands the turn over. The move number grows when white is to
                // move again, and moves are regenerated for the new side.
                this.Fen.SideToMove = (byte)this.Fen.SideToMove == 0 ? Color.black : Color.white;
                if ((byte)this.Fen.SideToMove == 0) this.Fen.MoveNumber++;
                _generate_moves();
            }
            else
            {
                // the given move is loaded into the board
                this.Occupations[(byte)this.MovingPiece.Name] ^= this.MovingPiece.Square.BitSquare;
                // MovingPiece must already hold the piece and its origin square; its bit and array
                // entry are cleared at the origin before anything else.
                this.PiecesOnSquares[(byte)this.MovingPiece.Square.Name] = PieceName.none;

                // the rook has moved. its previous position is overridden with Files.none.
                if (MovingPiece.Type == PieceType.rook)
                {
                    Ranks[] homeRank = { Ranks.r1, Ranks.r8 }; // the rank the players have their rooks on.
                    CastlingSide side = CastlingSide.None;
                    // if the rook has moved on black's (=1) or white's (=0) home rank, 
                    // the correspondig castling right has to be removed
                    if (MovingPiece.Square.Rank == homeRank[(byte)move.Color])
                    {
                        // The origin file is compared with the mover's castling rook files, but
                        // only for a rook on the mover's home rank.
                        if (MovingPiece.Square.File == Fen.CastlingRook[(byte)CastlingSide.Kingside - 1, (byte)move.Color])
                            side = CastlingSide.Kingside; // kingside castling (h file)
                        else if (MovingPiece.Square.File == Fen.CastlingRook[(byte)CastlingSide.Queenside - 1, (byte)move.Color])
                            side = CastlingSide.Queenside; // long castling (a file)
                        if (side != CastlingSide.None)
                        {
                            // The right's bit is side << (2 * color), so black queenside gives 2
                            // << 2 = 8. The wing's rook file also becomes none.
                            Fen.CastlingRights ^= (CastlingRightsEnum)((byte)side << ((byte)move.Color << 1));
                            Fen.CastlingRook[(byte)side - 1, (byte)move.Color] = Files.none;
                        }
                    }
                }

                // if a piece is captured, the square its destination square has to be checked for an opponents 
                // corresponding castling rook. If the affected rook haven't moved yet, the castling right has to be removed.
                if (move.IsCapture)
                {
                    // En passant removes the pawn behind the destination: -8 for white and +8 for
                    // black, since SideToMove still names the mover here. White exd6 (43)
                    // therefore removes the pawn on 35, d5.
                    if (move.IsEnPassantCapture) // a pawn has been captured en passant
                    {
                        Square captured = new Square();
                        sbyte[] offset = { -8, 8 }; // captured pawn is on the square below or above the capturing pawns destination square
                        captured.Name = (SquareName)((byte)move.DestinationSquare.Name + offset[(byte)SideToMove]);
                        CapturedPiece = (PieceName)((byte)this.OpponentColor << 3) + (byte)PieceType.pawn;
                        Occupations[(byte)this.CapturedPiece] ^= captured.BitSquare;
                        PiecesOnSquares[(byte)captured.Name] = PieceName.none;
                    }
                    else // regular capture
                    {
                        // For a normal capture, the victim is read from the destination before the
                        // moving piece overwrites it, and the victim's own bitboard bit is
                        // cleared.
                        CapturedPiece = this.PiecesOnSquares[(byte)move.DestinationSquare.Name];
                        this.Occupations[(byte)this.PiecesOnSquares[(byte)move.DestinationSquare.Name]] ^= 
                            move.DestinationSquare.BitSquare;
                        // When the captured piece is a rook standing on one of the opponent's
                        // castling rook squares, that wing's right is cleared by AND with 0b1111
                        // XOR its bit. Taking black's kingside rook clears 1 << 2 = 4, and that
                        // rook file becomes none.
                        if ((CapturedPiece & PieceName.white) == PieceName.white_rook) // a rook has been captured
                        {
                            byte[] homeRankStart = { 0, 56 }; // first square of the home ranks
                            if (move.DestinationSquare.Name == 
                                (SquareName)((byte)Fen.CastlingRook[(byte)CastlingSide.Kingside - 1, 
                                    (byte)OpponentColor] + homeRankStart[(byte)OpponentColor]))
                            {
                                Fen.CastlingRights &= (CastlingRightsEnum)(0b1111 ^ (1 << ((byte)OpponentColor << 1)));
                                Fen.CastlingRook[(byte)CastlingSide.Kingside - 1, (byte)OpponentColor] = Files.none;
                            } 
                            else if (move.DestinationSquare.Name == 
                                (SquareName)((byte)Fen.CastlingRook[(byte)CastlingSide.Queenside - 1, 
                                    (byte)OpponentColor] + homeRankStart[(byte)OpponentColor]))
                            {
                                Fen.CastlingRights &= (CastlingRightsEnum)(0b1111 ^ (2 << ((byte)OpponentColor << 1)));
                                Fen.CastlingRook[(byte)CastlingSide.Queenside - 1, (byte)OpponentColor] = Files.none;
                            }
                        }
                    }
                }

                // short/long castling
                SquareName[,] castlingKingSquares = new SquareName[2, 2] { { SquareName.g1, SquareName.g8 }, 
                    { SquareName.c1, SquareName.c8 } }; // override this setup in Chess960
                // wing indexes the rows of the castling tables, 0 for the g/f-file row and 1 for
                // the c/d-file row. The Chess960 destination fix below also uses it.
                byte wing = 0;
                if (this.MovingPiece.Type == PieceType.king)
                {
                    if (move.IsCastling)
                    {
                        wing = (byte)(((byte)move.Type & (byte)MoveType.AnyCastling) - 1 >> 2);
                        byte[] homeRankStart = new byte[] { 0, 56 };
                        SquareName[,] rookDestinations = new SquareName[2, 2] { { SquareName.f1, SquareName.f8 }, 
                            { SquareName.d1, SquareName.d8 } };
                        // The rook origin is read from CastlingRook before the rook files are
                        // cleared further down, so this has to run first.
                        SquareName rookOrigin = 
                            (SquareName)Fen.CastlingRook[wing, (byte)move.Color] + homeRankStart[(byte)move.Color];
                        PieceName rook = (PieceName)(((byte)move.Color << 3) + (byte)PieceType.rook);
                        // in chess 960, the kings old location may be the target of the rook.
                        if (rookOrigin != castlingKingSquares[wing, (byte)move.Color])
                            PiecesOnSquares[(byte)rookOrigin] = PieceName.none;
                        // The rook is placed on f or d. If its origin equals that destination, the
                        // XOR clears and the OR sets the same bit again, so the rook stays on its
                        // board.
                        PiecesOnSquares[(byte)rookDestinations[wing, (byte)move.Color]] = rook;
                        Occupations[(byte)rook] ^= (UInt64)1 << (byte)rookOrigin;
                        Occupations[(byte)rook] |= (UInt64)1 << (byte)rookDestinations[wing, (byte)move.Color];
                    }

                    // a castling right is removed if the corresponding rook or the king has moved
                    Fen.CastlingRights &= (CastlingRightsEnum)(0b11 << ((byte)OpponentColor << 1));
                    // Any king move keeps only the opponent's two castling bits, using the mask
                    // 0b11 << (2 * opponent), for example 0b1100 after a white king move. It also
                    // clears both castling rook files of the mover.
                    Fen.CastlingRook[(byte)CastlingSide.Kingside - 1, (byte)move.Color] = Files.none; 
                    Fen.CastlingRook[(byte)CastlingSide.Queenside - 1, (byte)move.Color] = Files.none;
                }

                // the pawn reaches its last rank and it's being promoted
                if (move.IsPromotion)
                {
                    // A promotion places PromoPiece, which the caller sets, on the destination
                    // instead of the pawn.
                    this.PiecesOnSquares[(byte)move.DestinationSquare.Name] = this.PromoPiece;
                    this.Occupations[(byte)this.PromoPiece] |= move.DestinationSquare.BitSquare;
                }
                else
                {
                    // note: dest.square for castling is measured for a standard chess position (g- or c-file)
                    // this setting is overridden for chess960.
                    if (Fen.IsChess960 && move.IsCastling) 
                        move.DestinationSquare.Name = castlingKingSquares[wing, (byte)move.Color];
                    // update the affected data structures
                    this.MovingPiece.Square.Name = move.DestinationSquare.Name;
                    // The piece name and bitboard are written on the destination, which may have
                    // been corrected for Chess960; any piece captured there was already removed
                    // above.
                    this.PiecesOnSquares[(byte)move.DestinationSquare.Name] = this.MovingPiece.Name;
                    this.Occupations[(byte)this.MovingPiece.Name] |= move.DestinationSquare.BitSquare;
                }
                // The aggregates are rebuilt after all the piece boards have changed.
                this.Occupations[7] = Occupations[3] | Occupations[2] | Occupations[1] | Occupations[6] | 
                    Occupations[5] | Occupations[4];
                this.Occupations[15] = Occupations[11] | Occupations[10] | Occupations[9] | Occupations[14] | 
                    Occupations[13] | Occupations[12];
                this.Occupations[8] = this.Occupations[7] | this.Occupations[15];

                // The turn passes. Fen.EnPassant stores the file of the pawn's new square when the
                // move is flagged IsEnPassant, and none otherwise.
                this.Fen.SideToMove = (byte)this.Fen.SideToMove == 0 ? Color.black : Color.white;
                if (move.IsEnPassant) Fen.EnPassant = MovingPiece.Square.File;
                else Fen.EnPassant = Files.none;
                // The halfmove clock resets on any pawn move or capture and grows otherwise.
                if (this.MovingPiece.Type != PieceType.pawn && !move.IsCapture) Fen.HalfmoveClock++;
                else Fen.HalfmoveClock = 0;
                // The FEN position text is rebuilt from PiecesOnSquares before moves are
                // regenerated for the new side.
                Fen.FENposition = _fen_update_position();
                if ((byte)this.Fen.SideToMove == 0) Fen.MoveNumber++;
                this._generate_moves();
            }

            // The check or mate sign is appended to the SAN text only once. Because mate clears
            // IsCheck, the else branch is the one that adds #.
            if (this.IsCheck && !move.SANmove.EndsWith("+")) move.SANmove += "+";
            else if (this.IsMate && !move.SANmove.EndsWith("#")) move.SANmove += "#";
            // Returns this same board after modifying it; the prior position is not kept.
            return this;
        }
        /// <summary>
        /// Evaluates the current material balance on the chess board.
        /// </summary>
        /// <returns>Returns an integer representing the material balance. Positive values indicate superiority 
        /// of material for side to move.</returns>
        public sbyte MaterialBalance()
        {
            // Values are indexed by piece type (piece index & 7): pawn 1, knight and bishop 3,
            // rook 5, queen 9, king 0.
            Byte[] mvalues = { 0, 1, 3, 3, 5, 9, 0 };
            UInt64 white_board = Occupations[7];
            UInt64 black_board = Occupations[15];
            Square square = new Square();
            Byte material_white = 0, material_black = 0;
            while ((square.Name = BitScanner.LSbit(white_board)) < SquareName.none)
            {
                white_board ^= square.BitSquare;
                material_white += mvalues[(byte)PiecesOnSquares[(byte)square.Name] & 7];
            }
            while ((square.Name = BitScanner.LSbit(black_board)) < SquareName.none)
            {
                black_board ^= square.BitSquare;
                material_black += mvalues[(byte)PiecesOnSquares[(byte)square.Name] & 7];
            }
            // The result is white's total minus black's, whichever side is to move. The full
            // starting set sums to 39 per side, so a position where black has lost one rook gives
            // 39 - 34 = 5.
            return (SByte)(material_white - material_black);
        }
        public object Clone()
        {
            // Clone goes through the protected copy constructor below.
            return new Board(this);
        }

        protected Board(Board board)
        {
            // Copies the status flags, hash and piece fields, and duplicates the board arrays with
            // Array.Clone, so MakeMove on the copy leaves this board's arrays untouched. The FEN
            // and a non-null moving piece come from their own Clone methods, and a null
            // MovingPiece stays null.
            this.IsCheck = board.IsCheck;
            this.IsStaleMate = board.IsStaleMate;
            this.IsMate = board.IsMate;
            this.Hash = board.Hash;
            if (board.MovingPiece != null)
                this.MovingPiece = (ChessPiece)board.MovingPiece.Clone();
            this.CapturedPiece = board.CapturedPiece;
            this.PromoPiece = board.PromoPiece;
            this.PiecesOnSquares = (PieceName[])board.PiecesOnSquares.Clone();
            this.Fen = (FEN)board.Fen.Clone();
            this.MovesFromSquares = (UInt64[])board.MovesFromSquares.Clone();
            this.Occupations = (UInt64[])board.Occupations.Clone();
        }
    }
}
