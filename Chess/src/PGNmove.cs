/*
 * Parses one chess move, given in SAN or UCI, against a board position. It derives the other
 * notation, the source and destination squares, and a set of move-type flags. A Move is built from
 * an existing Board or from a FEN string. InitMove tries the UCI pattern first and then SAN,
 * checks the move against the board's per-square legal-move bitboards (MovesFromSquares) and piece
 * bitboards (Occupations), and then fills in the missing notation. Parsing writes the moving piece
 * and promotion piece into the board's MovingPiece, CapturedPiece and PromoPiece, so a Board
 * passed in is changed by building a Move on it. Opcode separately splits one name-value line,
 * such as a PGN-style tag, into its name and unquoted value.
 */
namespace Chess
{
    using System;
    using System.Linq;
    using System.Collections.Generic;           // for Lists
    using System.Text.RegularExpressions;       // for Regex

    //==============================================================================================
    public class Move : ICloneable
    {
        //==========================================================================================
        public MoveType Type { get; private set; }

        /// <summary>
        /// Read from the board's FEN each time rather than stored, so it follows ChessBoard's
        /// current side to move. The color-indexed tables below put white at index 0 and black at
        /// index 1.
        /// </summary>
        public Color Color
        {
            get { return ChessBoard.Fen.SideToMove; }
        }

        /// <summary>
        /// Used to pick the opponent's pawn bitboard when looking for pawns beside a double push.
        /// </summary>
        public Color OppositeColor
        {
            get { return Color == Color.white ? Color.black : Color.white; }
        }

        public ushort Number
        {
            get { return ChessBoard.Fen.MoveNumber; }
        }

        /// <summary>
        /// In Chess960, castling is encoded as the king moving onto its own castling rook's square
        /// instead of onto the g- or c-file.
        /// </summary>
        public bool IsChess960
        {
            get { return ChessBoard.Fen.IsChess960; }
        }

        //==========================================================================================
        public bool IsValid
        {
            // Valid is the flag that every successful validation path sets; a parse failure or a
            // failed legality check leaves it clear.
            get { return Type.HasFlag(MoveType.Valid); }
        }

        public bool IsPromotion
        {
            get { return Type.HasFlag(MoveType.Promotion); }
        }

        /// <summary>
        /// EnPassant without Capture marks a pawn double push that lands beside an enemy pawn,
        /// which gives the opponent an en passant chance; it is not the capture itself.
        /// </summary>
        public bool IsEnPassant
        {
            get { return Type.HasFlag(MoveType.EnPassant) && !Type.HasFlag(MoveType.Capture); }
        }

        public bool IsEnPassantCapture
        {
            // HasFlag on the combined mask is true only when both the Capture bit and the
            // EnPassant bit are set.
            get { return Type.HasFlag(MoveType.Capture | MoveType.EnPassant); }
        }

        public bool IsCastling
        {
            get { return Type.HasFlag(MoveType.CastlingQueenside) || Type.HasFlag(MoveType.CastlingKingside); }
        }

        public bool IsCastlingQueenside
        {
            get { return Type.HasFlag(MoveType.CastlingQueenside); }
        }

        public bool IsCastlingKingside
        {
            get { return Type.HasFlag(MoveType.CastlingKingside); }
        }

        public bool IsCapture
        {
            get { return Type.HasFlag(MoveType.Capture); }
        }

        public bool IsNullMove
        {
            get { return Type.HasFlag(MoveType.Null); }
        }

        //==========================================================================================
        public Square SourceSquare
        {
            // Stays null when neither notation parses, because the squares are created only after
            // a successful parse.
            get;
            set;
        }

        public Square DestinationSquare
        {
            get;
            private set;
        }

        //==========================================================================================
        public string SANmove
        {
            // For UCI input this starts as an empty string and _uci2san appends to it; check and
            // mate signs are never generated here.
            get;
            set;
        }

        public string UCImove
        {
            get;
            private set;
        }

        //==========================================================================================
        // Board, to which this move is applied
        public Board ChessBoard
        {
            // Either the caller's Board or one built from a FEN; parsing overwrites its
            // MovingPiece, CapturedPiece and PromoPiece.
            get;
            private set;
        }

        //==========================================================================================
        // PGN eval tags that are attached to that move
        public List<Evaluation> Evaluations
        {
            get;
            set;
        }

        //==========================================================================================
        // Eval tags from database
        public List<Evaluation> DBevaluations
        {
            get;
            set;
        }

        //==========================================================================================
        // Suffix Annotation
        public UInt32 MoveNAG
        {
            get;
            set;
        }

        //==========================================================================================
        public List<string> Variations
        {
            get;
            set;
        }

        //==========================================================================================
        public List<byte> VariationNAGs
        {
            get;
            set;
        }

        //==========================================================================================
        public List<string> Annotations
        {
            get;
            set;
        }

        //==========================================================================================
        public Dictionary<string, string> PrivateTags
        {
            get;
            set;
        }

        //==========================================================================================
        public Move(Board board, string move)
        {
            // The given board is used as is, not copied, so its per-move piece fields are
            // overwritten by this move.
            InitMove(null, board, move);
        }

        //==========================================================================================
        public Move(string fen, string move)
        {
            // Builds a separate Board from the FEN, so no caller-held position is modified.
            InitMove(fen, null, move);
        }

        private void InitMove(string fen, Board board, string move)
        {
            // Records which notation matched, because validation and the direction of conversion
            // differ between the two.
            bool SAN_move = false;

            // A FEN takes precedence when both are given; one of them must be non-null, because
            // the board is dereferenced right below.
            if (fen != null)
                ChessBoard = new Board(fen);
            else if (board != null)
                ChessBoard = board;

            // Resets the board's per-move fields before parsing, because validation later tests
            // the moving piece and the promotion piece against none.
            ChessBoard.MovingPiece = new ChessPiece();
            ChessBoard.CapturedPiece = PieceName.none;
            ChessBoard.PromoPiece = PieceName.none;

            // Flags are OR-ed onto Normal as parsing proceeds.
            Type = MoveType.Normal;

            // UCI is tried first because a string such as e2e4 also fits the SAN pattern (file e,
            // rank 2 as a disambiguator, destination e4).
            if (_parse_uci_move(move) == true)
            {
                UCImove = move;
                // An empty string, not null, so that _uci2san can append its pieces to it.
                SANmove = "";
            }
            else
            {
                if (_parse_san_move(move) == true)
                {
                    SANmove = move;
                    UCImove = "";
                    SAN_move = true;
                }
                else
                {
                    // On this path the squares stay null and Valid is never set.
                    Console.WriteLine("Parsing move '" + move + "' failed");
                    return;
                }
            }

            // Fresh squares for this parse; SAN castling later replaces SourceSquare with the
            // king's own Square object.
            SourceSquare = new Square();
            DestinationSquare = new Square();

            if (SAN_move == true)
            {
                _validate_san_move();
            }
            else
            {
                _validate_uci_move();
                // For UCI input the capture, promotion, en passant and castling flags are derived
                // from the board here; SAN validation sets them while reading the string.
                _set_uci_move_type();
            }

            if (SAN_move == true)
            {
                // A null move has no UCI form, and an invalid SAN move has no resolved source
                // square, so UCImove stays empty in both cases.
                if (IsNullMove == false && IsValid == true)
                    _san2uci();
            }
            else
                _uci2san();
        }

        /// <summary>
        /// Accepts a piece letter or pawn file, an optional file, rank or full-square
        /// disambiguator, an optional x and the destination. It also accepts a pawn promotion on
        /// rank 1 or 8, or either castling. Each form may end in + or #. Only the shape is checked
        /// here, not legality.
        /// </summary>
        private bool _parse_san_move(string move)
        {
            // recognize a null move
            if (move == "--")
                return true;

            Regex regEx_san = new Regex(
                @"^(?:(?:[BKNQR]|[a-h])?(?:[a-h]|[1-8]|[a-h][1-8])?x?[a-h][1-8]" +
                @"|[a-h](?:x[a-h])?[18]\=[BNQR]|O\-O|O\-O\-O)[\+\#]?$"
            );

            if (regEx_san.IsMatch(move))
                return true;

            return false;
        }

        private bool _parse_uci_move(string move)
        {
            // Four coordinates plus an optional lowercase promotion letter. SAN piece letters,
            // castling text and null moves never match.
            Regex regEx_uci = new Regex(@"^[a-h][1-8][a-h][1-8][bnqr]?$");

            if (regEx_uci.IsMatch(move))
                return true;

            return false;
        }

        /// <summary>
        /// Scores a candidate source square against the SAN disambiguator: 4 when both file and
        /// rank match, 3 for rank only, 2 for file only, 1 otherwise. An unset (none) file or rank
        /// never matches a real square. For Nbd7, a knight on b8 scores 2 and one on f6 scores 1.
        /// </summary>
        private byte _move_candidate_score(Square sq, Files src_file, Ranks src_rank)
        {
            byte score = 1;

            // the same file and the same rank
            if (sq.File == src_file && sq.Rank == src_rank)
                score = 4;
            // the same rank
            else if (sq.Rank == src_rank)
                score = 3;
            // the same file
            else if (sq.File == src_file)
                score = 2;

            return score;
        }

        /// <summary>
        /// Reads SANmove and fills Type, DestinationSquare, SourceSquare and the board's
        /// MovingPiece and PromoPiece. It handles null moves, promotion suffixes, castling and the
        /// general case, where the source comes from disambiguators, en passant rules or a scan of
        /// the mover's pieces. Valid is set only once the resolved source square's legal-move
        /// bitboard contains the destination.
        /// </summary>
        private void _validate_san_move()
        {
            // process a null move
            if (SANmove == "--")
            {
                // A null move is accepted without consulting the board, and no square names are
                // resolved for it.
                Type = MoveType.Valid | MoveType.Null;
                return;
            }

            string[] buf;
            string working_string = SANmove;
            Regex reg_ex_promo = new Regex(@"[a-h](?:x[a-h])?[18]\=[BNQR]");
            // The long pattern is tested first because O-O also matches inside O-O-O.
            Regex reg_ex_cast_long = new Regex(@"O\-O\-O");
            Regex reg_ex_cast_short = new Regex(@"O\-O");
            CastlingSide castling = CastlingSide.None;

            // Check and mate signs are not needed to locate the move, so they are stripped before
            // any matching.
            working_string = working_string.TrimEnd('+');
            working_string = working_string.TrimEnd('#');

            // find out castling
            if (reg_ex_cast_long.IsMatch(working_string) == true)
                castling = CastlingSide.Queenside;
            else if (reg_ex_cast_short.IsMatch(working_string) == true)
                castling = CastlingSide.Kingside;

            // Each coordinate stays none until the reverse scan below fills it; none marks an
            // absent disambiguator.
            Files src_file = Files.none;
            Files dst_file = Files.none;
            Ranks src_rank = Ranks.none;
            Ranks dst_rank = Ranks.none;

            // find out promotion
            if (reg_ex_promo.IsMatch(working_string))
            {
                Type |= MoveType.Promotion;

                // For exd8=Q, buf is { exd8, Q }. The prefix then goes through the general case
                // below as an ordinary pawn move.
                buf = working_string.Split('=');
                working_string = buf[0];

                // The leading dots leave indices 0 and 1 unused, so N, B, R and Q give type codes
                // 2 to 5. The code is combined with the color in bit 3; a black queen promotion
                // gives 1 << 3 | 5 = 13.
                int index = "..NBRQ".IndexOf(buf[1]);
                if (index > 1 && index < 6)
                    ChessBoard.PromoPiece = (PieceName)((byte)Color << 3 | index);
                else
                    Console.WriteLine("Unknown promotion piece " + ChessBoard.Fen.MoveNumber +
                       (Color == Color.white ? ". " : "... ") + SANmove);

            }
            // process castling
            else if (castling != CastlingSide.None)
            {
                // The castling side shifted left by 2 gives its castling flag in MoveType;
                // _san2uci and _uci2san shift it back.
                Type |= (MoveType)((byte)castling << 2);

                // Row castling - 1 and column color give the king's standard target: row 0 holds
                // g1 and g8, row 1 holds c1 and c8.
                SquareName[,] castling_king_dst_ref = new SquareName[,]{
                {SquareName.g1, SquareName.g8},
                {SquareName.c1, SquareName.c8}};

                // will find the king on this square with a high probability
                ChessPiece castling_king = new ChessPiece(PieceType.king, Color);
                // The king's square is the lowest set bit of the bitboard at index color << 3 |
                // king.
                castling_king.Square.Name = BitScanner.LSbit(ChessBoard.Occupations[(byte)Color << 3 | (byte)PieceType.king]);
                ChessBoard.MovingPiece = castling_king;

                // SourceSquare now shares the king's Square object, replacing the one created in
                // InitMove.
                SourceSquare = castling_king.Square;

                if (IsChess960 == false)
                {
                    // Standard castling is valid when the king's legal-move bitboard contains its
                    // g- or c-file target. This branch returns either way, so castling never
                    // reaches the general case.
                    if ((ChessBoard.MovesFromSquares[(byte)castling_king.Square.Name] & (1UL << ((byte)castling_king_dst_ref[(byte)castling - 1, (byte)Color])))
                            > 0)
                    {
                        DestinationSquare = new Square(castling_king_dst_ref[(byte)castling - 1, (byte)Color]);
                        Type |= MoveType.Valid;
                    }
                    else
                        Console.WriteLine(Color + " king move from " + castling_king.Square.Name +
                    " to " + castling_king_dst_ref[(byte)castling - 1, (byte)Color] + " is not possible");

                    return;
                }

                // for chess 960
                byte[] rank_adjustment = new byte[] { 0, 56 };

                // CastlingRook gives the rook's file, and rank_adjustment adds 0 for white's first
                // rank or 56 for black's eighth. A black rook on the h-file gives 7 + 56 = 63,
                // which is h8. The move is valid when the king may move onto that square.
                if ((ChessBoard.MovesFromSquares[(byte)castling_king.Square.Name] & (1UL << ((byte)
                        ChessBoard.Fen.CastlingRook[(byte)castling - 1, (byte)Color] + rank_adjustment[(byte)Color]))) > 0)
                {
                    DestinationSquare = new Square((SquareName)ChessBoard.Fen.CastlingRook[(byte)castling - 1, (byte)Color] + rank_adjustment[(byte)Color]);
                    Type |= MoveType.Valid;
                }
                return;
            }

            // general case

            // get file and rank SAN values and the moving piece, starting from the end of the move
            foreach (var c in working_string.ToArray().Reverse())
            {
                // Characters are read from the end, so the first rank and file met belong to the
                // destination and any second ones to the disambiguator. For Nbxd7: 7 sets
                // dst_rank, d sets dst_file, x sets Capture, b sets src_file, and N sets the
                // moving knight.
                Regex reg_ex_file = new Regex(@"[a-h]");
                Regex reg_ex_rank = new Regex(@"[1-8]");

                // rank
                if (reg_ex_rank.IsMatch(c.ToString()) == true)
                {
                    // Ranks and files are zero-based here, so '1' and 'a' both map to 0.
                    if (dst_rank == Ranks.none)
                        dst_rank = (Ranks)(c - '1');
                    else
                        src_rank = (Ranks)(c - '1');
                }
                // file
                else if (reg_ex_file.IsMatch(c.ToString()) == true)
                {
                    if (dst_file == Files.none)
                        dst_file = (Files)(c - 'a');
                    else
                        src_file = (Files)(c - 'a');
                }
                // a piece letter or a capture sign
                else
                {
                    // The dot keeps index 0 unused and x takes index 1, so N, B, R, Q and K get
                    // indices 2 to 6. These indices double as the piece type in the low bits of
                    // PieceName.
                    int index = ".xNBRQK".IndexOf(c);

                    if (index > 1 && index < 7)
                        ChessBoard.MovingPiece.Name = (PieceName)((byte)Color << 3 | index);
                    else if (index == 1)            // x
                        Type |= MoveType.Capture;
                    else
                        Console.WriteLine("Unknown char in move " + ChessBoard.Fen.MoveNumber +
                            (Color == Color.white ? "." : "...") + SANmove);
                }
            }

            // The square index is rank * 8 + file; d7 gives (6 << 3) + 3 = 51.
            DestinationSquare.Name = (SquareName)((byte)dst_rank << 3) + (byte)dst_file;

            // Rejects a computed destination beyond h8; the move then stays invalid.
            if (DestinationSquare.Name > SquareName.h8)
            {
                Console.WriteLine("dst_rank or dst_file are not set in move " +
                    ChessBoard.Fen.MoveNumber + (Color == Color.white ? "." : "...") + SANmove);
                return;
            }

            // the moving piece is still not pointed (thus, it is a pawn)
            if (ChessBoard.MovingPiece.Name == PieceName.none)
            {
                // No piece letter was read, so the mover is a pawn of the side to move.
                ChessBoard.MovingPiece.Name = (Color == Color.white ? PieceName.white_pawn : PieceName.black_pawn);

                if (IsCapture == false)
                {
                    // A pawn that does not capture stays on its file, so the source file is the
                    // destination's file.
                    src_file = DestinationSquare.File;

                    // Indexed by color, ranks 4 and 5 are where double pushes from ranks 2 and 7
                    // land. For a white e4, presumably_src_square is e2, which is (1 << 3) + 4 =
                    // 12.
                    Ranks[] en_passant_rank_ref = { Ranks.r4, Ranks.r5 };
                    Ranks[] src_rank_ref = { Ranks.r2, Ranks.r7 };
                    SquareName presumably_src_square = ((SquareName)(((byte)src_rank_ref[(byte)Color]) << 3) + (byte)src_file);

                    // check for en-passant move
                    if (DestinationSquare.Rank == en_passant_rank_ref[(byte)Color] &&
                        (ChessBoard.MovesFromSquares[(byte)presumably_src_square] & (DestinationSquare.BitSquare)) > 0)
                    {
                        // This counts as a double push only if the start-rank pawn may legally
                        // reach the destination. An enemy pawn on an adjacent file of the landing
                        // rank then marks the move Valid and EnPassant (without Capture) and fixes
                        // the source. Without such a neighbour nothing is set here, and the search
                        // below finds the source.
                        Square next_square = new Square();
                        ulong opponent_pawns = ChessBoard.Occupations[(byte)OppositeColor << 3 | (byte)PieceType.pawn];

                        while ((next_square.Name = BitScanner.LSbit(opponent_pawns)) < SquareName.none)
                        {
                            // The visited bit is cleared each pass, so the loop ends once LSbit no
                            // longer returns a square below none.
                            opponent_pawns ^= next_square.BitSquare;

                            if (next_square.Rank == en_passant_rank_ref[(byte)Color])
                            {
                                if (((byte)next_square.File == (byte)src_file + 1 && src_file < Files.h) ||
                                    ((byte)next_square.File == (byte)src_file - 1 && src_file > Files.a))
                                {
                                    Type |= MoveType.Valid | MoveType.EnPassant;
                                    SourceSquare.Name = presumably_src_square;

                                    ChessBoard.MovingPiece.Square.Name = SourceSquare.Name;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (ChessBoard.Fen.EnPassant < Files.none)
                {
                    // A pawn capture that lands on the FEN's en passant target is an en passant
                    // capture. The target is the en passant file on rank 6 for white or rank 3 for
                    // black.
                    if ((byte)ChessBoard.Fen.EnPassant + ((Color == Color.white) ? (byte)SquareName.a6 : (byte)SquareName.a3) ==
                        (byte)DestinationSquare.Name)
                    {
                        Type |= MoveType.EnPassant;
                        // The source is one diagonal step back toward src_file. For white exd6 (d6
                        // = 43, source file e to the right), 43 - 7 = 36, which is e5. For black
                        // dxe3 (e3 = 20, source file d to the left), 20 + 7 = 27, which is d4.
                        ChessBoard.MovingPiece.Square.Name = (SquareName)((Color == Color.white) ?
                            ((byte)DestinationSquare.File > (byte)src_file ? (byte)DestinationSquare.Name - 9 : (byte)DestinationSquare.Name - 7) :
                            ((byte)DestinationSquare.File > (byte)src_file ? (byte)DestinationSquare.Name + 7 : (byte)DestinationSquare.Name + 9));
                    }
                }
            }

            // When both disambiguators are given, as in Qh4e1, they name the source outright and
            // the search is skipped.
            if (ChessBoard.MovingPiece.Square.Name == SquareName.none && src_file != Files.none && src_rank != Ranks.none)
            {
                ChessBoard.MovingPiece.Square.Name = (SquareName)((byte)src_rank << 3) + (byte)src_file;
            }
            else
            {
                List<Square> src_squares = new List<Square>();

                // Every piece of the mover's exact name (color and type) whose legal-move bitboard
                // contains the destination is a candidate.
                ulong bit_occ = ChessBoard.Occupations[(byte)ChessBoard.MovingPiece.Name];
                Square next_square = new Square();

                while ((next_square.Name = BitScanner.LSbit(bit_occ)) < SquareName.none)
                {
                    bit_occ ^= (1UL << (int)next_square.Name);

                    if ((ChessBoard.MovesFromSquares[(byte)next_square.Name] & DestinationSquare.BitSquare) > 0)
                        if ((ChessBoard.MovingPiece.Type == PieceType.pawn && next_square.File == src_file) ||
                                ChessBoard.MovingPiece.Type == PieceType.king)
                        {
                            // A pawn on the source file, or the king, is taken at once without
                            // scoring.
                            ChessBoard.MovingPiece.Square.Name = next_square.Name;
                            break;
                        }
                        else
                        {
                            src_squares.Add(next_square);
                            // Square is a reference type held by the list, so a new object is
                            // needed before the next pass writes its name.
                            next_square = new Square();
                        }
                }

                // With no direct pick, the highest-scoring candidate wins. With knights on b8 and
                // f6 both reaching d7, Nbd7 scores them 2 and 1 and picks b8. Plain Nd7 scores
                // both 1, a tie at the maximum, so the method returns and the move stays invalid.
                if (ChessBoard.MovingPiece.Square.Name == SquareName.none)
                {
                    byte score;
                    byte max_score = 0;
                    bool ambiguity = false;

                    foreach (Square s in src_squares)
                    {
                        score = _move_candidate_score(s, src_file, src_rank);

                        if (score > max_score)
                        {
                            max_score = score;
                            ChessBoard.MovingPiece.Square.Name = s.Name;
                            // A strictly higher score clears any tie found among lower-scoring
                            // candidates before it.
                            ambiguity = false;
                        }
                        else
                        {
                            if (score == max_score)
                                ambiguity = true;
                        }
                    }

                    if (ambiguity == true)
                        return;
                }
            }

            // Reached when no piece of that kind can legally reach the destination.
            if (ChessBoard.MovingPiece.Square.Name == SquareName.none)
            {
                Console.WriteLine("Source square not defined");
                return;
            }

            // finalize move validation
            if (IsValid == false)
            {
                // normal case
                if ((ChessBoard.MovesFromSquares[(byte)ChessBoard.MovingPiece.Square.Name] & (DestinationSquare.BitSquare)) > 0)
                {
                    // SourceSquare gets its name only after the legal-move bitboard confirms the
                    // destination; a double push already marked Valid above skips this check.
                    SourceSquare.Name = ChessBoard.MovingPiece.Square.Name;
                    Type |= MoveType.Valid;
                }
                else
                    Console.WriteLine(ChessBoard.MovingPiece.Name + " move from " + ChessBoard.MovingPiece.Square.Name +
                    " to " + DestinationSquare.Name + " is illegal in " + ChessBoard.Fen.MoveNumber +
                    (Color == Color.white ? "." : "...") + SANmove + "; FEN " + ChessBoard.Fen.FENstring);
            }
        }

        /// <summary>
        /// Converts a coordinate such as e4 into ((rank - 1) &lt;&lt; 3) + file: ((4 - 1) &lt;&lt;
        /// 3) + 4 = 28. Input is expected to have matched the UCI pattern already.
        /// </summary>
        private SquareName _string2square(string s)
        {
            byte RankValue = byte.Parse(s[1].ToString());
            int FileValue = s[0] - char.Parse("a");

            return (SquareName)(((RankValue - 1) << 3) + FileValue);
        }

        /// <summary>
        /// Reads both squares straight from the text and takes the moving piece from whatever
        /// stands on the source square. Valid is set only when that square's legal-move bitboard
        /// contains the destination. The special-move flags are left to _set_uci_move_type.
        /// </summary>
        private void _validate_uci_move()
        {
            SourceSquare.Name = _string2square(UCImove.Substring(0, 2));
            DestinationSquare.Name = _string2square(UCImove.Substring(2, 2));

            ChessBoard.MovingPiece.Square.Name = SourceSquare.Name;
            ChessBoard.MovingPiece.Name = ChessBoard.PiecesOnSquares[(byte)SourceSquare.Name];

            // do the square check at first
            if (ChessBoard.MovingPiece.Name == PieceName.none)
            {
                Console.WriteLine("The source square " + SourceSquare.Name + " is empty in move from " +
                    SourceSquare.Name + " to " + DestinationSquare.Name + "; SAN move " + ChessBoard.Fen.MoveNumber +
                    (Color == Color.white ? "." : "...") + SANmove + "; FEN " + ChessBoard.Fen.FENstring);

                return;
            }

            // normal case, yeah. Maybe incorrect UCI descriptions are possible here (especially for chess 960), anyway, since it is
            // supposed to be a certainly correct one from a PGN move converter, so, we need nothing else but the normal case, yeah
            if ((ChessBoard.MovesFromSquares[(byte)SourceSquare.Name] & DestinationSquare.BitSquare) > 0)
            {
                Type |= MoveType.Valid;
            }
            else
                Console.WriteLine(ChessBoard.MovingPiece.Name + " move from " + SourceSquare.Name + " to " +
                    DestinationSquare.Name + " is illegal in move " + ChessBoard.Fen.MoveNumber + (Color == Color.white ? "." : "...") +
                    SANmove + "; legal moves " + ChessBoard.MovesFromSquares[(byte)SourceSquare.Name].ToString("x"));
        }

        /// <summary>
        /// Derives the flags of a UCI move from the board. A piece on the destination whose color
        /// (name &gt;&gt; 3) differs from the mover's sets Capture, so a Chess960 king landing on
        /// its own rook is not a capture. The fifth letter sets promotion. Pawn moves get en
        /// passant flags and king moves get castling flags. Each special case returns after
        /// flagging, so a promotion is never also tested for en passant. King moves that look like
        /// castling but match no target throw, and the exception leaves the constructor.
        /// </summary>
        private void _set_uci_move_type()
        {
            // we must set a capture type at first
            if (ChessBoard.PiecesOnSquares[(byte)DestinationSquare.Name] != PieceName.none &&
                  (byte)ChessBoard.PiecesOnSquares[(byte)DestinationSquare.Name] >> 3 != (byte)Color)
                Type |= MoveType.Capture;

            // for a promotion move
            Regex reg_ex_promo = new Regex(@"[a-h][1-8][a-h][1-8][bnqr]$");
            if (reg_ex_promo.IsMatch(UCImove))
            {
                Type |= MoveType.Promotion;

                // The leading dots map n, b, r and q to 2 to 5, the same type codes the SAN path
                // uses for N, B, R and Q.
                string promo_letters = "..nbrq";
                string promo_letter = UCImove.Substring(4, 1);
                int index = promo_letters.IndexOf(promo_letter);

                if (index > 1 && index < 6)
                    ChessBoard.PromoPiece = (PieceName)((byte)ChessBoard.Fen.SideToMove << 3 | index);
                else
                    Console.WriteLine("Unknown promotion piece " + ChessBoard.Fen.MoveNumber +
                        (ChessBoard.Fen.SideToMove == Color.white ? ". " : "... ") + SANmove);

                return;
            }

            // detect en-passant moves
            if (ChessBoard.MovingPiece.Type == PieceType.pawn)
            {
                // en passant
                if (ChessBoard.Fen.EnPassant < Files.none)
                {
                    // Landing on the FEN en passant target is an en passant capture. The captured
                    // pawn is not on the destination, so the check above did not set Capture, and
                    // it is added here.
                    if ((byte)ChessBoard.Fen.EnPassant + ((ChessBoard.Fen.SideToMove == Color.white) ? (byte)SquareName.a6 : (byte)SquareName.a3) ==
                        (byte)DestinationSquare.Name)
                    {
                        Type |= MoveType.Capture | MoveType.EnPassant;
                        return;
                    }
                }

                // a double pawn push may allow an en-passant capture for the opponent
                if ((ChessBoard.MovingPiece.Square.Name ^ DestinationSquare.Name) == SquareName.a3)
                {
                    // A two-rank pawn push changes only bit 4 of the square index, so source XOR
                    // destination equals a3, which is 16: e2 (12) ^ e4 (28) = 16 and e7 (52) ^ e5
                    // (36) = 16.
                    Square sq = new Square();
                    // An enemy pawn beside the landing square, on rank 4 for white or 5 for black,
                    // could take en passant, so the move gets EnPassant without Capture.
                    ulong opponent_pawns = ChessBoard.Occupations[(byte)OppositeColor << 3 | (byte)PieceType.pawn];
                    Ranks[] en_passant_rank_ref = { Ranks.r4, Ranks.r5 };

                    while ((sq.Name = BitScanner.LSbit(opponent_pawns)) < SquareName.none)
                    {
                        opponent_pawns ^= sq.BitSquare;
                        if (sq.Rank == en_passant_rank_ref[(byte)Color])
                        {
                            if (((byte)sq.File == (byte)SourceSquare.File + 1 && SourceSquare.File < Files.h) ||
                                    ((byte)sq.File == (byte)SourceSquare.File - 1 && SourceSquare.File > Files.a))
                            {
                                Type |= MoveType.EnPassant;
                                break;
                            }
                        }
                    }

                    // A double push returns whether or not a neighbour was found.
                    return;
                }
            }
            // check for a king move
            else if (ChessBoard.MovingPiece.Type == PieceType.king)
            {
                // chess 960
                if (IsChess960 && ChessBoard.PiecesOnSquares[(byte)DestinationSquare.Name] == (PieceName)((byte)Color << 3 | (byte)PieceType.rook))
                {
                    // CastlingRook row 1 holds the queenside rook's file and row 0 the kingside
                    // rook's file, matching the castling - 1 indexing used on the SAN side.
                    if (DestinationSquare.File == ChessBoard.Fen.CastlingRook[1, (byte)Color])
                    {
                        Type |= MoveType.CastlingQueenside;
                        return;
                    }
                    if (DestinationSquare.File == ChessBoard.Fen.CastlingRook[0, (byte)Color])
                    {
                        Type |= MoveType.CastlingKingside;
                        return;
                    }
                    // A king landing on one of its own rooks that is neither castling rook is
                    // rejected by an exception rather than a console message.
                    throw new Exception("Illegal castling move in chess 960: the " + Color + " rook on " + DestinationSquare.Name + " is not a castling one");
                }
                // A king's ordinary step changes the index by 1, 7, 8 or 9, so a difference of
                // exactly 2 can only be castling along the rank, such as e1 (4) to g1 (6).
                if (Math.Abs((sbyte)SourceSquare.Name - (sbyte)DestinationSquare.Name) == 2)
                {
                    SquareName[,] castling_king_dst_ref = new SquareName[,]{
                        {SquareName.g1, SquareName.g8},
                        {SquareName.c1, SquareName.c8}};

                    if (DestinationSquare.Name == castling_king_dst_ref[(byte)CastlingSide.Queenside - 1, (byte)Color])
                    {
                        Type |= MoveType.CastlingQueenside;
                        return;
                    }
                    if (DestinationSquare.Name == castling_king_dst_ref[(byte)CastlingSide.Kingside - 1, (byte)Color])
                    {
                        Type |= MoveType.CastlingKingside;
                        return;
                    }

                    throw new Exception("Illegal " + Color + " king move from " + SourceSquare.Name + " to " +
                        DestinationSquare.Name + "; FEN " + ChessBoard.Fen.FENstring);
                }
            }
        }

        /// <summary>
        /// In chess 960, UCI castling is written as the king square followed by its rook square.
        /// The rook is the castling rook that the position records for that side.
        /// </summary>
        private void _san2uci()
        {
            // temporary variables
            CastlingSide castling = (CastlingSide)((byte)(Type & MoveType.AnyCastling) >> 2);
            Square sq = new Square();
            Ranks[] castling_rank = { Ranks.r1, Ranks.r8 };

            // Castling 960
            if (castling != CastlingSide.None && IsChess960 == true)
            {
                // For Chess960, the rook is chosen among the mover's own rooks. It must be on the
                // mover's back rank, on the requested side of the king, and on the file recorded
                // in CastlingRook. If none qualifies, UCImove stays empty.
                ulong rooks = ChessBoard.Occupations[(byte)ChessBoard.MovingPiece.Color << 3 | (byte)PieceType.rook];
                Square king = new Square(BitScanner.LSbit(ChessBoard.Occupations[(byte)ChessBoard.MovingPiece.Color << 3 | (byte)PieceType.king]));

                while ((sq.Name = BitScanner.LSbit(rooks)) < SquareName.none)
                {
                    rooks ^= (1UL << ((byte)sq.Name));

                    // to the king side
                    if (castling == CastlingSide.Kingside)
                    {
                        if (sq.Rank == castling_rank[(byte)ChessBoard.MovingPiece.Color] && sq.File > king.File && sq.File == ChessBoard.Fen.CastlingRook[(byte)castling - 1, (byte)ChessBoard.MovingPiece.Color])
                        {
                            // The king's square followed by the rook's square, for example b1a1
                            // for queenside castling with the king on b1 and the rook on a1.
                            UCImove = ChessBoard.MovingPiece.Square.Name.ToString() + sq.Name.ToString();
                            return;
                        }
                    }
                    // to the queen side
                    else
                    {
                        if (sq.Rank == castling_rank[(byte)ChessBoard.MovingPiece.Color] && sq.File < king.File && sq.File == ChessBoard.Fen.CastlingRook[(byte)castling - 1, (byte)ChessBoard.MovingPiece.Color])
                        {
                            UCImove = ChessBoard.MovingPiece.Square.Name.ToString() + sq.Name.ToString();
                            return;
                        }
                    }
                }

                return;
            }

            // Standard castling also takes this path and yields the king's square plus its g- or
            // c-file target, such as e1g1.
            if (IsPromotion == false)
                UCImove = ChessBoard.MovingPiece.Square.Name.ToString() + DestinationSquare.Name.ToString();
            else
                UCImove = ChessBoard.MovingPiece.Square.Name.ToString() + DestinationSquare.Name.ToString() +
                    (PromoLetter)((byte)ChessBoard.PromoPiece & (byte)PieceType.any);

            return;
        }

        /// <summary>
        /// Builds SANmove from the resolved squares and flags, appending to the empty string set in
        /// InitMove. The order is: castling text, or the piece letter or a capturing pawn's file,
        /// then a disambiguator when a like piece can reach the same square, then x, the
        /// destination, and =piece for promotions.
        /// </summary>
        private void _uci2san()
        {
            CastlingSide castling = (CastlingSide)(((byte)Type & (byte)MoveType.AnyCastling) >> 2);

            if (castling == CastlingSide.Queenside)
            {
                SANmove = "O-O-O";
                return;
            }
            else if (castling == CastlingSide.Kingside)
            {
                SANmove = "O-O";
                return;
            }

            // start with a moving piece or its source square file
            if (ChessBoard.MovingPiece.Type != PieceType.pawn)
                SANmove = ((PieceLetter)ChessBoard.MovingPiece.Type).ToString();
            else if (IsCapture == true)
                SANmove = ChessBoard.MovingPiece.Square.File.ToString();

            // find the moving piece
            if (ChessBoard.MovingPiece.Type != PieceType.pawn && ChessBoard.MovingPiece.Type != PieceType.king)
            {
                // Kings never need a disambiguator and pawns use their file, so only the other
                // piece types scan for rivals.
                List<Square> src_squares = new List<Square>();

                ulong bit_occ = ChessBoard.Occupations[(int)ChessBoard.MovingPiece.Name];
                Square next_square = new Square();

                while ((next_square.Name = BitScanner.LSbit(bit_occ)) < SquareName.none)
                {
                    bit_occ ^= next_square.BitSquare;

                    if ((ChessBoard.MovesFromSquares[(byte)next_square.Name] & DestinationSquare.BitSquare) > 0)
                    {
                        src_squares.Add(next_square);
                        next_square = new Square();
                    }
                }

                // if we have got at least one candidate except the moving piece one
                bool same_rank = false, same_file = false, other = false;
                // Each rival other than the mover is classed by what it shares with the mover.
                // Rooks on a1 and h1 both reaching d1 share a rank, giving Rad1. Rooks on a1 and
                // a5 both reaching a3 share a file, giving R1a3. Knights on b1 and f3 both
                // reaching d2 share neither, giving Nbd2.
                foreach (Square s in src_squares)
                {
                    if (ChessBoard.MovingPiece.Square.Name != s.Name)
                    {
                        // if we search it in only one dimension
                        if (ChessBoard.MovingPiece.Square.Rank == s.Rank)
                            same_rank = true;
                        else if (ChessBoard.MovingPiece.Square.File == s.File)
                            same_file = true;
                        // equal like piece, 2D search
                        else if (ChessBoard.MovingPiece.Square.Rank == s.Rank && ChessBoard.MovingPiece.Square.File == s.File)
                            same_rank = same_file = true;
                        // different like piece, 1D search
                        else
                            other = true;
                    }
                }
                // the file is written unless a rival shares it, the rank when one does, and both
                // when rivals share each
                if (same_rank || (other && !same_file))
                    SANmove += ChessBoard.MovingPiece.Square.File.ToString();
                // Ranks are zero-based, so 1 is added to print the rank digit.
                if (same_file)
                    SANmove += ((byte)ChessBoard.MovingPiece.Square.Rank + 1).ToString();
            }

            // in case of a capture
            if (IsCapture == true)
                SANmove += "x";

            // The destination's enum name supplies the coordinate text, such as d5.
            SANmove += DestinationSquare.Name.ToString();

            // in case of promotion
            if (IsPromotion == true)
                SANmove += "=" + ((PromoLetter)((byte)ChessBoard.PromoPiece & (byte)PieceType.any)).ToString().ToUpper();

            // we cannot check or mate in the move, since, it is undefined a priori
            // those simbols should be hadled in a PGN generator
        }

        // IClonable method
        public object Clone()
        {
            // Copies through the protected constructor, so the clone holds the Board returned by
            // Board.Clone and new list and dictionary instances.
            return new Move(this);
        }

        // protected constructor for a deep copy
        protected Move(Move move)
        {
            Type = move.Type;
            // The notations and squares are set only on a successful parse, so a Move whose parse
            // failed is copied with them null.
            SANmove = (string)move.SANmove?.Clone();
            UCImove = (string)move.UCImove?.Clone();

            // ChessBoard needs no null check: any Move whose construction completed has a board.
            ChessBoard = (Board)move.ChessBoard.Clone();
            SourceSquare = (Square)move.SourceSquare?.Clone();
            DestinationSquare = (Square)move.DestinationSquare?.Clone();

            MoveNAG = move.MoveNAG;

            // Collections are recreated only when present, so a null list stays null in the copy.
            if (move.Annotations != null)
            {
                Annotations = new List<string>();

                foreach (string annotation in move.Annotations)
                    Annotations.Add((string)annotation.Clone());
            }

            if (move.Evaluations != null)
            {
                Evaluations = new List<Evaluation>();

                foreach (Evaluation evaluation in move.Evaluations)
                    Evaluations.Add((Evaluation)evaluation.Clone());
            }

            if (move.DBevaluations != null)
            {
                DBevaluations = new List<Evaluation>();

                foreach (Evaluation evaluation in move.DBevaluations)
                    DBevaluations.Add((Evaluation)evaluation.Clone());
            }

            if (move.PrivateTags != null)
            {
                PrivateTags = new Dictionary<string, string>();

                foreach (KeyValuePair<string, string> tag in move.PrivateTags)
                    PrivateTags.Add((string)tag.Key.Clone(), (string)tag.Value.Clone());
            }

            if (move.Variations != null)
            {
                Variations = new List<string>();

                foreach (string variation in move.Variations)
                    Variations.Add((string)variation.Clone());
            }

            if (move.VariationNAGs != null)
            {
                VariationNAGs = new List<byte>();

                // Bytes are values, so each one is copied directly.
                foreach (byte nag in move.VariationNAGs)
                    VariationNAGs.Add(nag);
            }
        }
    }

    //==============================================================================================
    public class Opcode : ICloneable
    {
        // flag
        public bool IsValid
        {
            get;
            private set;
        }

        // the opcode name (i.e. Event, Site, etc)
        public string Name
        {
            get;
            set;
        }

        // its value, for example, its result or a PGN event name
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Splits a line at its first run of whitespace into Name and Value, then strips one
        /// leading and one trailing double quote (octal escape \042) from the value. For Event
        /// "Casual game" this gives Name Event and Value Casual game. The pattern has two
        /// alternatives, so a line that merely ends in a quoted string also matches, and the split
        /// then decides the result.
        /// </summary>
        private bool _parse(string opcode_line)
        {
            // a word char followed by 1 to 14 word chars and a value, or a quoted value at the end
            Regex regEx_opcode = new Regex(@"^\w[\w_0-9]{1,14}\s+\S*|(\042\P{Cc}*\042)$");
            Regex regEx_quote = new Regex(@"(^\042|\042$)");
            Regex regEx_space = new Regex(@"\s+");

            if (regEx_opcode.IsMatch(opcode_line))
            {
                // A split count of 2 keeps any spaces inside the value, so buf has at most two
                // parts.
                string[] buf = regEx_space.Split(opcode_line, 2);

                // A line without whitespace gives one part. After its message, control also
                // reaches the mismatch message below and returns false.
                if (buf.Length >= 2)
                {
                    Name = buf[0];
                    Value = regEx_quote.Replace(buf[1], "");
                    return true;
                }
                else
                    Console.WriteLine("tag_value.Length < 2");
            }

            Console.WriteLine("Opcode \"" + opcode_line + "\" does not match the regex pattern");
            return false;
        }

        //==========================================================================================
        public Opcode(string opcode)
        {
            // Name and Value stay null when parsing fails, because _parse assigns them only on
            // success.
            Name = null;
            Value = null;

            if (_parse(opcode) == true)
                IsValid = true;
            else
                IsValid = false;
        }

        // IClonable method
        public object Clone()
        {
            return new Opcode(this);
        }

        // a protected constructor for a deep copy
        protected Opcode(Opcode opcode)
        {
            // Name and Value are copied only when present.
            IsValid = opcode.IsValid;
            if (opcode.Name != null)
                Name = (string)opcode.Name.Clone();

            if (opcode.Value != null)
                Value = (string)opcode.Value.Clone();
        }
    }
}
