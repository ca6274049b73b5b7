using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal sealed partial class DataViewerForm
{
	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this._lblFile = new Label();
		this.cmbFile = new ComboBox();
		this._gbNbh = new GroupBox();
		this._lvNbh = new ListView();
		this._clnCode = new ColumnHeader();
		this._clnSection = new ColumnHeader();
		this._lblHeader = new Label();
		this._lblModelID = new Label();
		this._txtModelID = new TextBox();
		this._lblCID = new Label();
		this._txtCID = new TextBox();
		this._lblVersion = new Label();
		this._txtVersion = new TextBox();
		this._lblLang = new Label();
		this._txtLang = new TextBox();
		this._lblDataChunk = new Label();
		this._txtDataChunk = new TextBox();
		this._lblModifiled = new Label();
		this._txtModified = new TextBox();
		this._gbOption = new GroupBox();
		this._rbRegular = new RadioButton();
		this._rbCustom = new RadioButton();
		this._pbPDA = new PictureBox();
		this._Label2 = new Label();
		this._btnNext = new Button();
		this._btnCancel = new Button();
		this._gbNbh.SuspendLayout();
		this._gbOption.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this._pbPDA).BeginInit();
		this.SuspendLayout();
		this._lblFile.AutoSize = true;
		this._lblFile.Location = new Point(12, 15);
		this._lblFile.Name = "lblFile";
		this._lblFile.Text = "File:";
		this.cmbFile.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbFile.Location = new Point(60, 12);
		this.cmbFile.Name = "cmbFile";
		this.cmbFile.Size = new Size(444, 21);
		this._gbNbh.Controls.Add(this._lvNbh);
		this._gbNbh.Location = new Point(12, 44);
		this._gbNbh.Name = "gbNbh";
		this._gbNbh.Size = new Size(240, 250);
		this._gbNbh.Text = "Sections";
		this._lvNbh.Columns.AddRange(new ColumnHeader[] { this._clnCode, this._clnSection });
		this._lvNbh.Location = new Point(8, 18);
		this._lvNbh.FullRowSelect = true;
		this._lvNbh.Name = "lvNbh";
		this._lvNbh.Size = new Size(224, 224);
		this._lvNbh.View = View.Details;
		this._clnCode.Text = "Code";
		this._clnCode.Width = 70;
		this._clnSection.Text = "Section";
		this._clnSection.Width = 140;
		this._lblHeader.AutoSize = true;
		this._lblHeader.Location = new Point(264, 48);
		this._lblHeader.Name = "lblHeader";
		this._lblHeader.Text = "Header";
		this._lblModelID.AutoSize = true;
		this._lblModelID.Location = new Point(264, 75);
		this._lblModelID.Name = "lblModelID";
		this._lblModelID.Text = "Model ID:";
		this._txtModelID.Location = new Point(350, 72);
		this._txtModelID.Name = "txtModelID";
		this._txtModelID.ReadOnly = true;
		this._txtModelID.Size = new Size(154, 20);
		this._lblCID.AutoSize = true;
		this._lblCID.Location = new Point(264, 103);
		this._lblCID.Name = "lblCID";
		this._lblCID.Text = "CID:";
		this._txtCID.Location = new Point(350, 100);
		this._txtCID.Name = "txtCID";
		this._txtCID.ReadOnly = true;
		this._txtCID.Size = new Size(154, 20);
		this._lblVersion.AutoSize = true;
		this._lblVersion.Location = new Point(264, 131);
		this._lblVersion.Name = "lblVersion";
		this._lblVersion.Text = "Version:";
		this._txtVersion.Location = new Point(350, 128);
		this._txtVersion.Name = "txtVersion";
		this._txtVersion.ReadOnly = true;
		this._txtVersion.Size = new Size(154, 20);
		this._lblLang.AutoSize = true;
		this._lblLang.Location = new Point(264, 159);
		this._lblLang.Name = "lblLang";
		this._lblLang.Text = "Language:";
		this._txtLang.Location = new Point(350, 156);
		this._txtLang.Name = "txtLang";
		this._txtLang.ReadOnly = true;
		this._txtLang.Size = new Size(154, 20);
		this._lblDataChunk.AutoSize = true;
		this._lblDataChunk.Location = new Point(264, 187);
		this._lblDataChunk.Name = "lblDataChunk";
		this._lblDataChunk.Text = "Data chunk:";
		this._txtDataChunk.Location = new Point(350, 184);
		this._txtDataChunk.Name = "txtDataChunk";
		this._txtDataChunk.ReadOnly = true;
		this._txtDataChunk.Size = new Size(154, 20);
		this._lblModifiled.AutoSize = true;
		this._lblModifiled.Location = new Point(264, 215);
		this._lblModifiled.Name = "lblModifiled";
		this._lblModifiled.Text = "Modified:";
		this._txtModified.Location = new Point(350, 212);
		this._txtModified.Name = "txtModified";
		this._txtModified.ReadOnly = true;
		this._txtModified.Size = new Size(154, 20);
		this._gbOption.Controls.Add(this._rbRegular);
		this._gbOption.Controls.Add(this._rbCustom);
		this._gbOption.Location = new Point(264, 240);
		this._gbOption.Name = "gbOption";
		this._gbOption.Size = new Size(240, 54);
		this._gbOption.Text = "Option";
		this._rbRegular.AutoSize = true;
		this._rbRegular.Checked = true;
		this._rbRegular.Location = new Point(12, 22);
		this._rbRegular.Name = "rbRegular";
		this._rbRegular.Text = "Regular";
		this._rbCustom.AutoSize = true;
		this._rbCustom.Location = new Point(120, 22);
		this._rbCustom.Name = "rbCustom";
		this._rbCustom.Text = "Custom";
		this._pbPDA.Location = new Point(12, 304);
		this._pbPDA.Name = "pbPDA";
		this._pbPDA.Size = new Size(48, 48);
		this._Label2.AutoSize = true;
		this._Label2.Location = new Point(70, 306);
		this._Label2.Name = "Label2";
		this._Label2.Text = "Choose a file, then press Next.";
		this._btnNext.DialogResult = DialogResult.OK;
		this._btnNext.Location = new Point(348, 330);
		this._btnNext.Name = "btnNext";
		this._btnNext.Size = new Size(75, 23);
		this._btnNext.Text = "Next";
		this._btnCancel.DialogResult = DialogResult.Cancel;
		this._btnCancel.Location = new Point(429, 330);
		this._btnCancel.Name = "btnCancel";
		this._btnCancel.Size = new Size(75, 23);
		this._btnCancel.Text = "Cancel";
		this.AcceptButton = this._btnNext;
		this.CancelButton = this._btnCancel;
		this.ClientSize = new Size(516, 365);
		this.Controls.AddRange(new Control[]
		{
			this._lblFile, this.cmbFile, this._gbNbh, this._lblHeader, this._lblModelID, this._txtModelID,
			this._lblCID, this._txtCID, this._lblVersion, this._txtVersion, this._lblLang, this._txtLang,
			this._lblDataChunk, this._txtDataChunk, this._lblModifiled, this._txtModified, this._gbOption,
			this._pbPDA, this._Label2, this._btnNext, this._btnCancel
		});
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "DataViewerForm";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "NBH file";
		this._gbNbh.ResumeLayout(false);
		this._gbOption.ResumeLayout(false);
		this._gbOption.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this._pbPDA).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	internal ComboBox cmbFile
	{
		get
		{
			return this._cmbFile;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = new EventHandler(this.DataViewerForm_Shown);
			if (this._cmbFile != null)
			{
				this._cmbFile.SelectedIndexChanged -= handler;
			}
			this._cmbFile = value;
			if (this._cmbFile != null)
			{
				this._cmbFile.SelectedIndexChanged += handler;
			}
		}
	}

	internal Button btnNext
	{
		get
		{
			return this._btnNext;
		}
	}

	internal Button btnCancel
	{
		get
		{
			return this._btnCancel;
		}
	}

	internal GroupBox gbNbh
	{
		get
		{
			return this._gbNbh;
		}
	}

	internal Label lblFile
	{
		get
		{
			return this._lblFile;
		}
	}

	internal Label Label2
	{
		get
		{
			return this._Label2;
		}
	}

	internal Label lblHeader
	{
		get
		{
			return this._lblHeader;
		}
	}

	internal Label lblModifiled
	{
		get
		{
			return this._lblModifiled;
		}
	}

	internal Label lblDataChunk
	{
		get
		{
			return this._lblDataChunk;
		}
	}

	internal Label lblLang
	{
		get
		{
			return this._lblLang;
		}
	}

	internal Label lblVersion
	{
		get
		{
			return this._lblVersion;
		}
	}

	internal Label lblCID
	{
		get
		{
			return this._lblCID;
		}
	}

	internal Label lblModelID
	{
		get
		{
			return this._lblModelID;
		}
	}

	internal RadioButton rbRegular
	{
		get
		{
			return this._rbRegular;
		}
	}

	internal RadioButton rbCustom
	{
		get
		{
			return this._rbCustom;
		}
	}
}
