using System;

namespace Chess
{
	/// <summary>
	/// Represents a chess piece that describe its current type, color and location
	/// </summary>
	public class ChessPiece : ICloneable
	{
		public PieceName Name { get; set; }
		/// <summary>
		/// The type of the chess piece
		/// </summary>
		public PieceType Type
		{
			// The low 3 bits of Name hold the type and the bits above hold the color. For example,
			// color 1 and type 2 give Name 1<<3 | 2 = 10.
			get { return (PieceType)((byte)Name & 0x07); }
		}
		/// <summary>
		/// WB - ColorType
		/// </summary>
		public Color Color
		{
			get { return (Color)((byte)Name >> 3); }
		}
		public Square Square { get; set; }
		/// <summary>
		/// Create a new ChessPiece object with default value: piece is not assigned to a square
		/// </summary>
		public ChessPiece()
		{
			Name = PieceName.none;
			Square = new Square();
		}
		/// <summary>
		/// Create a new ChessPiece object
		/// </summary>
		/// <param name="type">the type of the new chess piece</param>
		/// <param name="color">the color of the new chess piece</param>
		public ChessPiece(PieceType type, Color color)
		{
			Name = (PieceName)((byte)((byte)color << 3) | (byte)type);
			Square = new Square();
		}
		/// <summary>
		/// Create a new ChessPiece object
		/// </summary>
		/// <param name="type">the type of the new chess piece</param>
		/// <param name="color">the color of the new chess piece</param>
		/// <param name="square">the location of the new chess piece</param>
		public ChessPiece(PieceType type, Color color, SquareName square)
		{
			Name = (PieceName)((byte)((byte)color << 3) | (byte)type);
			Square = new Square(square);
		}
		/// <summary>
		/// Create a new ChessPiece by cloning the ChessPiece passed as parameter
		/// </summary>
		/// <param name="chess_piece">the ChessPiece object to clone</param>
		protected ChessPiece(ChessPiece chess_piece)
		{
			Name = chess_piece.Name;
			// The Square is cloned so the copy can move without changing the original.
			Square = (Square)chess_piece.Square.Clone();
		}
		/// <summary>
		/// Clone the current object
		/// </summary>
		/// <returns>the new object as an object</returns>
		public object Clone()
		{
			return new ChessPiece(this);
		}
	}
}
