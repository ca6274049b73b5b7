/*
 * Reads a file header into fields. Open checks a seven-byte prefix and an eight-byte magic, then
 * loads the model id, three 32-entry section tables, the CID, version and language, and builds a
 * name for each nonzero section type. The constructor sets defaults and the type-to-name lookup;
 * the fields hold file data only after Open returns true.
 */
using System.Collections.Generic;
using System.IO;

internal sealed class PackageReader
{
	public PackageReader()
	{
		this.sourceName = string.Empty;
		// A placeholder whose first seven bytes match ConfigData.prefixBytes; Open replaces it
		// with the file's first 23 bytes.
		byte[] array = new byte[23];
		array[0] = 82;
		array[1] = 48;
		array[2] = 48;
		array[3] = 48;
		array[4] = 70;
		array[5] = 70;
		array[6] = 10;
		this.headerBytes = array;
		this.chunkSize = 65536U;
		this.threshold = 128;
		this.useCrc = false;
		this.modelIdBuffer = new byte[32];
		this.sectionOffsets = new uint[32];
		this.sectionSizes = new uint[32];
		this.sectionTypes = new uint[32];
		this.sectionNames = new List<string>();
		this.versionBuffer = new byte[16];
		this.languageBuffer = new byte[16];
		// Types missing from this table get an empty name in Open.
		this.sectionLookup = new Dictionary<uint, string>();
		this.sectionLookup.Add(256U, "IPL");
		this.sectionLookup.Add(512U, "SPL");
		this.sectionLookup.Add(768U, "GSM");
		this.sectionLookup.Add(1024U, "OS");
		this.sectionLookup.Add(1536U, "MainSplash");
		this.sectionLookup.Add(1537U, "SubSplash");
		this.sectionLookup.Add(1792U, "ExtROM");
	}

	/// <summary>
	/// Reads the file's header and the image header of its first block; false when the prefix or
	/// the image magic doesn't match.
	/// </summary>
	internal bool Open(string fileName)
	{
		this.sourceName = fileName;
		checked
		{
			// The using block closes the file on every return, including the early false ones.
			using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
			{
				this.headerBytes = reader.ReadBytes(23);
				// ReadBytes returns fewer bytes at the end of the file, so a file shorter than the
				// prefix fails here instead of throwing.
				if (this.headerBytes.Length < ConfigData.prefixBytes.Length)
				{
					return false;
				}
				for (int index = 0; index < ConfigData.prefixBytes.Length; index++)
				{
					if (this.headerBytes[index] != ConfigData.prefixBytes[index])
					{
						return false;
					}
				}
				this.chunkSize = reader.ReadUInt32();
				// The signature size and the flag are read past.
				reader.ReadUInt32();
				reader.ReadByte();
				// The file holds one byte for each of the magic's eight values.
				byte[] magic = reader.ReadBytes(8);
				for (int index = 0; index < 8; index++)
				{
					if (index >= magic.Length || magic[index] != ConfigData.magicBytes[index * 4])
					{
						return false;
					}
				}
				// The layout is fixed from here: model id at byte 40, type table at 72, offsets at
				// 200, sizes at 328, CID at 456, version at 488 and language at 504, ending at
				// 520. ReadUInt32 throws EndOfStreamException if the file ends inside the tables.
				this.modelIdBuffer = reader.ReadBytes(32);
				for (int index = 0; index < 32; index++)
				{
					this.sectionTypes[index] = reader.ReadUInt32();
				}
				for (int index = 0; index < 32; index++)
				{
					this.sectionOffsets[index] = reader.ReadUInt32();
				}
				for (int index = 0; index < 32; index++)
				{
					this.sectionSizes[index] = reader.ReadUInt32();
				}
				this.cidBuffer = reader.ReadBytes(32);
				this.versionBuffer = reader.ReadBytes(16);
				this.languageBuffer = reader.ReadBytes(16);
				// Skipping zero types keeps sectionNames aligned with the nonzero entries in table
				// order, which the viewer depends on when it pairs them.
				for (int index = 0; index < 32; index++)
				{
					uint type = this.sectionTypes[index];
					if (type != 0U)
					{
						string name;
						if (!this.sectionLookup.TryGetValue(type, out name))
						{
							name = string.Empty;
						}
						this.sectionNames.Add(name);
					}
				}
				return true;
			}
		}
	}

	internal string sourceName;

	private byte[] headerBytes;

	internal uint chunkSize;

	internal byte threshold;

	internal bool useCrc;

	internal byte[] modelIdBuffer;

	internal byte[] cidBuffer;

	private uint[] sectionOffsets;

	private uint[] sectionSizes;

	internal uint[] sectionTypes;

	internal List<string> sectionNames;

	internal byte[] versionBuffer;

	internal byte[] languageBuffer;

	private Dictionary<uint, string> sectionLookup;
}
