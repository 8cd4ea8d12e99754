/*
 * Provides DECODE_ERROR_MESSAGE, a one-argument SQLite scalar function that turns a stored error
 * key into display text during queries. Invoke first handles the trademark-conflict form through
 * IsConflictWithTrademarkError. It then strips pipe-separated message parameters and picks a
 * code-master category from the shape of the key: a V prefix, a comma-separated triple, or a plain
 * code. Last, it fills the parameters into the resolved template.
 */
namespace CampaignEditor.DBAccess.SqlBuilder.Function
{
    using System.Data.SQLite;
    using System.Linq;

    using CampaignEditor.DBAccess.Common;
    using CampaignEditor.DBAccess.Data;

    [SQLiteFunction(Name = "DECODE_ERROR_MESSAGE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class DecodeErrorMessageFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            // エラーテキストのキーが変換できない場合はDBの文字列をそのまま使用する
            if (args[0] == null || args[0] == System.DBNull.Value)
            {
                return null;
            }

            // パラメータが設定される場合がある
            var errorCode = args[0] as string;

            string[] parameters;

            // This check runs on the full string, before the pipes are stripped. Fields after the
            // third are rejoined with commas and then split on pipes, e.g. 'C,s,o,a,b|c' gives the
            // items 'a,b' and 'c'. Each item is wrapped with the W0323 format and the items are
            // joined with the W0322 separator.
            if (this.IsConflictWithTrademarkError(errorCode, out parameters))
            {
                var replaceChar = string.Join(",", parameters.Skip(3)).Split('|');
                var enclosedCharacter = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                    "Message",
                    "W0323");
                var separator =
                    DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                        "Message",
                        "W0322");

                return string.Format(
                    DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("LynksSOAPError", Tools.ConflictWithTrademarkErrorCode),
                    string.Join(separator, replaceChar.Select(x => string.Format(enclosedCharacter, x))));
            }

            // parameters検索
            object[] messageParameters = null;

            // Example: 'E1|x|y' becomes key 'E1' with parameters x and y, which are later supplied
            // to string.Format as {0} and {1}.
            if (errorCode.Contains('|'))
            {
                var messages = errorCode.Split('|');
                errorCode = messages[0];
                messageParameters = new object[messages.Length - 1];
                System.Array.Copy(messages, 1, messageParameters, 0, messageParameters.Length);
            }

            string decodeErrorText;

            // V00xxの場合はバリデーションエラーで、論理削除などいかなるJOINにも活用できないので、Vの場合は先頭が英数字であればValidationErrorテーブルへ
            if (errorCode.StartsWith("V") && !errorCode.Contains(','))
            {
                decodeErrorText = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ValidationError", errorCode);
            }
            else if (errorCode.Contains(","))
            {
                // エラーコードの形式は「API返却値,APIサービス名,オペレーション名」である
                var errorCodeConditions = errorCode.Split(',');

                // A comma-containing key that does not split into exactly three parts is reported
                // through the E0002 template with the key text.
                if (errorCodeConditions.Length != 3)
                {
                    decodeErrorText = string.Format(DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "E0002"), errorCode);
                }
                else
                {
                    var returnValue = errorCodeConditions[0];
                    bool isMatched;
                    decodeErrorText = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                        "LynksSOAPError",
                        returnValue,
                        out isMatched);

                    // When the return value has no LynksSOAPError entry, the message names the
                    // service, operation and return value. For example, '9,S1,O2' fills E0002 with
                    // the display values of S1 and O2 followed by 9, joined by hyphens.
                    if (!isMatched)
                    {
                        var apiServiceCode = errorCodeConditions[1];
                        var apiOperationCode = errorCodeConditions[2];

                        decodeErrorText = string.Format(
                            DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "E0002"),
                            string.Format(
                                "{0}-{1}-{2}",
                                DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ServiceOperationCode_Service", apiServiceCode),
                                DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                                    "ServiceOperationCode_Operation",
                                    apiOperationCode),
                                returnValue));
                    }
                }
            }
            else
            {
                decodeErrorText = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("LynksSOAPError", errorCode);
            }

            if (decodeErrorText == null)
            {
                // With no text found, the bare key is returned without its pipe parameters.
                return errorCode;
            }

            // The template must not reference more placeholders than there are pipe parameters, or
            // string.Format throws FormatException.
            return messageParameters == null ? decodeErrorText : string.Format(decodeErrorText, messageParameters);
        }

        private bool IsConflictWithTrademarkError(string errorCode, out string[] parameters)
        {
            parameters = null;
            if (errorCode.Contains(','))
            {
                parameters = errorCode.Split(',');
                // A match needs more than three comma fields, so a bare code, or one with only a
                // service and an operation, is not treated as a trademark conflict. parameters is
                // set whenever a comma exists, even when false is returned.
                return parameters[0] == Tools.ConflictWithTrademarkErrorCode && parameters.Length > 3;
            }

            return false;
        }
    }
}
