/*
 * Maps each V-number to the code string a check records; V00202 and V00204 take their text from
 * Message constants, and the rest are written out as literals.
 */
using CampaignEditor.Validator.Common;

namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// チェックが記録するエラーメッセージのコード。引数のあるコードは "コード|{0}|{1}…" の形で、string.Format で値を入れる。
    /// </summary>
    public static class ErrorMassages
    {
        public const string V00202 = Message.G_ERR_MSG_CD_202;
        public const string V00203 = "V00203|{0}";
        public const string V00204 = Message.G_ERR_MSG_CD_204;
        public const string V00207 = "V00207";
        /// <summary>
        /// Example: string.Format(V00210, "A", "B") gives "V00210|A|B"; fewer arguments than
        /// placeholders throws FormatException, and extra ones are ignored.
        /// </summary>
        public const string V00210 = "V00210|{0}|{1}";
        public const string V00211 = "V00211";
        public const string V00213 = "V00213";
        public const string V00214 = "V00214";
        public const string V00301 = "V00301";
        public const string V00305 = "V00305";
        public const string V00306 = "V00306";
        /// <summary>
        /// Needs three arguments, which fill the three | separated slots in order.
        /// </summary>
        public const string V00317 = "V00317|{0}|{1}|{2}";
        public const string V00480 = "V00480";
        public const string V00489 = "V00489";
        public const string V00490 = "V00490|{0}";
        public const string V00491 = "V00491";
        public const string V00513 = "V00513";
        public const string V00535 = "V00535|{0}";
        public const string V00538 = "V00538|{0}";
        public const string V00540 = "V00540";
        public const string V00542 = "V00542";
        public const string V00543 = "V00543";
        public const string V00544 = "V00544";
        public const string V00545 = "V00545|{0}";
    }
}
