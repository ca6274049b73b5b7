/*
 * Returns strings by integer id from an embedded resource. The first call opens the resource,
 * reads a key header and the assembly's public key token, and derives a state value from the
 * calling stack frame. Each id maps to an entry whose bytes pass through ByteScrambler, an
 * optional token mask and optional decompression. One lock guards the cache and all shared state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class StringDecoder
{
	private static BinaryReader reader;
	private static byte[] sharedKey;
	private static short fixedKeyLength;
	private static int state;
	private static byte[] publicKeyToken;
	/// <summary>
	/// The capacity equals the count at which the resource is closed below.
	/// </summary>
	private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(120);

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string DecodeString(int id)
	{
		lock (cache)
		{
			string text;
			if (cache.TryGetValue(id, out text))
			{
				return text;
			}
			if (reader == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				Assembly callingAssembly = Assembly.GetCallingAssembly();
				// state is mixed through the steps that follow and compared later; those
				// comparisons choose the token mask, the one-byte-char path and whether the
				// decoded text is kept.
				state = 1610370;
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("\u2005\u2006\u2005\u2007\u2003\u2008\u2007\u2006\u2009");
				int frameIndex = 1;
				StackTrace stackTrace = new StackTrace(frameIndex, false);
				state ^= 6470 | frameIndex;
				frameIndex--;
				StackFrame frame = stackTrace.GetFrame(frameIndex);
				MethodBase method = (frame == null) ? null : frame.GetMethod();
				state ^= frameIndex + 128;
				Type type = (method == null) ? null : method.DeclaringType;
				if (frame == null)
				{
					state ^= 219315;
				}
				bool isRuntimeFrame = type == typeof(RuntimeMethodHandle);
				state ^= 160;
				if (!isRuntimeFrame)
				{
					isRuntimeFrame = type == null;
					if (isRuntimeFrame)
					{
						state ^= 219283;
					}
				}
				if (isRuntimeFrame == (stackTrace != null))
				{
					state ^= 32;
				}
				state ^= 6502 | frameIndex + 1;
				reader = new BinaryReader(manifestResourceStream);
				// A nonzero value means one shared key of that length follows. Zero means a fixed
				// per-entry key length follows, where -1 means each entry stores its own length.
				short keyLength = (short)(reader.ReadInt16() ^ -15937);
				if (keyLength == 0)
				{
					fixedKeyLength = (short)(reader.ReadInt16() ^ -4416);
				}
				else
				{
					sharedKey = reader.ReadBytes(keyLength);
				}
				AssemblyName assemblyName;
				try
				{
					assemblyName = executingAssembly.GetName();
				}
				catch
				{
					assemblyName = new AssemblyName(executingAssembly.FullName);
				}
				publicKeyToken = assemblyName.GetPublicKeyToken();
				if (publicKeyToken != null && publicKeyToken.Length == 0)
				{
					publicKeyToken = null;
				}
				state = state & 268435314 ^ 6788;
			}
			// The id XORed with a constant gives the byte offset of its entry in the resource.
			int offset = id ^ 1964585176;
			reader.BaseStream.Position = offset;
			byte[] key;
			if (sharedKey != null)
			{
				key = sharedKey;
			}
			else
			{
				short length;
				if (fixedKeyLength == -1)
				{
					length = (short)(reader.ReadInt16() ^ 22508 ^ offset);
				}
				else
				{
					length = fixedKeyLength;
				}
				if (length == 0)
				{
					key = null;
				}
				else
				{
					key = reader.ReadBytes(length);
				}
			}
			// The top bit marks one-byte chars, the next bit marks compression, and the low 30
			// bits are the stored byte count; for example, 0x80000005 is five uncompressed
			// one-byte chars.
			int dataLength = reader.ReadInt32() ^ offset ^ -311297066;
			bool isAscii = (dataLength & int.MinValue) != 0;
			bool isCompressed = (dataLength & 1073741824) != 0;
			dataLength &= 1073741823;
			byte[] data = ByteScrambler.Unscramble(key, reader.ReadBytes(dataLength));
			if ((publicKeyToken != null) == (state == 1607814))
			{
				for (int index = 0; index < dataLength; index++)
				{
					byte b = publicKeyToken[index & 7];
					// Rotates the token byte left by three; the eight token bytes repeat along the
					// data.
					b = (byte)(b << 3 | b >> 5);
					data[index] ^= b;
				}
			}
			int check = state - 12;
			byte[] output;
			int outputLength;
			if (isCompressed)
			{
				// The first four bytes give the output size, with the high byte at data[1], then
				// data[0], data[3] and data[2].
				outputLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
				output = new byte[outputLength];
				Decompress(data, 4, output);
			}
			else
			{
				output = data;
				outputLength = dataLength;
			}
			if (isAscii && check == 1607802)
			{
				char[] chars = new char[outputLength];
				for (int index = 0; index < outputLength; index++)
				{
					chars[index] = (char)output[index];
				}
				text = new string(chars);
			}
			else
			{
				text = Encoding.Unicode.GetString(output, 0, output.Length);
			}
			check += (127 + (check & 3) << 5);
			if (check != 1611930)
			{
				// When the final check fails, the text becomes a hex number built from the id, the
				// length and the check instead of the stored string.
				text = (id + dataLength ^ 936568 ^ (check & 1293)).ToString("X");
			}
			text = string.Intern(text);
			cache.Add(id, text);
			// Once 120 ids are cached, the resource and keys are released; a later uncached id
			// reopens them through the first-call branch.
			if (cache.Count == 120)
			{
				reader.Close();
				reader = null;
				publicKeyToken = null;
				sharedKey = null;
			}
			return text;
		}
	}

	/// <summary>
	/// A flag byte comes before each group of eight items. A clear bit copies one literal byte; a
	/// set bit reads two bytes, giving a count of the high six bits plus 3 and a 10-bit distance
	/// back. For example, 0x09 0x05 copies 5 bytes from 261 back. Returns -1 when a distance points
	/// before the output start.
	/// </summary>
	private static int Decompress(byte[] source, int position, byte[] destination)
	{
		int written = 0;
		int flags = 0;
		int flagBit = 128;
		int length = destination.Length;
		while (written < length)
		{
			// flagBit starts at 128, so the first pass loads a flag byte.
			if ((flagBit *= 2) == 256)
			{
				flagBit = 1;
				flags = source[position++];
			}
			if ((flags & flagBit) == 0)
			{
				destination[written++] = source[position++];
			}
			else
			{
				int count = (source[position] >> 2) + 3;
				int distance = (source[position] << 8 | source[position + 1]) & 1023;
				position += 2;
				int copyFrom = written - distance;
				if (copyFrom < 0)
				{
					return -1;
				}
				// Copying one byte at a time lets a distance shorter than the count repeat the
				// bytes just written.
				while ((count -= 1) >= 0 && written < length)
				{
					destination[written++] = destination[copyFrom++];
				}
			}
		}
		return 0;
	}
}
