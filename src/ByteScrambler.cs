/// <summary>
/// Unscrambles data in place and returns that same array. Each byte is XORed with key[1], with the
/// previous scrambled byte plus 3, and with one byte of a linear congruential stream seeded from
/// key[0], key[2] and the length. Each stream step yields two bytes.
/// </summary>
internal static class ByteScrambler
{
	public static byte[] Unscramble(byte[] key, byte[] data)
	{
		byte mask = key[1];
		int length = data.Length;
		byte previous = (byte)(length + 11 ^ (mask + 7));
		uint seed = ((uint)key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
		ushort bits = 0;
		for (int index = 0; index < length; index++)
		{
			if ((index & 1) == 0)
			{
				seed = seed * 214013u + 2531011u;
				bits = (ushort)(seed >> 16);
			}
			byte keyByte = (byte)bits;
			bits = (ushort)(bits >> 8);
			byte scrambled = data[index];
			data[index] = (byte)(scrambled ^ mask ^ previous + 3 ^ keyByte);
			previous = scrambled;
		}
		return data;
	}
}
