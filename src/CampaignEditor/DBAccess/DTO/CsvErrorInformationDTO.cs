/*
 * Holds one CSV error row as plain settable properties: an integer id, an integer component type,
 * the message text and an integer manage status.
 */
namespace CampaignEditor.DBAccess.DTO
{
	/// <summary>
	/// CSVの頭のほうのカラム順と不一致
	/// 拡張子として..DTOにしているが、Dapperで使用するのでDTOクラスで良いと思います。
	/// </summary>
	public class CsvErrorInformationDTO
	{
		// DB型定義と順序と一致させる
		public int id { get; set; }
		public int componentType { get; set; }
		public string csvErrorMessage { get; set; }
		public int csvManageStatus { get; set; }
	}
}
