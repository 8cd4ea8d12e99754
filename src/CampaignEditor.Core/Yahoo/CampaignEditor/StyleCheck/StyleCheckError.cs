using System;

namespace Yahoo.CampaignEditor.StyleCheck
{
    [Flags]
    public enum StyleCheckError
    {
        None = 0,
        /// <summary>
        /// 記号が3つ以上連ねられていたらアウト
        /// </summary>
        CountError = 1,
        /// <summary>
        /// 同じ記号が連続していたらアウト
        /// </summary>
        ContinueError = 2,
        /// <summary>
        /// Bit values let several errors combine in one value.
        /// </summary>
        CloseError = 4,
        CountErrorExceptBrackets = 8,
        /// <summary>
        /// 円記号（￥）。入稿チェック（002）が参照する種別で、記号チェックはこれを返さない
        /// </summary>
        ThousandYenSign = 16,
        /// <summary>
        /// 全角スペース（U+3000）。記号チェックはこれを返さない
        /// </summary>
        IdeographicSpace = 32,
        /// <summary>
        /// 数字幅スペース（U+2007）。記号チェックはこれを返さない
        /// </summary>
        FigureSpace = 64
    }
}
