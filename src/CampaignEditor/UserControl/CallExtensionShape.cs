namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 電話番号(広告表示オプション)一覧の shape 列で、セル編集を止める行の値。
    /// 値は推定: 兄弟のグリッド(入札戦略、ターゲットリスト、ラベル)も編集開始時に shape = 2 の行を止めています。
    /// </summary>
    public enum CallExtensionShape
    {
        /// <summary>編集できない行</summary>
        PLAIN = 2,
    }
}
