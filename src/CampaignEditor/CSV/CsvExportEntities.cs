/*
 * Exports the entities of one component that match a search condition for the current account to a
 * quoted, delimited file the user picks. Export shows a save dialog with the reader's default file
 * name and writes the header, then each detail row, through EncloseQuote. After a successful write
 * it opens Explorer with the new file selected. Delimiter and encoding follow Tools.IsEnglish.
 */
using static CampaignEditor.Common.ComboImportEncoding;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.CSV;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CampaignEditor.CSV
{
	internal class CsvExportEntities
	{
		public CsvExportEntities()
		{
			SelectFileFilter = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "SelectFileFilter");
			SelectFileTitle = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "SelectFileTitle");
		}

		private string Delimiter
		{
			get
			{
				string text = this._delimiter;
				string text2 = text ?? (Tools.IsEnglish ? "\t" : ",");
				string result = text2;
				this._delimiter = text2;
				return result;
			}
		}

		public ExportResult Export(ComponentType component, SearchConditionDTO condition)
		{
			using (EntityExportReader entityExportReader = EntityExportReader.CreateEntityExportReader(component, condition, Editor.CurrentAccountId))
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog
				{
					FileName = entityExportReader.DefaultFileName,
					Filter = SelectFileFilter,
					FilterIndex = 1,
					Title = SelectFileTitle,
					RestoreDirectory = true
				};
				// Any result other than OK returns Cancel before a file is opened, and the reader
				// is disposed on the way out.
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
				{
					return ExportResult.Cancel;
				}
				try
				{
					// The false argument overwrites an existing file, unlike the backup export,
					// which appends.
					using (StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, false, this.GetFileEncoding()))
					{
						streamWriter.WriteLine(this.EncloseQuote(entityExportReader.HeaderList.ToArray()));
						foreach (List<string> list in entityExportReader.DetailList())
						{
							streamWriter.WriteLine(this.EncloseQuote(list.ToArray()));
						}
					}
					// Explorer opens only after the writer is disposed, so the file is complete;
					// this runs inside the try, but only IOException is caught.
					Process.Start("EXPLORER.EXE", string.Format("/select,\"{0}\"", saveFileDialog.FileName));
				}
				catch (IOException)
				{
					return ExportResult.FileAccessError;
				}
			}
			return ExportResult.Success;
		}

		private string EncloseQuote(string[] row)
		{
			string text = "\"";
			string separator = text + this.Delimiter + text;
			// For example, with a tab delimiter, row {x, y} becomes "x"<tab>"y", with the tab
			// between the closing and opening quotes.
			return text + string.Join(separator, row) + text;
		}

		private Encoding GetFileEncoding()
		{
			if (!Tools.IsEnglish)
			{
				return Encoding.GetEncoding(Const.NAME.SJIS_932);
			}
			return Encoding.GetEncoding(Const.NAME.UNICODE_L_1200);
		}

		private readonly string SelectFileFilter;

		private readonly string SelectFileTitle;

		private string _delimiter;
	}
}
