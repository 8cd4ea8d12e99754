using System.Xml.Serialization;

namespace ElraTra.Zenrira
{
  /// <summary>
  /// Holds the business account returned for a company looked up by AccountBizCondition. The flag,
  /// language and status types come from the LynksAPI AccountBizService namespace, so values pass
  /// through without conversion.
  /// </summary>
  public class AccountBizDto
  {
    /// <summary>
    /// LINKSのビジネスID
    /// </summary>
    public string bizId { get; set; }

    /// <summary>
    /// LINKSのビジネスID発行状態
    /// </summary>
    public CampaignEditor.LanlaDor.AccountBizService.BizAdminFlag bizAdminFlag { get; set; }

    /// <summary>
    /// 言語フラグ
    /// </summary>
    public CampaignEditor.LanlaDor.AccountBizService.BizLanguage bizLanguage { get; set; }

    /// <summary>
    /// ビジネスID発行状態
    /// </summary>
    public CampaignEditor.LanlaDor.AccountBizService.BizIdStatus bizIdStatus { get; set; }
  }

  /// <summary>
  /// LINKSビジネス情報取得の照会条件
  /// </summary>
  public class AccountBizCondition
  {
    /// <summary>
    /// 会社ID
    /// </summary>
    public long companyId { get; set; }
  }
}
