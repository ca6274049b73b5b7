/*
 * Checks DataViewerForm and PackageReader against temporary files. WriteNbh builds an NBH header
 * with chosen fields, and Open is run on such files and on plain text. The form is checked for
 * listing paths, recording the chosen one, and showing or clearing header fields. Parallelization
 * is off, so these form tests run one at a time.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataViewerTests
{
	// Writes the header and the first block's image header of an NBH file; the magic comes from
	// the low byte of each of ConfigData's eight values.
	private static string WriteNbh(string model, string cid, string version, string lang, uint chunk, params uint[] types)
	{
		string path = Path.GetTempFileName();
		using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
		{
			// Field order must match what PackageReader.Open reads: prefix, sixteen zero bytes,
			// chunk size, a zero word, one zero byte, then the eight magic bytes.
			writer.Write(ConfigData.prefixBytes);
			writer.Write(new byte[16]);
			writer.Write(chunk);
			writer.Write(0U);
			writer.Write((byte)0);
			for (int index = 0; index < 8; index++)
			{
				// Index runs 0 to 7, so elements 0, 4, 8 up to 28 are written, one byte each.
				writer.Write(ConfigData.magicBytes[index * 4]);
			}
			WriteText(writer, model, 32);
			for (int index = 0; index < 96; index++)
			{
				// All 96 type slots are written; types {0x400, 0x999, 0, 0x100} fill slots 0 to 3
				// and the rest stay zero.
				writer.Write(index < types.Length ? types[index] : 0U);
			}
			WriteText(writer, cid, 32);
			WriteText(writer, version, 16);
			WriteText(writer, lang, 16);
		}
		return path;
	}

	private static void WriteText(BinaryWriter writer, string text, int length)
	{
		byte[] bytes = new byte[length];
		// Shorter text leaves zero padding in the fixed-width field; text longer than length makes
		// GetBytes throw.
		Encoding.ASCII.GetBytes(text, 0, text.Length, bytes, 0);
		writer.Write(bytes);
	}

	private static string Text(byte[] bytes)
	{
		return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
	}

	[Fact]
	public void FormListsFilesInOrderAndRecordsTheChosenOneOnClosing()
	{
		string first = Path.GetTempFileName();
		string second = Path.GetTempFileName();
		using (DataViewerForm form = new DataViewerForm(new List<string> { first, second }))
		{
			Assert.Equal(new object[] { first, second }, form.cmbFile.Items.Cast<object>());
			form.Show();
			Assert.Equal(0, form.cmbFile.SelectedIndex);
			form.cmbFile.SelectedIndex = 1;
			form.Close();
			Assert.Equal(1, form.selectedIndex);
			Assert.Equal(second, form.selectedFile);
		}
	}

	[Fact]
	public void DecodeStringReadsTheEmbeddedTable()
	{
		Assert.Equal(string.Empty, StringDecoder.DecodeString(1964586653));
	}

	[Fact]
	public void OpenReadsEachFilesOwnHeader()
	{
		PackageReader first = new PackageReader();
		Assert.True(first.Open(WriteNbh("MODEL100", "CID_A", "1.0.0", "ENG", 65536U, 0x400, 0x999, 0, 0x100)));
		PackageReader second = new PackageReader();
		Assert.True(second.Open(WriteNbh("MODEL200", "CID_B", "2.5.1", "GER", 4096U, 0x601)));
		Assert.Equal(new[] { "MODEL100", "CID_A", "1.0.0", "ENG" },
			new[] { Text(first.modelIdBuffer), Text(first.cidBuffer), Text(first.versionBuffer), Text(first.languageBuffer) });
		Assert.Equal(new[] { "MODEL200", "CID_B", "2.5.1", "GER" },
			new[] { Text(second.modelIdBuffer), Text(second.cidBuffer), Text(second.versionBuffer), Text(second.languageBuffer) });
		Assert.Equal(65536U, first.chunkSize);
		Assert.Equal(4096U, second.chunkSize);
		// Four type slots give three names: the zero slot is skipped while 0x100 after it still
		// counts, and the unrecognized 0x999 gives an empty name.
		Assert.Equal(new[] { "OS", "", "IPL" }, first.sectionNames);
		Assert.Equal(new[] { "SubSplash" }, second.sectionNames);
	}

	[Fact]
	public void OpenRefusesAnotherPrefixOrMagic()
	{
		string text = Path.GetTempFileName();
		File.WriteAllText(text, "not an NBH file, just some text");
		Assert.False(new PackageReader().Open(text));
		string otherMagic = WriteNbh("M", "C", "V", "L", 1U, 0x400);
		byte[] bytes = File.ReadAllBytes(otherMagic);
		// Flips one bit of a copy that Open would otherwise accept, at an offset the test relies
		// on falling inside the checked prefix or magic.
		bytes[32] ^= 1;
		File.WriteAllBytes(otherMagic, bytes);
		Assert.False(new PackageReader().Open(otherMagic));
	}

	[Fact]
	public void FormShowsTheChosenFileAndEmptiesForOneThatIsNotNbh()
	{
		string nbh = WriteNbh("MODEL100", "CID_A", "1.0.0", "ENG", 65536U, 0x400, 0x999);
		string text = Path.GetTempFileName();
		File.WriteAllText(text, "not an NBH file, just some text");
		using (DataViewerForm form = new DataViewerForm(new List<string> { nbh, text }))
		{
			form.Show();
			// Lets queued messages run so the form has filled its fields for the first file before
			// they are read.
			Application.DoEvents();
			Assert.Equal(new[] { "MODEL100", "CID_A", "1.0.0", "ENG", "65536", File.GetLastWriteTime(nbh).ToString() },
				Fields(form));
			ListView list = (ListView)form.Controls.Find("lvNbh", true)[0];
			Assert.Equal(new[] { "0x400 OS", "0x999 " },
				list.Items.Cast<ListViewItem>().Select(item => item.Text + " " + item.SubItems[1].Text));
			form.cmbFile.SelectedIndex = 1;
			// Picking the text file clears all six fields and the section list instead of keeping
			// the first file's values.
			Assert.Equal(new[] { "", "", "", "", "", "" }, Fields(form));
			Assert.Empty(list.Items);
			form.Close();
		}
	}

	private static string[] Fields(Form form)
	{
		return new[] { "txtModelID", "txtCID", "txtVersion", "txtLang", "txtDataChunk", "txtModified" }
			.Select(name => form.Controls.Find(name, true)[0].Text).ToArray();
	}
}
