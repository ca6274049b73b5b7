using System.Collections.Generic;

internal sealed class PackageReader
{
	public PackageReader()
	{
		this.sourceName = string.Empty;
		PackageReader @this = this;
		// Twenty-three bytes: the first seven match ConfigData.prefixBytes and the rest stay zero.
		byte[] array = new byte[23];
		array[0] = 82;
		array[1] = 48;
		array[2] = 48;
		array[3] = 48;
		array[4] = 70;
		array[5] = 70;
		array[6] = 10;
		@this.headerBytes = array;
		// 65536 bytes, that is 64 KiB per chunk.
		this.chunkSize = 65536U;
		this.threshold = 128;
		this.useCrc = false;
		this.nameBuffer = new byte[32];
		// Offsets, sizes and types are parallel arrays with 32 slots, so one index describes one
		// section and at most 32 fit.
		this.sectionOffsets = new uint[32];
		this.sectionSizes = new uint[32];
		this.sectionTypes = new uint[32];
		this.sectionNames = new List<string>();
		this.firstBlock = new byte[16];
		this.secondBlock = new byte[16];
		this.sectionLookup = new Dictionary<uint, string>();
	}

	internal string sourceName;

	private byte[] headerBytes;

	internal uint chunkSize;

	internal byte threshold;

	internal bool useCrc;

	private byte[] nameBuffer;

	private uint[] sectionOffsets;

	private uint[] sectionSizes;

	private uint[] sectionTypes;

	private List<string> sectionNames;

	private byte[] firstBlock;

	private byte[] secondBlock;

	private Dictionary<uint, string> sectionLookup;
}
