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
        CountErrorExceptBrackets = 8
    }
}
