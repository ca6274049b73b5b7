/*
 * Shows a dialog that lists file names. For the chosen file it reads the header through
 * PackageReader, fills text boxes with its model id, CID, version, language, chunk size and
 * modification time, and lists each nonzero section type with its name. One handler serves both
 * Load and FormClosing: closing stores the selected index and text, and a later load selects that
 * index again, which redraws the details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated]
internal sealed partial class DataViewerForm : Form
{
	/// <summary>
	/// The combo box keeps the order of fileNames, so selectedIndex is a position in that list.
	/// </summary>
	internal DataViewerForm(List<string> fileNames)
	{
		// Load and FormClosing share one handler, which tells them apart by the type of the event
		// args.
		this.Load += this.HandleLoadAndClosing;
		this.Shown += this.DataViewerForm_Shown;
		this.FormClosing += this.HandleLoadAndClosing;
		this.selectedIndex = 0;
		this.selectedFile = string.Empty;
		this.textValue1 = string.Empty;
		this.nextCaption = string.Empty;
		this.cancelCaption = string.Empty;
		this.nbhCaption = string.Empty;
		this.fileCaption = string.Empty;
		this.textValue6 = string.Empty;
		this.textValue7 = string.Empty;
		this.textValue8 = string.Empty;
		this.label2Caption = string.Empty;
		this.headerCaption = string.Empty;
		this.modifiedCaption = string.Empty;
		this.dataChunkCaption = string.Empty;
		this.langCaption = string.Empty;
		this.versionCaption = string.Empty;
		this.cidCaption = string.Empty;
		this.modelIdCaption = string.Empty;
		this.regularCaption = string.Empty;
		this.customCaption = string.Empty;
		this.textValue19 = string.Empty;
		// Shown in every detail box when a file fails the header checks.
		this.defaultText = StringDecoder.DecodeString(1964586653);
		// Must run before the caption reads below, because the controls are created here.
		this.InitializeComponent();
		checked
		{
			foreach (string fileName in fileNames)
			{
				this.cmbFile.Items.Add(fileName);
			}
			this.nextCaption = this.btnNext.Text;
			this.cancelCaption = this.btnCancel.Text;
			this.nbhCaption = this.gbNbh.Text;
			this.fileCaption = this.lblFile.Text;
			this.label2Caption = this.Label2.Text;
			this.headerCaption = this.lblHeader.Text;
			this.modifiedCaption = this.lblModifiled.Text;
			this.dataChunkCaption = this.lblDataChunk.Text;
			this.langCaption = this.lblLang.Text;
			this.versionCaption = this.lblVersion.Text;
			this.cidCaption = this.lblCID.Text;
			this.modelIdCaption = this.lblModelID.Text;
			this.regularCaption = this.rbRegular.Text;
			this.customCaption = this.rbCustom.Text;
		}
	}

	/// <summary>
	/// Keeps the selection across showings: closing saves it and loading restores it, so the form
	/// can be shown again on the same choice.
	/// </summary>
	private void HandleLoadAndClosing(object sender, EventArgs e)
	{
		if (e is FormClosingEventArgs)
		{
			this.selectedIndex = this.cmbFile.SelectedIndex;
			this.selectedFile = this.cmbFile.Text;
		}
		else if (this.cmbFile.Items.Count > 0)
		{
			// Setting the index raises the selection change, which fills in the details; this is
			// skipped on an empty list, where any index other than -1 would throw.
			this.cmbFile.SelectedIndex = this.selectedIndex;
		}
	}

	/// <summary>
	/// Also handles the file list's SelectedIndexChanged: shows the chosen file's header and
	/// sections.
	/// </summary>
	private void DataViewerForm_Shown(object sender, EventArgs e)
	{
		// -1 means nothing is selected.
		if (this.cmbFile.SelectedIndex < 0)
		{
			return;
		}
		string fileName = this.cmbFile.Text;
		// A new reader is made each time, because Open appends to its section names and would
		// otherwise repeat them.
		PackageReader reader = new PackageReader();
		// Cleared first, so a file that fails the checks leaves the section list empty.
		this._lvNbh.Items.Clear();
		if (!reader.Open(fileName))
		{
			this._txtModelID.Text = this.defaultText;
			this._txtCID.Text = this.defaultText;
			this._txtVersion.Text = this.defaultText;
			this._txtLang.Text = this.defaultText;
			this._txtDataChunk.Text = this.defaultText;
			this._txtModified.Text = this.defaultText;
			return;
		}
		// The header fields are fixed-size and padded with zero bytes, which TrimEnd removes; for
		// example, a 32-byte buffer holding five letters shows just those five.
		this._txtModelID.Text = Encoding.ASCII.GetString(reader.modelIdBuffer).TrimEnd('\0');
		this._txtCID.Text = Encoding.ASCII.GetString(reader.cidBuffer).TrimEnd('\0');
		this._txtVersion.Text = Encoding.ASCII.GetString(reader.versionBuffer).TrimEnd('\0');
		this._txtLang.Text = Encoding.ASCII.GetString(reader.languageBuffer).TrimEnd('\0');
		this._txtDataChunk.Text = reader.chunkSize.ToString();
		// Taken from the file system, not from the header.
		this._txtModified.Text = File.GetLastWriteTime(fileName).ToString();
		checked
		{
			// sectionNames holds one entry per nonzero type, in table order, so this counter, not
			// index, selects the matching name.
			int nameIndex = 0;
			for (int index = 0; index < 32; index++)
			{
				uint type = reader.sectionTypes[index];
				if (type != 0U)
				{
					// Type codes appear in hex, so 1024 becomes "0x400" next to "OS"; a code
					// missing from the reader's lookup gets an empty name.
					this._lvNbh.Items.Add("0x" + type.ToString("X")).SubItems.Add(reader.sectionNames[nameIndex]);
					nameIndex++;
				}
			}
		}
	}

	/// <summary>
	/// Releases the designer's components before the base form's cleanup, which runs even if that
	/// release throws.
	/// </summary>
	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	private IContainer components;

	[AccessedThroughProperty("txtDataChunk")]
	private TextBox _txtDataChunk;

	[AccessedThroughProperty("txtLang")]
	private TextBox _txtLang;

	[AccessedThroughProperty("txtVersion")]
	private TextBox _txtVersion;

	[AccessedThroughProperty("txtCID")]
	private TextBox _txtCID;

	[AccessedThroughProperty("txtModelID")]
	private TextBox _txtModelID;

	[AccessedThroughProperty("txtModified")]
	private TextBox _txtModified;

	[AccessedThroughProperty("btnNext")]
	private Button _btnNext;

	[AccessedThroughProperty("btnCancel")]
	private Button _btnCancel;

	[AccessedThroughProperty("pbPDA")]
	private PictureBox _pbPDA;

	[AccessedThroughProperty("cmbFile")]
	private ComboBox _cmbFile;

	[AccessedThroughProperty("gbNbh")]
	private GroupBox _gbNbh;

	[AccessedThroughProperty("lvNbh")]
	private ListView _lvNbh;

	[AccessedThroughProperty("clnCode")]
	private ColumnHeader _clnCode;

	[AccessedThroughProperty("clnSection")]
	private ColumnHeader _clnSection;

	[AccessedThroughProperty("lblFile")]
	private Label _lblFile;

	[AccessedThroughProperty("Label2")]
	private Label _Label2;

	[AccessedThroughProperty("lblHeader")]
	private Label _lblHeader;

	[AccessedThroughProperty("lblModifiled")]
	private Label _lblModifiled;

	[AccessedThroughProperty("lblDataChunk")]
	private Label _lblDataChunk;

	[AccessedThroughProperty("lblLang")]
	private Label _lblLang;

	[AccessedThroughProperty("lblVersion")]
	private Label _lblVersion;

	[AccessedThroughProperty("lblCID")]
	private Label _lblCID;

	[AccessedThroughProperty("lblModelID")]
	private Label _lblModelID;

	[AccessedThroughProperty("rbRegular")]
	private RadioButton _rbRegular;

	[AccessedThroughProperty("rbCustom")]
	private RadioButton _rbCustom;

	[AccessedThroughProperty("gbOption")]
	private GroupBox _gbOption;

	/// <summary>
	/// Saved on closing so the caller can read the choice after the dialog ends, and restored on
	/// the next Load.
	/// </summary>
	internal int selectedIndex;

	internal string selectedFile;

	private string textValue1;

	private string nextCaption;

	private string cancelCaption;

	private string nbhCaption;

	private string fileCaption;

	private string textValue6;

	private string textValue7;

	private string textValue8;

	private string label2Caption;

	private string headerCaption;

	private string modifiedCaption;

	private string dataChunkCaption;

	private string langCaption;

	private string versionCaption;

	private string cidCaption;

	private string modelIdCaption;

	private string regularCaption;

	private string customCaption;

	private string textValue19;

	private string defaultText;
}
