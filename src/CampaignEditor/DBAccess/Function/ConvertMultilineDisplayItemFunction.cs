/*
 * SQLite scalar function ConvertMultilineDisplayItem that normalizes multi-line description text
 * line by line. It applies to each line the same trim, dedupe and kana steps that
 * ConvertDisplayItem applies to a whole string.
 */
using CampaignEditor.BrameRia;
using System;
using System.Collections.Generic;
using System.Data.SQLite;


using CommonLibrary;

namespace CampaignEditor.DBAccess.Function
{
    /// <summary>
    /// 複数行文字列(説明文1～3, 広告文の文言)を正規化する為のカスタム関数です。文字列の種類は説明文です。
    /// </summary>
    [SQLiteFunction(Name = Name, FuncType = FunctionType.Scalar)]
    public class ConvertMultilineDisplayItemFunction : SQLiteFunction
    {
        public const string Name = "ConvertMultilineDisplayItem";

        /// <summary>
        /// 指定された引数で処理をします。
        /// </summary>
        /// <param name="args">引数</param>
        /// <returns>処理後の文字列</returns>
        public override object Invoke(object[] args)
        {
            var strDescription = args[0] as string;

            if (string.IsNullOrEmpty(strDescription))
                return string.Empty;

            var strLines = new List<string>();
            // Only "\r\n" splits lines. A lone "\n" stays inside a line.
            foreach (var line in strDescription.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                // Blank lines are kept as empty entries because of StringSplitOptions.None, so
                // "a\r\n\r\nb" still comes back with three lines and two separators.
                strLines.Add(
                    MultiByteStringConverter.ConvertKana((SsStringConverter.DedupelicateString(SsStringConverter.TrimString(line))),
                        StripType.SingleByteHarfToZenkakuNoEucjpSpace | StripType.SingleByteKatakanaVu));
            }

            // Rejoining with the same "\r\n" separator keeps the line count and order of the
            // input.
            return string.Join("\r\n", strLines);
        }
    }
}
