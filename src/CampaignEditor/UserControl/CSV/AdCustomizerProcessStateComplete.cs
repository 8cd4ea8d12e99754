/*
 * Holds progress for completing an ad customizer CSV import. It keeps transfer progress per file
 * type for customizer lists and values, and counters under string keys for the confirmed total,
 * lists, customizers, skipped and unknown rows. Both tables are filled in the constructor and read
 * through the two indexers, so any other key throws KeyNotFoundException. ProcComponent picks the
 * label from GetProcComponentString, and SetCsvTotal is called after the four part counts are set.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Multithread.Common;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using Dapper;

namespace CampaignEditor.UserControl.CSV
{
	public sealed class AdCustomizerProcessStateComplete
	{
		public const string CSV_TOTAL = "CsvTotal"; //CSV登録確認済み件数
		public const string AD_CUSTOMIZERLIST_CNT = "AdCustomizerListCnt";
		public const string AD_CUSTOMIZER_CNT = "AdCustomizerCnt";
		public const string SKIP_CNT = "SkipCnt";
		public const string UNKNOWN_CNT = "UnknownCnt";

		private readonly Dictionary<CsvFileType, EntityTransFerProgress> progress;
		private readonly Dictionary<string, EntityDownloadProgress> progressConfirm;
		/// <summary>
		/// Selects the label in GetProcComponentString; other file types give an empty string.
		/// </summary>
		public CsvFileType ProcComponent;
		public string procString;

		public AdCustomizerProcessStateComplete()
		{
			progressConfirm = new Dictionary<string, EntityDownloadProgress>();
			progressConfirm.Add(CSV_TOTAL, new EntityDownloadProgress());
			progressConfirm.Add(AD_CUSTOMIZERLIST_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_CUSTOMIZER_CNT, new EntityDownloadProgress());
			progressConfirm.Add(SKIP_CNT, new EntityDownloadProgress());
			progressConfirm.Add(UNKNOWN_CNT, new EntityDownloadProgress());

			progress = new Dictionary<CsvFileType, EntityTransFerProgress>();
			progress.Add(CsvFileType.AD_CUSTOMIZER_LIST, new EntityTransFerProgress());
			progress.Add(CsvFileType.AD_CUSTOMIZER_VALUE, new EntityTransFerProgress());
		}

		public string GetProcComponentString(bool isComplete)
		{
			var ret = string.Empty;
			switch (ProcComponent)
			{
				case CsvFileType.AD_CUSTOMIZER_LIST:
					ret = CampaignEditor.Common.AdCustomizerCsvImport.Const.NAME.ColNameAdCustomizerList;
					break;
				case CsvFileType.AD_CUSTOMIZER_VALUE:
					ret = CampaignEditor.Common.AdCustomizerCsvImport.Const.NAME.ColNameAdCustomizer;
					break;
			}

			// Only a recognised component is replaced while not complete. It gets message I0040
			// formatted with the customizer-list column name, for values as well as lists.
			if (ret != string.Empty && !isComplete)
			{
				ret = string.Format(CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("Message", "I0040"), CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdCustomizerList"));
			}

			return ret;
		}

		public EntityTransFerProgress this[CsvFileType item] => progress[item];
		public EntityDownloadProgress this[string item] => progressConfirm[item];

		public void SetCsvTotal()
		{
			// CsvTotal is overwritten, not added to: part totals 5, 3, 1 and 0 give 9.
			progressConfirm[CSV_TOTAL].Total = progressConfirm[AD_CUSTOMIZERLIST_CNT].Total + progressConfirm[AD_CUSTOMIZER_CNT].Total + progressConfirm[SKIP_CNT].Total + progressConfirm[UNKNOWN_CNT].Total;
		}
	}
}
