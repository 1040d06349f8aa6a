using System;

namespace Chess
{
	public static class BitScanner
	{
		/// <summary>
		/// The square of the lowest set bit. An empty bitboard gives SquareName.none, which ends
		/// every scan loop.
		/// </summary>
		public static SquareName LSbit(UInt64 bitboard)
		{
			if (bitboard == 0) return SquareName.none;
			byte square = 0;
			while ((bitboard & 1) == 0)
			{
				bitboard >>= 1;
				square++;
			}
			return (SquareName)square;
		}

		/// <summary>
		/// The number of set bits; each pass clears the lowest one.
		/// </summary>
		public static byte BitCount(UInt64 bitboard)
		{
			byte count = 0;
			while (bitboard != 0)
			{
				bitboard &= bitboard - 1;
				count++;
			}
			return count;
		}
	}
}
