using System;

namespace Chess
{
	/// <summary>
	/// One square of the board. A new Square is SquareName.none, which callers read as "not
	/// assigned yet".
	/// </summary>
	public class Square : ICloneable
	{
		public SquareName Name { get; set; }

		// The low three bits of the square number give the file and the bits above give the rank.
		public Files File
		{
			get { return (Files)((byte)Name & 7); }
		}

		public Ranks Rank
		{
			get { return (Ranks)((byte)Name >> 3); }
		}

		// h1 is 0 and a8 is 14, so squares on one a1-h8 diagonal share the value.
		public Diagonals Diag
		{
			get { return (Diagonals)(7 - (byte)File + (byte)Rank); }
		}

		// Squares on one a8-h1 anti-diagonal share the sum of file and rank.
		public byte AntiDiag
		{
			get { return (byte)((byte)File + (byte)Rank); }
		}

		public UInt64 BitSquare
		{
			get { return 1UL << (byte)Name; }
		}

		public Square()
		{
			Name = SquareName.none;
		}

		public Square(SquareName name)
		{
			Name = name;
		}

		public object Clone()
		{
			return new Square(Name);
		}
	}
}
