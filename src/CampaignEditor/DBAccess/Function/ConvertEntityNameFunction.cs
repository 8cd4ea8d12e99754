/*
 * SQLite scalar function ConvertEntityName that normalizes entity names. It uses the same trim and
 * dedupe steps as ConvertDisplayItem, then a kana conversion with one extra StripType flag,
 * NoEucjpKatakanaAlphabetNumber.
 */
using CampaignEditor.BrameRia;
using System.Data.SQLite;


using CommonLibrary;

namespace CampaignEditor.DBAccess.Function
{
    /// <summary>
    /// 全てのエンティティが共通で持っている名前を正規化する為のカスタム関数です。文字列の種類はエンティティ名です。
    /// </summary>
    [SQLiteFunction(Name = Name, FuncType = FunctionType.Scalar)]
    public class ConvertEntityNameFunction : SQLiteFunction
    {
        public const string Name = "ConvertEntityName";

        /// <summary>
        /// 指定された引数で処理をします。
        /// </summary>
        /// <param name="args">引数</param>
        /// <returns>処理後の文字列</returns>
        public override object Invoke(object[] args)
        {
            var strName = args[0] as string;

            if (string.IsNullOrEmpty(strName))
                return string.Empty;

            strName = SsStringConverter.TrimString(strName);
            strName = SsStringConverter.DedupelicateString(strName);
            // The three StripType flags are combined with bitwise OR and applied in one
            // ConvertKana call, not as three separate passes.
            strName = MultiByteStringConverter.ConvertKana(strName,
                StripType.SingleByteHarfToZenkakuNoEucjpSpace |
                StripType.SingleByteKatakanaVu |
                StripType.NoEucjpKatakanaAlphabetNumber);

            return strName;
        }
    }
}
