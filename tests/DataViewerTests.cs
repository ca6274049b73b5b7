using System.Collections.Generic;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataViewerTests
{
	[Fact]
	public void FormListsFilesInOrderAndRecordsTheChosenOneOnClosing()
	{
		using (DataViewerForm form = new DataViewerForm(new List<string> { "a.nbh", "b.nbh" }))
		{
			Assert.Equal(new object[] { "a.nbh", "b.nbh" }, form.cmbFile.Items.Cast<object>());
			form.Show();
			Assert.Equal(0, form.cmbFile.SelectedIndex);
			form.cmbFile.SelectedIndex = 1;
			form.Close();
			Assert.Equal(1, form.selectedIndex);
			Assert.Equal("b.nbh", form.selectedFile);
		}
	}

	[Fact]
	public void DecodeStringReadsTheEmbeddedTable()
	{
		Assert.Equal(string.Empty, StringDecoder.DecodeString(1964586653));
	}
}
