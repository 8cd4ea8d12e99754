/*
 * Tree node types for disapproval reasons. There is one parent node per reason code, holding a
 * list of child nodes, and each child names one entity. Both classes return DisplayText from
 * ToString, so anything that shows these objects through ToString shows that text.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.DTO
{
	public class DisapprovalReasonTreeItemDto
	{
		public string ReasonCode { get; set; }
		public int ChildCount { get; set; }

		/// <summary>
		/// Rebuilt on every read. The format string and the reason description come from the code
		/// master, and &lt;br...&gt; tags are stripped from the description. The format then gets
		/// the description, the code and ChildCount. ChildCount uses "#,#", so 1234 shows as 1,234
		/// in a comma-grouping culture, and 0 shows as an empty string.
		/// </summary>
		public string DisplayText
		{
			get
			{
				string msg = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ErrorTree", "MessageFormat");
				string desc = DBConnectForCodeMasterDataAccess.GetDisapprovalReasonsDescription(this.ReasonCode);
				desc = reg.Replace(desc, string.Empty);
				return string.Format(msg, desc, this.ReasonCode, ChildCount.ToString("#,#"));
			}
		}

		public List<DisapprovalReasonTreeItemChildDto> ChildList;

		readonly Regex reg =  new Regex(@"<br.*?>");
		public DisapprovalReasonTreeItemDto(string _code)
		{
			this.ReasonCode = _code;
			this.ChildList = new List<DisapprovalReasonTreeItemChildDto>();
			// Set independently of ChildList, and this class never changes it after construction.
			this.ChildCount = 0;
		}

		public override string ToString()
		{
			return this.DisplayText;
		}
	}
	public class DisapprovalReasonTreeItemChildDto
	{
		public long EntityId { get; set; }
		public string Text { get; set; }

		public string DisplayText
		{
			get
			{
				// For example, Text "abc" with EntityId 42 gives abc(42).
				return string.Format("{0}({1})", this.Text, this.EntityId);
			}
		}

		public DisapprovalReasonTreeItemChildDto(int _componetRowId, long _entityId, string _text)
		{
			this.EntityId = _entityId;
			this.ComponetRowId = _componetRowId;
			this.Text = _text;
		}
		public override string ToString()
		{
			return this.DisplayText;
		}

		public int ComponetRowId { get; set; }
	}
}
