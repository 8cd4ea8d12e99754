using System.ComponentModel;

namespace CampaignEditor.UI.Models
{
    /// <summary>
    /// 内部にエンティティを保持し、管理可能なクラスが実装するインターフェース
    /// </summary>
    public interface IHasEntity : IEditableModel, INotifyPropertyChanged
    {
        /// <summary>
        /// 内部に保持しているエンティティのタイプ
        /// </summary>
        EntityType EntityType { get; }

        /// <summary>
        /// 内部の保持しているエンティティが指定したプロパティを持つかどうか
        /// </summary>
        /// <param name="propetyName">プロパティ名</param>
        /// <returns>存在している場合はtrue、無い場合はfalse</returns>
        bool HasProperty(string propetyName);
    }
}
