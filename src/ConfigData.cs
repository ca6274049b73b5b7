/*
 * Holds shared static data that is set once, when the type is first used: the file prefix and
 * magic pattern that PackageReader.Open checks, and strings fetched by id through
 * StringDecoder.DecodeString.
 */
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class ConfigData
{
	internal static byte[] prefixBytes;

	/// <summary>
	/// Each value takes four bytes, a nonzero byte followed by three zeros; PackageReader.Open
	/// compares only every fourth entry, so eight file bytes are checked.
	/// </summary>
	internal static byte[] magicBytes;

	internal static string lastValue;

	internal static bool isLoaded;

	private static string currentValue;

	private static int currentIndex;

	private static string configValue1;

	private static string configValue2;

	private static string configValue3;

	private static string configValue4;

	private static string configValue5;

	private static string configValue6;

	private static string configValue7;

	private static string configValue8;

	private static string configValue9;

	private static string configValue10;

	internal static string configValue11;

	static ConfigData()
	{
		// Open returns false unless the file's first seven bytes equal these.
		prefixBytes = new byte[] { 82, 48, 48, 48, 70, 70, 10 };
		magicBytes = new byte[]
		{
			72, 0, 0, 0, 84, 0, 0, 0,
			67, 0, 0, 0, 73, 0, 0, 0,
			77, 0, 0, 0, 65, 0, 0, 0,
			71, 0, 0, 0, 69, 0, 0, 0
		};
		lastValue = string.Empty;
		isLoaded = false;
		currentValue = string.Empty;
		currentIndex = 0;
		// StringDecoder decodes and caches each id, so the first of these calls also opens its
		// resource.
		configValue1 = StringDecoder.DecodeString(1964586659);
		configValue2 = StringDecoder.DecodeString(1964586570);
		configValue3 = StringDecoder.DecodeString(1964586621);
		configValue4 = StringDecoder.DecodeString(1964586607);
		configValue5 = StringDecoder.DecodeString(1964586506);
		configValue6 = StringDecoder.DecodeString(1964586548);
		configValue7 = StringDecoder.DecodeString(1964586535);
		configValue8 = StringDecoder.DecodeString(1964586946);
		configValue9 = StringDecoder.DecodeString(1964586999);
		configValue10 = StringDecoder.DecodeString(1964586909);
		configValue11 = StringDecoder.DecodeString(1964586882);
	}
}
