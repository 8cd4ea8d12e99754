/*
 * SQLite scalar function ConvertLabelEntity that normalizes label text by trimming alone, with no
 * dedupe or kana step, unlike the other Convert functions.
 */
using CampaignEditor.BrameRia;
using System.Data.SQLite;


namespace CampaignEditor.DBAccess.Function
{
    /// <summary>
    /// ラベル(ラベルID, ラベル名, ラベル説明文)を正規化する為のカスタム関数です。文字列の種類はラベル名です。
    /// </summary>
    [SQLiteFunction(Name = Name, FuncType = FunctionType.Scalar)]
    public class ConvertLabelEntityFunction : SQLiteFunction
    {
        public const string Name = "ConvertLabelEntity";

        /// <summary>
        /// 指定された引数で処理をします。
        /// </summary>
        /// <param name="args">引数</param>
        /// <returns>処理後の文字列</returns>
        public override object Invoke(object[] args)
        {
            // Non-string and NULL arguments become null here and return an empty string.
            var strLabel = args[0] as string;

            if (string.IsNullOrEmpty(strLabel))
                return string.Empty;

            strLabel = SsStringConverter.TrimString(strLabel);

            return strLabel;
        }
    }
}
