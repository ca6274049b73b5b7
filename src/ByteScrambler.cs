internal static class ByteScrambler
{
	/// <summary>
	/// Data is changed in place and returned; the key needs at least three bytes.
	/// </summary>
	public static byte[] Unscramble(byte[] key, byte[] data)
	{
		byte b = key[1];
		int num = data.Length;
		byte b2 = (byte)(num + 11 ^ (int)(b + 7));
		uint num2 = ((uint)key[0] | (uint)key[2] << 8) + ((uint)b2 << 3);
		ushort num3 = 0;
		for (int index = 0; index < num; index++)
		{
			if ((index & 1) == 0)
			{
				// One generator step yields 16 bits, used as two key bytes, low byte first, so it
				// advances only on even indexes.
				num2 = num2 * 214013u + 2531011u;
				num3 = (ushort)(num2 >> 16);
			}
			byte b3 = (byte)num3;
			num3 = (ushort)((int)num3 >> 8);
			byte b4 = data[index];
			data[index] = (byte)((int)b4 ^ (int)b ^ (int)b2 + 3 ^ (int)b3);
			// The next byte is mixed with the previous scrambled byte, so bytes must be processed
			// in order from the start.
			b2 = b4;
		}
		return data;
	}
}
