/*
 * Writes every entity of one component to a quoted, delimited text file in a given folder without
 * asking the user anything. Export builds an EntityExportReader with no search condition and uses
 * an unshown SaveFileDialog only to hold the reader's default backup file name. It then writes the
 * header row and each detail row through EncloseQuote. Delimiter and file encoding both follow
 * Tools.IsEnglish.
 */
using static CampaignEditor.Common.ComboImportEncoding;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.CSV;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CampaignEditor.CSV
{
	internal class BackUpCsvExportEntities
	{
		public BackUpCsvExportEntities()
		{
			SelectFileFilter = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "SelectFileFilter");
			SelectFileTitle = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "SelectFileTitle");
		}

		private string Delimiter
		{
			get
			{
				string text = this._delimiter;
				// The first value is cached in _delimiter: a tab when Tools.IsEnglish, otherwise a
				// comma. Later changes to Tools.IsEnglish do not alter it for this instance.
				string text2 = text ?? (Tools.IsEnglish ? "\t" : ",");
				string result = text2;
				this._delimiter = text2;
				return result;
			}
		}

		public BackUpExportResult Export(ComponentType component, string sFolderPath, long accountId)
		{
			using (EntityExportReader entityExportReader = EntityExportReader.CreateEntityExportReader(component, null, accountId))
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog
				{
					FileName = entityExportReader.DefaultBackUpFileName,
					Filter = SelectFileFilter,
					FilterIndex = 1,
					Title = SelectFileTitle,
					RestoreDirectory = true
				};
				try
				{
					// The true argument opens in append mode, so if a file with that name already
					// exists, the new header and rows are added after its contents.
					using (StreamWriter streamWriter = new StreamWriter(sFolderPath + "\\" + saveFileDialog.FileName, true, this.GetFileEncoding()))
					{
						streamWriter.WriteLine(this.EncloseQuote(entityExportReader.HeaderList.ToArray()));
						foreach (List<string> list in entityExportReader.DetailList())
						{
							streamWriter.WriteLine(this.EncloseQuote(list.ToArray()));
						}
					}
				}
				catch (IOException)
				{
					// Only IOException is mapped to FileAccessError; other exceptions propagate,
					// and the reader is still disposed by its using block.
					return BackUpExportResult.FileAccessError;
				}
			}
			return BackUpExportResult.Success;
		}

		private string EncloseQuote(string[] row)
		{
			string text = "\"";
			string separator = text + this.Delimiter + text;
			// With a comma delimiter, row {a, b} becomes "a","b" with each value wrapped in double
			// quotes, and an empty row becomes "".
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
