using System.Collections.Generic;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Validation {
    /// <summary>
    /// 検証項目リストを生成する
    /// </summary>
    public interface IValidateItemFactory
    {
        /// <summary>
        /// 検証項目リストを生成する
        /// </summary>
        List<ValidationItem> Create(IEntity entity);
    }
}
