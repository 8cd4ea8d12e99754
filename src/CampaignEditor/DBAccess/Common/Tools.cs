/*
 * Provides shared helpers for the campaign editor's data layer. The regex group measures ad text
 * that holds placeholder blocks: RemoveControlSequence strips each kind of block and appends dummy
 * characters sized by the Get*Text extractors, and GetPlaneText unwraps the same blocks for
 * display. The DataRow check methods share one pattern. Each one appends the column name to a list
 * in an array indexed by ValidateType and only ever raises a shared error flag, and most convert
 * display text to codes through the code master. The rest is table and column name constants,
 * directory copying, date clamping, SQL logging and mappings between component types and table or
 * column names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Validation.Common;
using CampaignEditor.IO;
using System.Data.SQLite;
using Dapper;

namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// 共通関数
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// Code-master accessor taken when an instance is built; the instance check methods below
        /// use it for IsExists lookups, while the static CAMPAIGNLEVEL reads
        /// DBConnectForCodeMasterDataAccess.CodeMaster directly.
        /// </summary>
        private DBConnectForCodeMasterDataAccess codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;

        #region 正規表現

        /// <summary>
        /// Matches {KEYWORD:text}, {PARAM1:text} and {PARAM2:text} in any letter case and captures
        /// the text after the colon as INSERTTEXT. Neither the text nor the keyword part may
        /// contain braces, so one match never spans another block. For example, "{keyword:Shoes}"
        /// matches with INSERTTEXT "Shoes".
        /// </summary>
        private static readonly Regex controlSequenceChekcer = new Regex(
            @"\{(?:KEYWORD|PARAM[12]):(?<INSERTTEXT>[^\{\}]+?)\}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Matches {=name:default} blocks and captures what follows the first colon as DEFAULTTEXT.
        /// The name may not start with "COUNTDOWN(" and may not contain a brace or '='. Because '='
        /// is excluded, the device condition "IF(device=mobile,...)" never matches here.
        /// </summary>
        private static readonly Regex controlDefaultTextInsert = new Regex(
            @"\{=(?!COUNTDOWN\()[^\{\}=]+?:(?<DEFAULTTEXT>[^\{\}]+?)\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Matches {=IF(device=mobile,text)}, where the inserted text must be followed directly by
        /// ")}", and captures that text as INSERTTEXT.
        /// </summary>
        private static readonly Regex controlDeviceTextInsert = new Regex(
            @"\{=IF\(device=mobile,(?<INSERTTEXT>[^\{\}]+?)\)\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Matches the device form that also carries a default, {=IF(device=mobile,text):default},
        /// and captures both INSERTTEXT and DEFAULTTEXT.
        /// </summary>
        private static readonly Regex controlDeviceDefaultTextInsert = new Regex(
            @"\{=IF\(device=mobile,(?<INSERTTEXT>[^\{\}]+?)\):(?<DEFAULTTEXT>[^\{\}]+?)\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Matches from "{=IF(device=mobile," up to the next closing brace, with no captures, so
        /// GetPlaneText can drop a device block of either form as a whole.
        /// </summary>
        private static readonly Regex controlDeviceTextReplace = new Regex(
            @"\{=IF\(device=mobile,[^\{\}]+?\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Matches {=name} blocks whose name contains no brace, '=' or colon and does not start
        /// with "COUNTDOWN(". The colon exclusion keeps {=name:default} blocks out of this pattern.
        /// </summary>
        private static readonly Regex controlAutoInsert = new Regex(
            @"\{=(?!COUNTDOWN\()[^\{\}=:]+?\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Matches any {=COUNTDOWN...} block whose body holds no brace or '='.
        /// </summary>
        private static readonly Regex controlCountDown = new Regex(
            @"\{=COUNTDOWN[^\{\}=]+?\}", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Fixed eight-character text put in place of every countdown block before lengths are
        /// measured, so each countdown counts the same whatever its arguments are.
        /// </summary>
        private const string DummyCountDownRelpaceChar = "11111111";

        /// <summary>
        /// Fixed two-character text. RemoveControlSequence puts it in place of each {=name} block,
        /// and GetDefaultText puts it in place of KEYWORD/PARAM placeholders when a countdown is
        /// present.
        /// </summary>
        private const string DammyAdCostmizerReplaceChar = "AA";

        /// <summary>
        /// 置換制御文字列を含んでいるかを検証する際の正規表現
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int CountControlSequence(string value)
        {
            // Null, empty and whitespace-only input counts as zero. Otherwise the result is the
            // number of non-overlapping KEYWORD/PARAM matches, for example 2 for "{KEYWORD:a} and
            // {PARAM1:b}". Other block kinds are not counted.
            if (!string.IsNullOrWhiteSpace(value))
            {
                //置換制御文字をチェックします
                var controlSequenceMatches = controlSequenceChekcer.Matches(value);
                return controlSequenceMatches.Count;
            }

            return 0;
        }

        /// <summary>
        /// 隠し挿入文字列に加えて、置換制御文字を除く
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string RemoveControlSequence(string value)
        {
            // Null, empty and whitespace-only input is returned unchanged, so a null stays null
            // rather than becoming an empty string.
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }

            // Countdowns are handled first. The later steps, and the Get*Text helpers they call
            // with the current value, then see "11111111" instead of the block, so the helpers'
            // own countdown branches find nothing left to replace.
            if (controlCountDown.IsMatch(value))
            {
                //カウントダウン関数を除く
                value = controlCountDown.Replace(value, DummyCountDownRelpaceChar);
            }

            // Each placeholder is removed where it stands, and one run of dummy characters, as
            // long as ByteLength2 reports for all inserted texts together, is appended at the end.
            // The result keeps the measured size but not the positions. For example, "Sale
            // {KEYWORD:Shoes}!" becomes "Sale !" followed by n 'K's, where n is
            // ByteLength2("Shoes").
            if (controlSequenceChekcer.IsMatch(value))
            {
                //置換制御文字を挿入テキストのバイト数分のダミー文字に置き換える
                var sequenceLength = ErrorCheck.ByteLength2(GetSequenceText(value));
                var sequenceDummy = new string('K', sequenceLength);
                value = controlSequenceChekcer.Replace(value, string.Empty);
                value += sequenceDummy;
            }

            // This step runs before the plain device step, so these blocks are already gone when
            // GetDeviceInsertText, which also collects this form, is called in the next step. The
            // insert texts of all matches are joined and measured here; the defaults are measured
            // through GetDeviceDefaultText on the same value.
            if (controlDeviceDefaultTextInsert.IsMatch(value))
            {
                //デバイス別挿入テキストと既定テキストの長い方のバイト数分のダミー文字に置き換える
                var deviceDefaultInsertText = string.Empty;
                for (var match = controlDeviceDefaultTextInsert.Match(value); match.Success; match = match.NextMatch())
                {
                    deviceDefaultInsertText += match.Groups["INSERTTEXT"].Value;
                }
                var deviceInsertLength = ErrorCheck.ByteLength2(deviceDefaultInsertText);
                var deviceInsertDummy = new string('I', deviceInsertLength);
                // GetDeviceDefaultText is called while the blocks are still in value; after the
                // Replace below there would be nothing left to measure.
                var deviceDefaultLength = ErrorCheck.ByteLength2(GetDeviceDefaultText(value));
                var deviceDefaultDummy = new string('D', deviceDefaultLength);
                value = controlDeviceDefaultTextInsert.Replace(value, string.Empty);
                // Only the longer of the two runs is appended, and ties go to the insert run. For
                // example, insert length 6 against default length 4 appends six 'I's, while 3
                // against 5 appends five 'D's.
                if (deviceInsertLength >= deviceDefaultLength)
                {
                    value += deviceInsertDummy;
                }
                else
                {
                    value += deviceDefaultDummy;
                }
            }

            // Only the {=IF(device=mobile,text)} form can still match here, because the form with
            // a default was removed in the previous step.
            if (controlDeviceTextInsert.IsMatch(value))
            {
                var deviceInsertLength = ErrorCheck.ByteLength2(GetDeviceInsertText(value));
                var deviceInsertDummy = new string('I', deviceInsertLength);
                value = controlDeviceTextInsert.Replace(value, string.Empty);
                value += deviceInsertDummy;
            }

            // Each {=name:default} block is removed and one run of 'D's, sized by ByteLength2 of
            // all defaults joined, is appended.
            if (controlDefaultTextInsert.IsMatch(value))
            {
                var defaultLength = ErrorCheck.ByteLength2(GetDefaultText(value));
                var defaultDummy = new string('D', defaultLength);
                value = controlDefaultTextInsert.Replace(value, string.Empty);
                value += defaultDummy;
            }

            // This step runs last and, unlike the steps above, replaces each {=name} block in
            // place with "AA" instead of appending a run at the end.
            if (controlAutoInsert.IsMatch(value))
            {
                //文字種類が測れない変換文字列の除く
                value = controlAutoInsert.Replace(value, DammyAdCostmizerReplaceChar);
            }

            return value;
        }

        /// <summary>
        /// Joins the INSERTTEXT of every KEYWORD/PARAM placeholder in order of appearance; for
        /// example, "{KEYWORD:ab}x{PARAM2:cd}" gives "abcd". Null or empty input returns an empty
        /// string. Whitespace-only input also yields an empty string, because nothing matches.
        /// </summary>
        public static string GetSequenceText(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            if (controlCountDown.IsMatch(value))
            {
                //カウントダウン関数を除く
                value = controlCountDown.Replace(value, DummyCountDownRelpaceChar);
                //文字種類が測れない変換文字列の除く
                value = controlSequenceChekcer.Replace(value, DammyAdCostmizerReplaceChar);
            }

            var sequenceTextString = string.Empty;
            for (var match = controlSequenceChekcer.Match(value); match.Success; match = match.NextMatch())
            {
                sequenceTextString += match.Groups["INSERTTEXT"].Value;
            }

            return sequenceTextString;
        }

        /// <summary>
        /// Joins the DEFAULTTEXT of every {=name:default} block in order; for example,
        /// "{=city:Tokyo} {=shop:Main}" gives "TokyoMain". Null or empty input returns an empty
        /// string.
        /// </summary>
        public static string GetDefaultText(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // When a countdown is present, countdowns become the fixed dummy and KEYWORD/PARAM
            // placeholders become "AA". Neither change touches the {=name:default} blocks
            // collected below.
            if (controlCountDown.IsMatch(value))
            {
                //カウントダウン関数を除く
                value = controlCountDown.Replace(value, DummyCountDownRelpaceChar);
                //文字種類が測れない変換文字列の除く
                value = controlSequenceChekcer.Replace(value, DammyAdCostmizerReplaceChar);
            }

            var defaultText = string.Empty;
            for (var match = controlDefaultTextInsert.Match(value); match.Success; match = match.NextMatch())
            {
                defaultText += match.Groups["DEFAULTTEXT"].Value;
            }

            return defaultText;
        }

        /// <summary>
        /// Collects INSERTTEXT from both device forms. All plain {=IF(device=mobile,text)} blocks
        /// come first and the blocks with a default after them, so in the joined result the plain
        /// form's texts precede the other form's regardless of their order in the input.
        /// </summary>
        public static string GetDeviceInsertText(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            if (controlCountDown.IsMatch(value))
            {
                //カウントダウン関数を除く
                value = controlCountDown.Replace(value, DummyCountDownRelpaceChar);
            }

            var deviceInsertString = string.Empty;
            if (controlDeviceTextInsert.IsMatch(value))
            {
                for (var matchDeviceText = controlDeviceTextInsert.Match(value);
                    matchDeviceText.Success;
                    matchDeviceText = matchDeviceText.NextMatch())
                {
                    deviceInsertString += matchDeviceText.Groups["INSERTTEXT"].Value;
                }
            }

            // The form with a default is collected as well. Callers that have already removed that
            // form, such as the device step of RemoveControlSequence, get only the plain form's
            // texts.
            if (controlDeviceDefaultTextInsert.IsMatch(value))
            {
                for (var matchDeviceText = controlDeviceDefaultTextInsert.Match(value);
                    matchDeviceText.Success;
                    matchDeviceText = matchDeviceText.NextMatch())
                {
                    deviceInsertString += matchDeviceText.Groups["INSERTTEXT"].Value;
                }
            }
     
            // A result made only of whitespace is returned as an empty string, so a caller
            // measuring it gets zero length.
            if (!string.IsNullOrWhiteSpace(deviceInsertString))
            {
                return deviceInsertString;
            }

            return string.Empty;
        }
     
        /// <summary>
        /// Joins the DEFAULTTEXT of every {=IF(device=mobile,text):default} block; for example,
        /// "{=IF(device=mobile,App):Web}" gives "Web". Null and whitespace input, and a
        /// whitespace-only result, give an empty string, as in GetDeviceInsertText.
        /// </summary>
        public static string GetDeviceDefaultText(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            if (controlCountDown.IsMatch(value))
            {
                //カウントダウン関数を除く
                value = controlCountDown.Replace(value, DummyCountDownRelpaceChar);
            }

            var deviceDefaultStrung = string.Empty;

            if (controlDeviceDefaultTextInsert.IsMatch(value))
            {
                for (var matchDeviceText = controlDeviceDefaultTextInsert.Match(value);
                    matchDeviceText.Success;
                    matchDeviceText = matchDeviceText.NextMatch())
                {
                    deviceDefaultStrung += matchDeviceText.Groups["DEFAULTTEXT"].Value;
                }
            }

            if (!string.IsNullOrWhiteSpace(deviceDefaultStrung))
            {
                return deviceDefaultStrung;
            }
            return string.Empty;
        }

        /// <summary>
        /// Unwraps the insert placeholders into their text, puts the fixed countdown dummy in place
        /// of each countdown, and removes the device blocks.
        /// </summary>
        public static string GetPlaneText(string value)
        {
            var planeText = string.Empty;

            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            // The calls apply innermost first. Each KEYWORD/PARAM placeholder is replaced by its
            // own text, then countdowns by "11111111", then device blocks are removed.
            // {=name:default} and {=name} blocks are left as written. For example, "Buy
            // {KEYWORD:shoes} now{=IF(device=mobile,app)}" gives "Buy shoes now".
            planeText =
                string.IsNullOrWhiteSpace(value) ? value :
                    controlDeviceTextReplace.Replace(
                        controlCountDown.Replace(
                            controlSequenceChekcer.Replace(value, match =>
                            {
                                // The KEYWORD|PARAM alternation is non-capturing, so the only
                                // capturing group is INSERTTEXT, and it gets number 1.
                                return match.Groups[1].Value;
                            }), DummyCountDownRelpaceChar),
                        string.Empty);

            if (!string.IsNullOrWhiteSpace(value))
            {
                return planeText;
            }

            return string.Empty;
        }
        #endregion

        #region 日本語対応言語

        /// <summary>
        /// 日本語対応言語が英語のとき、True。そのほかのとき、False。
        /// </summary>
        public static bool IsEnglish
        {
            get
            {
                // Nothing is cached; every read asks SsLanguageService for its current setting, so
                // a language change shows up on the next read.
                return SsLanguageService.Single.CurrentIsEnglish;
            }
        }

        #endregion 日本語対応言語

        #region AppDataフォルダの配下のディレクトリネーム

        /// <summary>
        /// SSアプリケーションディレクトリの絶対パスを取得する
        /// </summary>
        public static string APPDATA_SS_DIR
        {
            get
            {
                // Every read first calls SsFileUtil.SetupBizRootFolder and then asks PathManager
                // for the root path. Both calls use the value of ApplicationService.Param.BizId at
                // the time of the read, so the path follows a change of that id.
                SsFileUtil.SetupBizRootFolder(ApplicationService.Param.BizId);
                return PathManager.Default.GetBizIdRootPath(ApplicationService.Param.BizId);
            }
        }

        /// <summary>
        /// ディレクトリを配下のファイル・ディレクトリごとコピーする
        /// </summary>
        /// <param name="sourceDirName">コピー元ディレクトリ</param>
        /// <param name="destDirName">コピー先ディレクトリ</param>
        public static void CopyDirectory(string sourceDirName, string destDirName)
        {
            // A newly created destination takes the source directory's attributes; an existing
            // destination keeps its own.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
                File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
            }

            // The trailing separator lets file and folder names be appended by plain
            // concatenation; for example, "D:\out" and "a.txt" give "D:\out\a.txt".
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
            {
                destDirName = destDirName + Path.DirectorySeparatorChar;
            }

            foreach (var file in Directory.GetFiles(sourceDirName))
            {
                // Passing true overwrites destination files of the same name. Files that exist
                // only in the destination are left in place.
                File.Copy(file, destDirName + Path.GetFileName(file), true);
            }

            foreach (var directory in Directory.GetDirectories(sourceDirName))
            {
                // Each subdirectory is copied by a recursive call, which creates its destination
                // folder in the first step, so the whole tree is copied depth-first.
                CopyDirectory(directory, destDirName + Path.GetFileName(directory));
            }
        }

        #endregion AppDataフォルダの配下のディレクトリネーム

        #region 一行区切り文字

        /// <summary>
        /// 一行区切り文字
        /// </summary>
        public const string DELIMITER = ",";

        /// <summary>
        /// Tab counterpart of DELIMITER, for tab-separated lines.
        /// </summary>
        public const string DELIMITER_TAB = "\t";

        /// <summary>
        /// 一行区切り子文字
        /// </summary>
        public const char DELIMITER_CHAR = ',';

        /// <summary>
        /// 区切り文字
        /// </summary>
        public const char DELIMITER_PIPE = '|';

        /// <summary>
        /// 区切り文字（SnippetValuesの区切り文字用）
        /// </summary>
        public const char DELIMITER_SEMICOLON = ';';

        /// <summary>
        /// Snippet値の内部で用いる区切り子文字
        /// </summary>
        public const string STRUCTURED_SNIPPET_VALUES_SEPARATOR = "、";

        /// <summary>
        /// 区切り文字（ページフィードのqueries用）
        /// </summary>
        public const char DELIMITER_PAGE_FEED = DELIMITER_SEMICOLON;

        /// <summary>
        /// 日付フォーマット
        /// </summary>
        public const string DATE_FORMAT = "yyyy/MM/dd HH:mm:ss";

        /// <summary>
        /// 登録日付フォーマット
        /// </summary>
        public const string DATE_FORMAT_REGIST = "HH:mm:ss";

        /// <summary>
        /// キャンペーン階層
        /// </summary>
        private static string _CAMPAIGNLEVEL = null;

        /// <summary>
        /// キャンペーン階層（コードマスタから取得）
        /// </summary>
        public static string CAMPAIGNLEVEL
        {
            get
            {
                // The value is read from the code master on first access and kept in the static
                // field for later reads. If the lookup returns null, the field stays null and the
                // lookup runs again on the next read.
                if (_CAMPAIGNLEVEL == null)
                {
                    _CAMPAIGNLEVEL = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "CampaignLevel");
                }

                return _CAMPAIGNLEVEL;
            }
        }

        #endregion 一行区切り文字

        #region テーブル名

        /// <summary>
        /// アカウント
        /// </summary>
        public const string ACCOUNTENTITIES = "AccountEntities";

        /// <summary>
        /// アカウントステータス
        /// </summary>
        public const string ACCOUNTENTITIESSTATUS = "AccountEntitiesStatus";

        /// <summary>
        /// 広告
        /// </summary>
        public const string ADGROUPADENTITIES = "AdGroupAdEntities";

        /// <summary>
        /// 広告履歴(過去のデータ)
        /// </summary>
        public const string ADGROUPADENTITIESHISTORY = "AdGroupAdEntitiesHistory";

        /// <summary>
        /// 広告チェックポイント
        /// </summary>
        public const string ADGROUPADENTITIESREDO = "AdGroupAdEntitiesRedo";

        /// <summary>
        /// 広告フォルダ
        /// </summary>
        public const string ADGROUPADENTITIESUNDO = "AdGroupAdEntitiesUndo";

        /// <summary>
        /// キーワード
        /// </summary>
        public const string ADGROUPCRITERIONENTITIES = "AdGroupCriterionEntities";

        /// <summary>
        /// キーワード履歴(過去のデータ)
        /// </summary>
        public const string ADGROUPCRITERIONENTITIESHISTORY = "AdGroupCriterionEntitiesHistory";

        /// <summary>
        /// キーワードチェックポイント
        /// </summary>
        public const string ADGROUPCRITERIONENTITIESREDO = "AdGroupCriterionEntitiesRedo";

        /// <summary>
        /// キーワードフォルダ
        /// </summary>
        public const string ADGROUPCRITERIONENTITIESUNDO = "AdGroupCriterionEntitiesUndo";

        /// <summary>
        /// 広告グループ
        /// </summary>
        public const string ADGROUPENTITIES = "AdGroupEntities";

        /// <summary>
        /// 広告グループステータス
        /// </summary>
        public const string ADGROUPENTITIESSTATUS = "AdGroupEntitiesStatus";

        /// <summary>
        /// 広告グループ履歴(過去のデータ)
        /// </summary>
        public const string ADGROUPENTITIESHISTORY = "AdGroupEntitiesHistory";

        /// <summary>
        /// 広告グループチェックポイント
        /// </summary>
        public const string ADGROUPENTITIESREDO = "AdGroupEntitiesRedo";

        /// <summary>
        /// 広告グループフォルダ
        /// </summary>
        public const string ADGROUPENTITIESUNDO = "AdGroupEntitiesUndo";

        /// <summary>
        /// 広告グループステータス
        /// </summary>
        public const string ADGROUPSTATUS = "AdGroupEntitiesStatus";

        /// <summary>
        /// 広告グループの初期構成
        /// </summary>
        public const string DEFAULTADGROUP = "DefaultAdGroup";

        /// <summary>
        /// 広告ツリー用のデータ格納テーブル
        /// </summary>
        public const string ADGROUPTREEICONDISPLAYVIEW = "AdGroupTreeIconDisplayView";

        /// <summary>
        /// ターゲット設定チェックポイント
        /// </summary>
        public const string CAMPAIGN_TARGETMEMENTOREDO = "Campaign_TargetMementoRedo";

        /// <summary>
        /// ターゲット設定フォルダ
        /// </summary>
        public const string CAMPAIGN_TARGETMEMENTOUNDO = "Campaign_TargetMementoUndo";

        /// <summary>
        /// キャンペーンキーワード
        /// </summary>
        public const string CAMPAIGNCRITERIONENTITIES = "CampaignCriterionEntities";

        /// <summary>
        /// キャンペーンキーワード履歴(過去のデータ)
        /// </summary>
        public const string CAMPAIGNCRITERIONENTITIESHISTORY = "CampaignCriterionEntitiesHistory";

        /// <summary>
        /// キャンペーンキーワードチェックポイント
        /// </summary>
        public const string CAMPAIGNCRITERIONENTITIESREDO = "CampaignCriterionEntitiesRedo";

        /// <summary>
        /// キャンペーンキーワードフォルダ
        /// </summary>
        public const string CAMPAIGNCRITERIONENTITIESUNDO = "CampaignCriterionEntitiesUndo";

        /// <summary>
        /// キャンペーン
        /// </summary>
        public const string CAMPAIGNENTITIES = "CampaignEntities";

        /// <summary>
        /// キャンペーンステータス
        /// </summary>
        public const string CAMPAIGNENTITIESSTATUS = "CampaignEntitiesStatus";

        /// <summary>
        /// キャンペーン履歴(過去のデータ)
        /// </summary>
        public const string CAMPAIGNENTITIESHISTORY = "CampaignEntitiesHistory";

        /// <summary>
        /// キャンペーンチェックポイント
        /// </summary>
        public const string CAMPAIGNENTITIESREDO = "CampaignEntitiesRedo";

        /// <summary>
        /// キャンペーンフォルダ
        /// </summary>
        public const string CAMPAIGNENTITIESUNDO = "CampaignEntitiesUndo";

        /// <summary>
        /// キャンペーンステータス
        /// </summary>
        public const string CAMPAIGNSTATUS = "CampaignEntitiesStatus";

        /// <summary>
        /// ターゲット設定
        /// </summary>
        public const string CAMPAIGNTARGETENTITIES = "CampaignTargetEntities";

        /// <summary>
        /// ターゲット設定履歴(過去のデータ)
        /// </summary>
        public const string CAMPAIGNTARGETENTITIESHISTORY = "CampaignTargetEntitiesHistory";

        /// <summary>
        /// ターゲット設定チェックポイント
        /// </summary>
        public const string CAMPAIGNTARGETENTITIESREDO = "CampaignTargetEntitiesRedo";

        /// <summary>
        /// ターゲット設定フォルダ
        /// </summary>
        public const string CAMPAIGNTARGETENTITIESUNDO = "CampaignTargetEntitiesUndo";

        /// <summary>
        /// キャンペーン情報用ビュー
        /// </summary>
        public const string CAMPAIGNTREEICONDISPLAYVIEW = "CampaignTreeIconDisplayView";

        /// <summary>
        /// エラー情報
        /// </summary>
        public const string ERRORINFOMATION = "ErrorInfomation";

        /// <summary>
        /// ツリービュー表示テーブル
        /// </summary>
        public const string TREEDISPLAYVIEW = "TreeDisplayView";

        /// <summary>
        /// ツリーアイコン
        /// </summary>
        public const string TREEICONDISPLAY = "TreeIconDisplay";

        /// <summary>
        /// リスト
        /// </summary>
        public const string FEEDITEMENTITIES = "FeedItemEntities";

        /// <summary>
        /// リストチェックポイント
        /// </summary>
        public const string FEEDITEMENTITIESREDO = "FeedItemEntitiesRedo";

        /// <summary>
        /// リストフォルダ
        /// </summary>
        public const string FEEDITEMENTITIESUNDO = "FeedItemEntitiesUndo";

        /// <summary>
        /// リスト紐付け
        /// </summary>
        public const string FEEDITEMRELATION = "FeedAssociations";

        /// <summary>
        /// リスト紐付けチェックポイント
        /// </summary>
        public const string FEEDITEMRELATIONREDO = "FeedAssociationsRedo";

        /// <summary>
        /// リスト紐付けフォルダ
        /// </summary>
        public const string FEEDITEMRELATIONUNDO = "FeedAssociationsUndo";

        /// <summary>
        /// コードマスタ
        /// </summary>
        public const string CODEMASTER = "CodeMaster";

        /// <summary>
        /// リマーケティングリスト
        /// </summary>
        public const string RETARGETINGLISTENTITIES = "RetargetingListEntities";

        /// <summary>
        /// リマーケティングリスト紐付け
        /// </summary>
        public const string RETARGETINGRELATIONENTITIES = "RetargetingListAssociations";

        /// <summary>
        /// リマーケティングリスト紐付け
        /// </summary>
        public const string RETARGETINGRELATIONENTITIESUNDO = "RetargetingListAssociationsUndo";

        /// <summary>
        /// リマーケティングリスト紐付け
        /// </summary>
        public const string RETARGETINGRELATIONENTITIESREDO = "RetargetingListAssociationsRedo";

        /// <summary>
        /// リマーケティングリストルールグループ
        /// </summary>
        public const string RETARGETINGLISTRULEGROUP = "RetargetingListRuleGroup";

        /// <summary>
        /// リマーケティングリスト論理グループ
        /// </summary>
        public const string RETARGETINGLISTLOGICALGROUP = "RetargetingListLogicalGroup";

        /// <summary>
        /// リスト管理にリスト管理フォルダ
        /// </summary>
        public const string FEEDFOLDER = "FeedFolder";

        /// <summary>
        /// アドカスタマイザー
        /// </summary>
        public const string FEEDITEMADCUSTOMIZER = "FeedItemAdCustomizer";
        /// <summary>
        /// ダイナミック広告の広告ツリー用ビュー
        /// </summary>
        public const string DYNAMICADSLISTVIEW = "DynamicAdsListView";

        /// <summary>
        /// ビディング戦略
        /// </summary>
        public const string BIDDINGSTRATEGY = "BiddingStrategy";

        /// <summary>
        /// 重複キーワードビュー
        /// </summary>
        public const string DUPLCATIONKEYWORDVIEW = "DuplicationKeywordView";

        /// <summary>
        /// 重複除外キーワードビュー
        /// </summary>
        public const string DUPLCATIONNEGATIVEKEYWORDVIEW = "DuplicationNegativeKeywordView";
        #region 共有ライブラリ系

        /// <summary>
        /// GKSに巡回するコンバージョンのテーブル
        /// </summary>
        public const string ACCOUNTSHAREDENTITIES = "AccountSharedEntities";

        /// <summary>
        /// GKSに巡回するコンバージョンのテーブル
        /// </summary>
        public const string CONVERSIONTRACKER = "ConversionTracker";

        /// <summary>
        /// GKSに巡回するコンバージョンのテーブルフォルダ
        /// </summary>
        public const string ACCOUNTSHAREDENTITIESUNDO = "AccountSharedEntitiesUndo";

        /// <summary>
        /// GKSに巡回するコンバージョンのテーブルチェックポイント
        /// </summary>
        public const string ACCOUNTSHAREDENTITIESREDO = "AccountSharedEntitiesRedo";

        /// <summary>
        /// GKSアカウントレベルネガティブキーワードのテーブル
        /// </summary>
        public const string SHAREDCRITERIONENTITIES = "SharedCriterionEntities";

        /// <summary>
        /// GKSアカウントレベルネガティブキーワードのテーブルフォルダ
        /// </summary>
        public const string SHAREDCRITERIONENTITIESUNDO = "SharedCriterionEntitiesUndo";

        /// <summary>
        /// GKSアカウントレベルネガティブキーワードのテーブルチェックポイント
        /// </summary>
        public const string SHAREDCRITERIONENTITIESREDO = "SharedCriterionEntitiesRedo";

        /// <summary>
        /// GKSキャンペーンレベルネガティブキーワードのテーブル
        /// </summary>
        public const string CAMPAIGNSHAREDSETENTITIES = "CampaignSharedSetEntities";

        /// <summary>
        /// GKSキャンペーンレベルネガティブキーワードのテーブルフォルダ
        /// </summary>
        public const string CAMPAIGNSHAREDSETENTITIESUNDO = "CampaignSharedSetEntitiesUndo";

        /// <summary>
        /// GKSキャンペーンレベルネガティブキーワードのテーブルチェックポイント
        /// </summary>
        public const string CAMPAIGNSHAREDSETENTITIESREDO = "CampaignSharedSetEntitiesRedo";

        /// <summary>
        /// GKSターゲット地域の地名のテーブル
        /// </summary>
        public const string GEOGRAPHICLOCATION = "GeographicLocation";

        #endregion 共有ライブラリ系

        #region ウィジェット


        /// <summary>
        ///  ウィジェットのテーブル
        /// </summary>
        public const string PAGEFEEDENTITIES = "PageFeedEntities";

        /// <summary>
        /// ウィジェットフォルダ
        /// </summary>
        public const string PAGEFEEDENTITIESUNDO = "PageFeedEntitiesUndo";

        /// <summary>
        /// ウィジェットフォルダ
        /// </summary>
        public const string PAGEFEEDENTITIESREDO = "PageFeedEntitiesRedo";

        /// <summary>
        ///  ウィジェットリレーションのテーブル
        /// </summary>
        public const string PAGEFEEDASSOCIATIONS = "PageFeedAssociations";

        /// <summary>
        /// ウィジェットリレーションフォルダ
        /// </summary>
        public const string PAGEFEEDASSOCIATIONSUNDO = "PageFeedAssociationsUndo";

        /// <summary>
        /// ウィジェットリレーションフォルダ
        /// </summary>
        public const string PAGEFEEDASSOCIATIONSREDO = "PageFeedAssociationsRedo";

        #endregion ウィジェット

        #region ラベル

        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABELENTITIES = "LabelEntities";

        /// <summary>
        /// ラベルフォルダ
        /// </summary>
        public const string LABELENTITIESUNDO = "LabelEntitiesUndo";

        /// <summary>
        /// ラベルフォルダ
        /// </summary>
        public const string LABELENTITIESREDO = "LabelEntitiesRedo";

        /// <summary>
        /// ラベルアソシエーション
        /// </summary>
        public const string LABELASSOCIATIONS = "LabelAssociations";

        /// <summary>
        /// ラベルアソシエーションフォルダ
        /// </summary>
        public const string LABELASSOCIATIONSUNDO = "LabelAssociationsUndo";

        /// <summary>
        /// ラベルアソシエーションフォルダ
        /// </summary>
        public const string LABELASSOCIATIONSREDO = "LabelAssociationsRedo";

        #endregion ラベル

        #endregion テーブル名

        #region カラム名

        /// <summary>
        /// 広告文
        /// </summary>
        public const string TEXT = "text";

        /// <summary>
        /// キーワード
        /// </summary>
        public const string MATCHTYPEDISP = "matchTypeDisp";

        /// <summary>
        /// キーワード、キャンペーンのステータス
        /// </summary>
        public const string USERSTATUS = "userStatus";

        /// <summary>
        /// 表示URL
        /// </summary>
        public const string DESTINATIONURL = "destinationUrl";

        /// <summary>
        /// アカウントID
        /// </summary>
        public const string ACCOUNTID = "accountId";

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public const string CAMPAIGNID = "campaignId";

        /// <summary>
        /// 広告グループID
        /// </summary>
        public const string ADGROUPID = "adGroupId";

        /// <summary>
        /// 広告ID
        /// </summary>
        public const string ADID = "adId";

        /// <summary>
        /// キーワードID
        /// </summary>
        public const string CRITERIONID = "criterionId";

        /// <summary>
        /// キーワードの使用先
        /// </summary>
        public const string CRITERIONUSE = "criterionUse";

        /// <summary>
        /// マッチタイプ
        /// </summary>
        public const string MATCHTYPE = "matchType";

        /// <summary>
        /// 審査状況（理由）
        /// </summary>
        public const string APPROVALSTATUS = "approvalStatus";

        /// <summary>
        /// ビディング戦略タイプ
        /// </summary>
        public const string BIDDINGSTRATEGYTYPE = "biddingStrategyType";

        /// <summary>
        /// 最大CPC
        /// </summary>
        public const string MAXCPC = "maxCpc";

        /// <summary>
        /// 最大CPCの指値改め方式
        /// </summary>
        public const string BIDSOURCE = "bidSource";

        /// <summary>
        /// 審査状況（理由)
        /// </summary>
        public const string DISAPPROVALREASONCODES = "disapprovalReasonCodes";

        /// <summary>
        /// システム日付
        /// </summary>
        public const string DLDATE = "dlDate";

        /// <summary>
        /// シェープ
        /// </summary>
        public const string SHAPE = "shape";

        /// <summary>
        /// ステータス
        /// </summary>
        public const string STATUS = "status";

        /// <summary>
        /// 更新ユーザー名
        /// </summary>
        public const string UPDATEUSER = "updateUser";

        /// <summary>
        /// 更新時間
        /// </summary>
        public const string UPDATEDATE = "updateDate";

        /// <summary>
        /// 反映日
        /// </summary>
        public const string REFLECTEDDATE = "reflectedDate";

        /// <summary>
        /// リストID
        /// </summary>
        public const string FEEDITEMID = "feedItemId";

        /// <summary>
        /// ターゲットID
        /// </summary>
        public const string TARGETID = "targetId";

        /// <summary>
        /// ターゲットリストID
        /// </summary>
        public const string TARGETLISTID = "targetListId";

        /// <summary>
        /// リスト管理フォルダID
        /// </summary>
        public const string FEEDFOLDERID = "feedFolderId";

        /// <summary>
        /// オリジナルフィードアイテムID
        /// </summary>
        public const string FEEDATTRIBUTEID = "feedAttributeId";

        /// <summary>
        /// 共有コンバージョンID
        /// </summary>
        public const string SHAREDLISTID = "sharedListId";

        /// <summary>
        /// 行ID
        /// </summary>
        public const string ROWID = "id";
        #region ウィジェット

        /// <summary>
        /// 行ID
        /// </summary>
        public const string PAGEFEEDID = "pageFeedId";
        /// <summary>
        /// ウィジェットレコードID
        /// </summary>
        public const string PAGEFEEDRELATIONID = "criterionId";

        #endregion

        #region ラベル

        /// <summary>
        /// ラベルID
        /// </summary>
        public const string LABELID = "labelId";

        #endregion ラベル

        #endregion カラム名

        #region DBカラム名

        /// <summary>
        /// シェープ表示
        /// </summary>
        public const string SHAPEDISP = "shapeDisp";

        /// <summary>
        /// ステータス表示
        /// </summary>
        public const string STATUSDISP = "statusDisp";

        /// <summary>
        /// キャンペーン名
        /// </summary>
        public const string CAMPAIGNNAME = "campaignName";

        /// <summary>
        /// 広告グループ名
        /// </summary>
        public const string ADGROUPNAME = "adGroupName";

        /// <summary>
        /// 下階層ステータス数
        /// </summary>
        public const string LOWERENTITIESCOUNT = "lowerEntitiesCount";

        /// <summary>
        /// 下階層ステータスが付いているキャンペーン
        /// </summary>
        public const string BELONGSCAMPAIGNSTATUS = "belongsCampaignStatus";

        /// <summary>
        /// 下階層ステータスが付いている広告オプション
        /// </summary>
        public const string BELONGSADOPTIONSTATUS = "belongsAdOptionStatus";

        /// <summary>
        /// 下階層ステータスが付いている広告グループ
        /// </summary>
        public const string BELONGSADGROUPSTATUS = "belongsAdGroupStatus";

        /// <summary>
        /// 下階層ステータスが付いているキャンペーンキーワード
        /// </summary>
        public const string BELONGSCAMPAIGNCRITERIONSTATUS = "belongsCampaignCriterionStatus";

        /// <summary>
        /// 下階層ステータスが付いているターゲット設定
        /// </summary>
        public const string BELONGSCAMPAIGNTARGETSTATUS = "belongsCampaignTargetStatus";

        /// <summary>
        /// 下階層ステータスが付いているキャンペーンオプション
        /// </summary>
        public const string BELONGSCAMPAIGNADOPTIONSTATUS = "belongsCampaignAdOptionStatus";

        /// <summary>
        /// 下階層ステータスが付いている広告
        /// </summary>
        public const string BELONGSADSTATUS = "belongsAdStatus";

        /// <summary>
        /// 下階層ステータスが付いているキーワード
        /// </summary>
        public const string BELONGSCRITERIONSTATUS = "belongsCriterionStatus";

        /// <summary>
        /// 下階層ステータスが付いている広告グループ広告オプション
        /// </summary>
        public const string BELONGSADGROUPADOPTIONSTATUS = "belongsAdGroupAdOptionStatus";

        /// <summary>
        /// ラベル名の区切り文字
        /// </summary>
        public const string SEPARATOR_LABEL = "; ";

        /// <summary>
        /// ラベル色初期値
        /// </summary>
        public const string DEFAULT_COLOR_CODE = "#ffffff";

        #endregion DBカラム名

        #region メッセージ

        /// <summary>
        /// GKSの商標権チェックのエラーコードを表す
        /// </summary>
        public static readonly string ConflictWithTrademarkErrorCode = "211019";


        #endregion メッセージ


        #region アラートツール用のDictionaryKey

        /// <summary>
        /// アラートツール用の詳細情報のDictionaryKey(商標)
        /// </summary>
        public static readonly Regex DetailKeyRegex = new Regex(@"^trademark\[[0-9]+\]$");

        #endregion アラートツール用のDictionaryKey

        #region テーブル制御系

        /// <summary>
        /// Only a DBNull cell counts as missing, so an empty string passes. Like the other check
        /// methods here, this one only ever sets exitsError to true, so one flag can gather the
        /// outcome of many checks on a row. errorReasonCodes must already hold a list at every
        /// ValidateType index used.
        /// </summary>
        public void checkRequiredStringCol(DataRow targetRow, string targetCol, ref bool exitsError, ref List<string>[] errorReasonCodes)
        {
            //指定した値が空かどうか
            if (targetRow[targetCol] == DBNull.Value)
            {
                errorReasonCodes[(int)DTO.ValidateType.NO_INPUT].Add(targetCol);
                exitsError = true;
            }
        }

        public void checkRequiredLongCol(DataRow targetRow, string targetCol, ref bool exitsError, ref List<string>[] errorReasonCodes)
        {
            //指定した値が空かどうか
            //コンバージョントラッカーIDが数値かどうか
            if (targetRow[targetCol] == DBNull.Value || !long.TryParse(targetRow[targetCol].ToString(), out var id))
            {
                errorReasonCodes[(int)DTO.ValidateType.NO_INPUT].Add(targetCol);
                exitsError = true;
            }
        }

        public void checkRequiredMatchTypeDispCol(DataRow targetRow, string targetCol, ref bool exitsError, out int matchTypeValue, ref List<string>[] errorReasonCodes)
        {
            // This value is kept when the cell is DBNull; otherwise it is whatever IsExists writes
            // through its out parameter.
            matchTypeValue = int.MinValue;
            //指定した値が空かどうか
            if (targetRow[targetCol] == DBNull.Value)
            {
                errorReasonCodes[(int)DTO.ValidateType.NO_INPUT].Add(targetCol);
                exitsError = true;
                // Returning here means a missing value is recorded only under NO_INPUT and never
                // also under INCORRECT_VALUE.
                return;
            }

            // The cell's text must exist in the code-master category for keyword match types. The
            // code found there is handed back through matchTypeValue.
            if (!codeMaster.IsExists(@"AdGroupCriterionService.KeywordMatchType", targetRow[targetCol].ToString(), out matchTypeValue))
            {
                errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                exitsError = true;
            }
        }

        public void checkRequiredAdTypeDispCol(DataRow targetRow, string targetCol, ref bool exitsError, out int adTypeValue, ref List<string>[] errorReasonCodes)
        {
            // Same flow as checkRequiredMatchTypeDispCol, but the text is looked up in the ad-type
            // category, and adTypeValue starts at int.MinValue for the DBNull case.
            adTypeValue = int.MinValue;
            //指定した値が空かどうか
            if (targetRow[targetCol] == DBNull.Value)
            {
                errorReasonCodes[(int)DTO.ValidateType.NO_INPUT].Add(targetCol);
                exitsError = true;
                return;
            }

            if (!codeMaster.IsExists(@"AdGroupAdService.AdType", targetRow[targetCol].ToString(), out adTypeValue))
            {
                errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                exitsError = true;
            }
        }

        public void checkRequiredDevicePreferenceDispCol(DataRow targetRow, string targetCol, ref bool exitsError, out int PreferenceValue, ref List<string>[] errorReasonCodes)
        {
            // Same flow as checkRequiredMatchTypeDispCol, with the device-preference category;
            // PreferenceValue stays int.MinValue when the cell is DBNull.
            PreferenceValue = int.MinValue;
            //指定した値が空かどうか
            if (targetRow[targetCol] == DBNull.Value)
            {
                errorReasonCodes[(int)DTO.ValidateType.NO_INPUT].Add(targetCol);
                exitsError = true;
                return;
            }

            if (!codeMaster.IsExists(@"AdGroupAdService.DevicePreference", targetRow[targetCol].ToString(), out PreferenceValue))
            {
                errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                exitsError = true;
            }
        }

        /// <summary>
        /// The column is optional: DBNull leaves markupLanguagesValue at 0 with no error. Otherwise
        /// each comma-separated token is looked up in the markup-language category, and the codes
        /// are combined with bitwise OR; for example, tokens with codes 1 and 4 give 5. The first
        /// unknown token records INCORRECT_VALUE and returns, leaving the flags of the tokens
        /// before it in the value.
        /// </summary>
        public void checkRequiredMarkupLanguagesCol(DataRow targetRow, string targetCol, ref bool exitsError, out int markupLanguagesValue, ref List<string>[] errorReasonCodes)
        {
            markupLanguagesValue = 0;
            //指定した値が空かどうか
            if (targetRow[targetCol] != DBNull.Value)
            {
                var value = targetRow[targetCol].ToString();
                foreach (var values in value.Split(DELIMITER_CHAR))
                {
                    if (!codeMaster.IsExists(@"AdGroupAdService.MarkupLanguageType", values, out var marupLanguagesanshowFlg))
                    {
                        errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                        exitsError = true;
                        return;
                    }

                    markupLanguagesValue |= marupLanguagesanshowFlg;
                }
            }
        }

        public void checkRequiredMobileCarriersDispCol(DataRow targetRow, string targetCol, ref bool exitsError, out int mobileCarriersDispValue, ref List<string>[] errorReasonCodes)
        {
            mobileCarriersDispValue = 0;
            //指定した値が空かどうか
            if (!targetRow.IsNull(targetCol) && !string.IsNullOrWhiteSpace(targetRow[targetCol].ToString()))
            {
                var value = targetRow[targetCol].ToString();
                string[] values = value.Split(DELIMITER_CHAR);
                foreach (var v in values)
                {
                    // Empty tokens come from doubled or trailing commas; for example, "a,,b" and
                    // "a," both fail here.
                    if (string.IsNullOrWhiteSpace(v))
                    {
                        errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                        exitsError = true;
                        return;
                    }

                    // Counts the tokens equal to the current one, itself included, using exact
                    // ordinal comparison without trimming. So "a,b,a" fails on the first "a",
                    // while "a, a" passes this test because " a" differs from "a".
                    int count = 0;
                    foreach (var vv in values)
                    {
                        if (v.Equals(vv))
                        {
                            count++;
                        }
                    }

                    //指定値の中で、一文字だけでも重複している場合、同じ値が入っていると判定します
                    if (count > 1)
                    {
                        errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                        exitsError = true;
                        return;
                    }

                    if (codeMaster.IsExists(@"AdGroupAdService.CarrierName", v, out var value2))
                    {
                        // Carrier codes are combined as bit flags; for example, codes 2 and 8 give
                        // 10.
                        mobileCarriersDispValue |= value2;
                    }
                    else
                    {
                        errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                        exitsError = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 入力値がTrue、Falceのいずれかであるかを判定します
        /// </summary>
        /// <param name="targetRow"></param>
        /// <param name="targetCol"></param>
        /// <param name="exitsError"></param>
        /// <param name="boolValue"></param>
        /// <param name="errorReasonCodes"></param>
        public void checkRequiredBoolCol(DataRow targetRow, string targetCol, ref bool exitsError, out bool boolValue, ref List<string>[] errorReasonCodes)
        {
            boolValue = false;
            // DataValue starts at 0, so a DBNull cell, which skips the lookup, leaves boolValue
            // false. There is no early return, so the mapping below always runs.
            var DataValue = 0;
            //指定した値が空かどうか
            if (targetRow[targetCol] == DBNull.Value)
            {
                errorReasonCodes[(int)DTO.ValidateType.NO_INPUT].Add(targetCol);
                exitsError = true;
            }
            else if (!codeMaster.IsExists(@"UserStatus", targetRow[targetCol].ToString(), out DataValue))
            {
                errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                exitsError = true;
            }

            // The code master's UserStatus category maps the text to a number. 1 gives true, 2
            // gives false, and any other number leaves boolValue at false.
            if (DataValue == 1)
            {
                boolValue = true;
            }
            else if (DataValue == 2)
            {
                boolValue = false;
            }
        }

        /// <summary>
        /// 入力値がLong型かどうかを判定します
        /// </summary>
        /// <param name="targetRow"></param>
        /// <param name="targetCol"></param>
        /// <param name="exitsError"></param>
        /// <param name="existValue"></param>
        /// <param name="longValue"></param>
        /// <param name="errorReasonCodes"></param>
        public void checkExistLongCol(DataRow targetRow, string targetCol, ref bool exitsError, out bool existValue, out Int64 longValue, ref List<string>[] errorReasonCodes)
        {
            // The column is optional: a DBNull or empty cell sets existValue false and leaves
            // longValue at Int64.MinValue with no error.
            longValue = Int64.MinValue;
            existValue = false;
            //指定した値が空かどうか
            if (targetRow[targetCol] != DBNull.Value && !string.IsNullOrEmpty(targetRow[targetCol].ToString()))
            {
                existValue = true;
                // Text that fails to parse, such as "1.5" or a lone space, records INVALID_FORMAT.
                // TryParse then sets longValue to 0, although existValue stays true.
                if (!long.TryParse(targetRow[targetCol].ToString(), out longValue))
                {
                    errorReasonCodes[(int)DTO.ValidateType.INVALID_FORMAT].Add(targetCol);
                    exitsError = true;
                }
            }
        }

        public void checkRequiredAppStoreDispCol(DataRow targetRow, string targetCol, ref bool exitsError, out int appStoreValue, ref List<string>[] errorReasonCodes)
        {
            // A DBNull or empty cell is not an error and keeps appStoreValue at int.MinValue.
            // Short-circuit evaluation means IsExists runs only for non-empty text, and only a
            // failed lookup records INCORRECT_VALUE.
            appStoreValue = int.MinValue;
            //指定した値が空の場合は変換しない
            if (targetRow[targetCol] != DBNull.Value && targetRow[targetCol].ToString() != "" && !codeMaster.IsExists(@"AdGroupAdService.AppStore", targetRow[targetCol].ToString(), out appStoreValue))
            {
                errorReasonCodes[(int)DTO.ValidateType.INCORRECT_VALUE].Add(targetCol);
                exitsError = true;
            }
        }

        #endregion テーブル制御系

        #region 日付取得

        /// <summary>
        /// 変更日時を指定します
        /// </summary>
        /// <param name="inputDate">入力値</param>
        /// <returns>日付型 日時</returns>
        public DateTime getChangeDateTime(DateTime? inputDate)
        {
            DateTime returnDate;

            // Any date at or after 2037-12-30 00:00 becomes 2037-12-31 00:00, and earlier dates
            // pass through. For example, 2040-01-01 and 2037-12-30 12:00 both give 2037-12-31,
            // while 2037-12-29 23:59 is unchanged. A null input compares false and then throws
            // InvalidOperationException at the cast.
            if (inputDate >= new DateTime(2037, 12, 30))
            {
                returnDate = new DateTime(2037, 12, 31);
            }
            else
            {
                returnDate = (DateTime)inputDate;
            }

            return returnDate;
        }

        /// <summary>
        /// 入力された日付が2037.12.30より前であるかどうかを調べます
        /// </summary>
        /// <param name="targetDate">調べる日付</param>
        /// <returns></returns>
        public bool checkDateTime(DateTime targetDate)
        {
            var duplicationReason = true;
            // Uses the same threshold as getChangeDateTime: the result is true before 2037-12-30
            // 00:00 and false at or after it. For example, 2037-12-29 gives true and 2037-12-30
            // gives false. The dates reported false are exactly those getChangeDateTime replaces.
            if (targetDate >= new DateTime(2037, 12, 30))
            {
                duplicationReason = false;
            }

            return duplicationReason;
        }

        #endregion 日付取得

        #region パラメータに"@"をつける

        /// <summary>
        /// 指定したパラメータに"@"マークをつける
        /// </summary>
        /// <param name="paramName">パラメータ</param>
        /// <returns></returns>
        public string addAtMarkParameterName(string paramName)
        {
            // For example, "campaignId" becomes "@campaignId", the @ form SQLite accepts for named
            // parameters.
            return String.Concat("@", paramName);
        }

        #endregion パラメータに"@"をつける

        #region 操作追跡番号を取得する

        /// <summary>
        /// 操作追跡番号を取得する
        /// </summary>
        /// <returns></returns>
        public string GetOperationNo()
        {
            // Each call returns a fresh GUID in its 36-character hyphenated form, so numbers from
            // separate calls are unique in practice.
            return Guid.NewGuid().ToString();
        }

        #endregion 操作追跡番号を取得する

        #region GetComponentNoMethod


        /// <summary>
        /// テーブル名から、コンポーネント番号を取得する
        /// </summary>
        /// <param name="table"></param>
        /// <param name="phoneAndAGKFlg"></param>
        /// <returns></returns>
        public static int GetComponentNo(string table, bool phoneAndAGKFlg = false)
        {
            int returnValue = 0;
            // The match is an exact, case-sensitive comparison against the table-name constants.
            // Tables not listed, including the history, undo and redo tables, give 0.
            switch (table)
            {
                case CAMPAIGNENTITIES:
                    returnValue = (int)DTO.ScreenNoType.CAMPAIGN;
                    break;
                case ADGROUPENTITIES:
                    returnValue = (int)DTO.ScreenNoType.ADGROUP;
                    break;
                case ADGROUPADENTITIES:
                    returnValue = (int)DTO.ScreenNoType.AD;
                    break;
                case ADGROUPCRITERIONENTITIES:
                    returnValue = (int)DTO.ScreenNoType.KEYWORD;
                    break;
                case CAMPAIGNCRITERIONENTITIES:
                    // For this table the flag selects POSTAL when true and T_EXSUB_WORD when
                    // false. Only this case and the two other flag cases below read
                    // phoneAndAGKFlg.
                    returnValue = phoneAndAGKFlg == true ? (int)DTO.ScreenNoType.POSTAL : (int)DTO.ScreenNoType.T_EXSUB_WORD;
                    break;
                case FEEDITEMENTITIES:
                    // The flag selects PHONE when true and POSTAL when false, so POSTAL can come
                    // from either this table or the campaign criterion table.
                    returnValue = phoneAndAGKFlg == true ? (int)DTO.ScreenNoType.PHONE : (int)DTO.ScreenNoType.POSTAL;
                    break;
                case CAMPAIGNTARGETENTITIES:
                    returnValue = (int)DTO.ScreenNoType.CAMPAIGN_TARGET;
                    break;
                case FEEDITEMRELATION:
                    // The flag selects ADGROUPKEYWORD when true and ADGROUPAD when false.
                    returnValue = phoneAndAGKFlg == true ? (int)DTO.ScreenNoType.ADGROUPKEYWORD : (int)DTO.ScreenNoType.ADGROUPAD;
                    break;
            }

            return returnValue;
        }

        #endregion GetComponentNoMethod


        #region SplitLabelName

        /// <summary>
        /// ラベルを";"で区切る
        /// </summary>
        /// <param name="labelNames">";"で区切るラベル</param>
        /// <returns>マルチカラムラベルを";"で区切る</returns>
        public static string[] SplitLabelName(string labelNames)
        {
            if (labelNames == null)
            {
                // A null input gives an empty array rather than an exception.
                return new string[0];
            }
            // Splitting on ';' drops empty segments before trimming. "a; b;;c " gives "a", "b",
            // "c", but a whitespace-only segment, as in "a; ;b", survives the split and trims to
            // an empty string. Names joined with SEPARATOR_LABEL ("; ") split back into the same
            // names.
            return labelNames.Split(new char[]
                {
                    DELIMITER_SEMICOLON
                }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).ToArray();
        }

        #endregion

        #region SQLを取得する(SQL通信制御系)

        /// <summary>
        /// SQLCommandからParameters情報含めたデバッグ用のSQL文を取得
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static string MakeSQLDebugLog(SQLiteCommand cmd)
        {
            // With more than 100 parameters the entries are separated by tabs; otherwise each
            // entry goes on its own line.
            string delimiter = cmd.Parameters.Count > 100 ? "\t" : "\r\n";
            // The layout is a line break, the command text, a parameter header line, then
            // "name:value" entries; for example, "@id:5" and "@name:abc" on separate lines. A null
            // parameter value prints as nothing after the colon, because string concatenation
            // treats null as empty.
            return
                "\r\n" +
                cmd.CommandText +
                (cmd.Parameters == null ? ""
                : "\r\n[パラメータ]\r\n" + string.Join(delimiter, cmd.Parameters.Cast<SQLiteParameter>().Select(p => p.ParameterName + ":" + p.Value).ToArray()));
        }

        #endregion

        /// <summary>
        /// 指定した件数ごとに区切る
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="chunksize"></param>
        /// <returns></returns>
        public static IEnumerable<IEnumerable<T>> ChunkList<T>(IEnumerable<T> source, int chunksize)
        {
            var pos = 0;
            // The iterator is lazy. Each round skips pos items from the start of source again, so
            // source is enumerated once per chunk plus once for the final Any check, and should
            // yield the same items each time. Each chunk is itself a deferred Skip/Take. For
            // example, five items with chunksize 2 give [1,2], [3,4] and [5], and Skip(6).Any()
            // then ends the loop.
            while (source.Skip(pos).Any())
            {
                yield return source.Skip(pos).Take(chunksize);
                pos += chunksize;
            }
        }

        /// <summary>
        /// Undo・Redo対象のテーブル名を取得する
        /// </summary>
        /// <param name="componentType"></param>
        /// <param name="isUndo"></param>
        /// <returns></returns>
        public static string GetUndoRedoTableName(ComponentType componentType, bool isUndo)
        {
            // Five component types map to their undo table when isUndo is true and to their redo
            // table otherwise. Any other value throws ArgumentOutOfRangeException with the
            // parameter name.
            switch (componentType)
            {
                case ComponentType.CAMPAIGN:
                    return isUndo ? CAMPAIGNENTITIESUNDO : CAMPAIGNENTITIESREDO;
                case ComponentType.AD_GROUP:
                    return isUndo ? ADGROUPENTITIESUNDO : ADGROUPENTITIESREDO;
                case ComponentType.AD:
                    return isUndo ? ADGROUPADENTITIESUNDO : ADGROUPADENTITIESREDO;
                case ComponentType.KEYWORD:
                    return isUndo ? ADGROUPCRITERIONENTITIESUNDO :
                                    ADGROUPCRITERIONENTITIESREDO;
                case ComponentType.LABEL:
                    return isUndo ? LABELENTITIESUNDO : LABELENTITIESREDO;
            }
            throw new ArgumentOutOfRangeException(nameof(componentType));

        }

        /// <summary>
        /// エンティティIDのカラム名を取得する
        /// </summary>
        /// <param name="componentType"></param>
        /// <returns></returns>
        public static string GetEntityIdColumnName(ComponentType componentType)
        {
            // Returns the id column for the same five component types as GetUndoRedoTableName;
            // KEYWORD maps to "criterionId". Any other value throws ArgumentOutOfRangeException.
            switch (componentType)
            {
                case ComponentType.CAMPAIGN:
                    return CAMPAIGNID;
                case ComponentType.AD_GROUP:
                    return ADGROUPID;
                case ComponentType.AD:
                    return ADID;
                case ComponentType.KEYWORD:
                    return CRITERIONID;
                case ComponentType.LABEL:
                    return LABELID;
            }
            throw new ArgumentOutOfRangeException(nameof(componentType));
        }
        /// <summary>
        /// コンポーネント群コードからコンポーネントタイプを取得する
        /// </summary>
        /// <param name="componentSetNo"></param>
        /// <returns></returns>
        public static ComponentType GetConponentType(ComponentSetNo componentSetNo)
        {
            // Four set numbers map to the component types of the same name. There is no LABEL case
            // here, so any other value throws ArgumentOutOfRangeException.
            switch (componentSetNo)
            {
                case ComponentSetNo.CAMPAIGN:
                    return ComponentType.CAMPAIGN;
                case ComponentSetNo.AD_GROUP:
                    return ComponentType.AD_GROUP;
                case ComponentSetNo.AD:
                    return ComponentType.AD;
                case ComponentSetNo.KEYWORD:
                    return ComponentType.KEYWORD;
            }
            throw new ArgumentOutOfRangeException(nameof(componentSetNo));
        }

    }
}
