using System.Collections.Generic;
using System.Windows.Controls;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.Controls.Input
{
    /// <summary>
    /// 選択画面を使って文字を入れられる入力欄
    /// </summary>
    public interface IInputEditor
    {
        /// <summary>
        /// 選択画面を開き、選ばれた文字を入力欄の値の末尾に加える
        /// </summary>
        /// <param name="selectorView">選択画面(<see cref="ITextSelector"/>)</param>
        /// <param name="selections">選べる挿入の種類</param>
        void SetText(UserControl selectorView, IEnumerable<KeywordSelection> selections);
    }

    /// <summary>
    /// 選択画面。<see cref="Selections"/> から選ばれた時に <see cref="SelectedText"/> を返す
    /// </summary>
    public interface ITextSelector
    {
        IEnumerable<KeywordSelection> Selections { get; set; }

        string SelectedText { get; }
    }
}
