using CampaignEditor.UI.Controls;

namespace CampaignEditor.UI.Models
{
    /// <summary>
    /// エンティティの属性を名前で読み書きできるモデル。入力コントロールはこれを通して値を編集する
    /// </summary>
    public interface IEditableModel
    {
        /// <summary>
        /// 編集しているエンティティの種類
        /// </summary>
        EntityType EntityType { get; }

        /// <summary>
        /// 指定した属性名がモデルに存在するか
        /// </summary>
        bool HasProperty(string propertyName);

        /// <summary>
        /// 指定した属性名の値をセットする。セットできたか否かを返す
        /// </summary>
        bool SetValue(string propertyName, object value);

        /// <summary>
        /// 指定した属性名の値を取得する
        /// </summary>
        object GetValue(string propertyName);

        /// <summary>
        /// 指定した属性名の値をクリアする
        /// </summary>
        void ClearValue(string propertyName);

        /// <summary>
        /// 属性の表示状態(読み取り専用、透かし文字)が変わった時
        /// </summary>
        event EntityChangedEventHandler EntityChanged;
    }
}
