using System.Collections.Generic;
using CampaignEditor.Models.Validation.Dto;

namespace CampaignEditor.Models.Validation.Dao {
    /// <summary>
    /// 検証エラー情報DBへの操作
    /// </summary>
    public interface IErrorInformationDao
    {
        /// <summary>
        /// 検証結果登録
        /// </summary>
        void Add(IEnumerable<ErrorInformationDto> dto);

        /// <summary>
        /// 検証結果削除
        /// </summary>
        void Delete(EntityType entityType);
    }
}
