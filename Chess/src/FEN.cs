/*
 * Parses a six-field FEN string into typed parts and rebuilds the string from them. The
 * constructor splits the text on single spaces and keeps the piece placement as text. It turns
 * side to move, castling, the en passant file and the two counters into properties. Castling
 * letters that name rook files, as Chess960 uses, are sorted into king side or queen side by
 * finding the king's file on its back rank through Ranks. FENstring joins the fields again, and
 * _castling writes either KQkq or rook file letters depending on IsChess960.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Chess
{
    public class FEN : ICloneable
    {
        /// <summary>
        /// Only the constructor sets this from the castling field, and the last matching character
        /// decides: K, Q, k or q give false and a file letter gives true. A "-" field leaves it at
        /// false. Setting it from outside switches the letter style that _castling writes.
        /// </summary>
        public bool IsChess960 { get; set; }

        /// <summary>
        /// CastlingRights is read as two bits per color, with each color's pair starting at bit
        /// (int)color * 2. Within a pair the lower bit writes the king side letter and the higher
        /// bit the queen side letter, white first. For example, all four bits set with IsChess960
        /// false gives "KQkq".
        /// </summary>
        private string _castling
        {
            get
            {
                if (CastlingRights == CastlingRightsEnum.white_none_black_none)
                {
                    return "-";
                }

                string result = "";
                for (Color color = Color.white; color <= Color.black; color++)
                {
                    if (IsChess960)
                    {
                        if ((((int)CastlingRights >> ((int)color * 2)) & 1) > 0)
                        {
                            // The rook letter is the Files enum name, upper-cased for white. The
                            // lower bit reads CastlingRook[0, color] and the higher bit reads
                            // CastlingRook[1, color], with color 0 for white and 1 for black. So
                            // CastlingRook[0, 0] = Files.h with white's lower bit set yields "H".
                            result += (color == Color.white) ? CastlingRook[0, 0].ToString().ToUpper()
                                                              : CastlingRook[0, 1].ToString();                              
                        }
                        if ((((int)CastlingRights >> ((int)color * 2)) & 2) > 0)
                        {
                            result += (color == Color.white) ? CastlingRook[1, 0].ToString().ToUpper()
                                                              : CastlingRook[1, 1].ToString();                              
                        }
                    }
                    else
                    {
                        if ((((int)CastlingRights >> ((int)color * 2)) & 1) > 0)
                        {
                            result += (color == Color.white) ? "K" : "k";
                        }
                        if ((((int)CastlingRights >> ((int)color * 2)) & 2) > 0)
                        {
                            result += (color == Color.white) ? "Q" : "q";
                        }
                    }
                }

                return result;                
            }
        }

        /// <summary>
        /// [WingDirection, Color]
        /// </summary>
        public Files[,] CastlingRook { get; set; }

        /// <summary>
        /// The en passant square is rebuilt from the stored file alone. It takes rank 6 when white
        /// is to move, since the pawn that just advanced two squares is black's, and rank 3 when
        /// black is to move. For example, EnPassant = Files.a, black to move, no castling and
        /// counters 0 and 1 give FENposition + " b - a3 0 1".
        /// </summary>
        public string FENstring
        {
            get
            {
                string enpassant = " ";
                if(EnPassant == Files.none){
                    enpassant = " - ";
                }
                else{
                    enpassant += EnPassant + ((SideToMove == Color.white) ? "6 " : "3 ");
                }
                return FENposition + ((SideToMove == Color.white)? " w " : " b ") + _castling + enpassant + HalfmoveClock.ToString() + " " + MoveNumber.ToString();
            }
        }
        public string FENposition { get; set; }

        /// <summary>
        /// This is recomputed from FENposition on every read, with the rank 8 text ending up at
        /// index 7. Ranks[7] therefore needs all eight '/'-separated parts.
        /// </summary>
        public string[] Ranks
        {
            get
            {
                return FENposition.Split('/').Reverse().ToArray();
            }
        }
        
        public Color SideToMove { get; set; }

        public CastlingRightsEnum CastlingRights { get; set; }

        public Files EnPassant { get; set; }

        public ushort HalfmoveClock { get; set; }

        public ushort MoveNumber { get; set; }
            
        /// <summary>
        /// The input must have exactly six fields separated by single spaces; a doubled or trailing
        /// space adds an empty field and the count check throws. Null throws ArgumentNullException.
        /// The last two fields go through UInt16.Parse, which throws FormatException on non-numeric
        /// text and OverflowException above 65535.
        /// </summary>
        public FEN(string fen)
        {
            string[] fen_array = fen?.Split(' ');
            if (fen_array == null)
            {
                throw new ArgumentNullException("FEN string cannot be null");
            }
            if (fen_array.Length != 6)
            {
                throw new ArgumentException("Number of fields in FEN string does not equal 6. FEN = " + fen);
            }
                      
            // Every rook entry starts at Files.none and CastlingRights at none. Rights and rook
            // files therefore appear only for letters the castling field actually contains.
            CastlingRook = new Files[2, 2];
            CastlingRook[(int)WingDirection.KingSide, (int)Color.white] = Files.none;
            CastlingRook[(int)WingDirection.QueenSide, (int)Color.white] = Files.none;
            CastlingRook[(int)WingDirection.KingSide, (int)Color.black] = Files.none;
            CastlingRook[(int)WingDirection.QueenSide, (int)Color.black] = Files.none;

            CastlingRights = CastlingRightsEnum.white_none_black_none;

            //определяем позицию
            FENposition = fen_array[0];

            //определяем чей ход
            switch (fen_array[1])
            {
                case "w":
                    SideToMove = Color.white;
                    break;

                case "b":
                    SideToMove = Color.black;
                    break;

                // An unrecognised side token does not throw; SideToMove keeps the default value of
                // Color.
                default:
                    break;
            }

            //определяем права на рокировку
            string castling = fen_array[2];
            if (castling != "-")
            {
                //определяй обычные и 960 рокировки
                Regex rx_white = new Regex("[A-H]");
                Regex rx_black = new Regex("[a-h]");
                // K, Q, k and q fall outside the [A-H] and [a-h] classes, so each castling
                // character matches at most one of the three patterns. Characters that match none
                // are skipped.
                Regex rx_castling = new Regex("[KQkq]");
                Files rook_file;

                byte white_king_file = 0;
                byte black_king_file = 0;

                foreach (char rook in castling)
                {
                    string castling_rook = rook.ToString();

                    if (rx_castling.IsMatch(castling_rook))
                    {
                        IsChess960 = false;

                        switch (rook)
                        {
                            case 'K':
                                // Classical letters put the rook on the h-file for king side and
                                // on the a-file for queen side. A repeated letter only sets the
                                // same bit again.
                                CastlingRook[(int)WingDirection.KingSide, (int)Color.white] = Files.h;
                                CastlingRights |= CastlingRightsEnum.white_kingside_black_none;
                                break;

                            case 'Q':
                                CastlingRook[(int)WingDirection.QueenSide, (int)Color.white] = Files.a;
                                CastlingRights |= CastlingRightsEnum.white_queenside_black_none;
                                break;

                            case 'k':
                                CastlingRook[(int)WingDirection.KingSide, (int)Color.black] = Files.h;
                                CastlingRights |= CastlingRightsEnum.white_none_black_kingside;
                                break;

                            case 'q':
                                CastlingRook[(int)WingDirection.QueenSide, (int)Color.black] = Files.a;
                                CastlingRights |= CastlingRightsEnum.white_none_black_queenside;
                                break;

                            default:
                                break;
                        }
                    }

                    if (rx_white.IsMatch(castling_rook))
                    {
                        IsChess960 = true;

                        // Zero also means "not yet scanned", so a king on the a-file is rescanned
                        // for every white file letter, with the same result. If rank 1 has no 'K',
                        // the count runs to the end of the rank, 8 for a full rank. Every white
                        // letter then counts as queen side.
                        if (white_king_file == 0)
                        {
                            // Ranks is reversed, so index 0 is rank 1. Digits add that many empty
                            // squares. For example, "RN1K..." gives white_king_file = 3, so the king
                            // is on the d-file.
                            string rank1 = Ranks[0];
                            foreach (char f in rank1)
                            {
                                if (Char.IsDigit(f))
                                {
                                    white_king_file += byte.Parse(f.ToString());
                                    continue;
                                }
                                if (f == 'K')
                                {
                                    break;
                                }
                                white_king_file++;
                            }
                        }

                        // The letter is lowered before 'a' is subtracted, so 'A' gives file 0 and
                        // 'H' gives 7. A rook right of the king is king side: with the king on d
                        // (3), 'G' gives 6 > 3, king side, while 'B' gives 1, queen side.
                        rook_file = (Files)(Char.ToLower(rook) - 'a');
                        if (rook_file > (Files)white_king_file)
                        {
                            CastlingRook[(int)WingDirection.KingSide, (int)Color.white] = rook_file;
                            CastlingRights |= CastlingRightsEnum.white_kingside_black_none;
                        }
                        else
                        {
                            CastlingRook[(int)WingDirection.QueenSide, (int)Color.white] = rook_file;
                            CastlingRights |= CastlingRightsEnum.white_queenside_black_none;
                        }
                    }

                    if (rx_black.IsMatch(castling_rook))
                    {
                        IsChess960 = true;

                        // The same scan runs on rank 8 for the black king 'k'; black letters are
                        // already lower case, so no conversion is needed below.
                        if (black_king_file == 0)
                        {
                            string rank8 = Ranks[7];
                            foreach (char f in rank8)
                            {
                                if (Char.IsDigit(f))
                                {
                                    black_king_file += byte.Parse(f.ToString());
                                    continue;
                                }
                                if (f == 'k')
                                {
                                    break;
                                }
                                black_king_file++;
                            }
                        }

                        rook_file = (Files)(rook - 'a');
                        if (rook_file > (Files)black_king_file)
                        {
                            CastlingRook[(int)WingDirection.KingSide, (int)Color.black] = rook_file;
                            CastlingRights |= CastlingRightsEnum.white_none_black_kingside;
                        }
                        else
                        {
                            CastlingRook[(int)WingDirection.QueenSide, (int)Color.black] = rook_file;
                            CastlingRights |= CastlingRightsEnum.white_none_black_queenside;
                        }
                    }
                }
            }

            //определяем поля взятия на проходе
            if (fen_array[3] == "-")
            {
                // Files.none is what FENstring writes back as " - ".
                EnPassant = Files.none;
            }
            else
            {
                // Only the file letter is kept and the rank digit is dropped; FENstring
                // regenerates the rank from SideToMove.
                EnPassant = (Files)(fen_array[3][0] - 'a');
            }

            //определяем полуходовые часы
            HalfmoveClock = UInt16.Parse(fen_array[4]);

            //определяем ходовые часы
            MoveNumber = UInt16.Parse(fen_array[5]);           
        }

        /// <summary>
        /// Delegates to the protected copy constructor; callers cast the returned object back to
        /// FEN.
        /// </summary>
        public object Clone()
        {
            return new FEN(this);
        }

        protected FEN(FEN fen)
        {
            //клонируем строку, так как иначе по ссылке - всей цепочке перемещений присваивается новое значение
            FENposition = (string)fen.FENposition.Clone();
            SideToMove = fen.SideToMove;
            CastlingRights = fen.CastlingRights;
            EnPassant = fen.EnPassant;
            HalfmoveClock = fen.HalfmoveClock;
            MoveNumber = fen.MoveNumber;
            IsChess960 = fen.IsChess960;

            //клонируем массив, так как иначе по ссылке - всей цепочке перемещений присваивается новое значение
            CastlingRook = (Files[,])fen.CastlingRook.Clone();
        }
    }
}
