/*
 * Picks, by an approval-status code, whether the editable or the submitted review value of a
 * tracking URL and its custom parameters is passed on, and converts custom parameters between
 * objects and display strings. Callers use the shared instance from Utils. The dynamic overloads
 * read trackingUrl and parameters from a Lynks value, or from its urlReviewData.inReviewUrl or
 * disapprovalReviewUrl, and pack them into a UrlValueDto. Every parameter array goes through the
 * private CreateCustomParametersString, which drops blank keys and hands a key/value dictionary to
 * UrlCustomParametersUtility for formatting. CustomParametersTryParse goes the other way: it
 * builds a parameters object marked with isRemove from parsed input, so the generic types must
 * expose the lowercase members used here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CampaignEditor.DBAccess.Sync
{
    using CampaignEditor.DBAccess.Common;

    /// <summary>
    /// 申請状態に応じて編集値/申請値のURL値・カスタムパラメータを再構成する
    /// </summary>
    internal sealed class RepackUtility
    {
        /// <summary>
        /// Selects the source that GetUrlValue(dynamic, UrlValueTypes) reads: Normal, and any
        /// numeric value not declared here, take the plain path, and the other two read the
        /// matching nested review object.
        /// </summary>
        public enum UrlValueTypes
        {
            Normal = 0,
            InReview = 1,
            Disapproval = 2,
        }

        /// <summary>
        /// Created on the first read of Utils and reused on every later read.
        /// </summary>
        private static RepackUtility _singleton;
        /// <summary>
        /// singleton
        /// </summary>
        public static RepackUtility Utils
        {
            // The null-coalescing assignment creates the instance only while the field is still
            // null, so later reads return the same object.
            get { return _singleton ?? (_singleton = new RepackUtility()); }
        }

        /// <summary>
        /// The private constructor leaves Utils as the only way to get an instance.
        /// </summary>
        private RepackUtility()
        {
        }

        private const string DisapprovalReasonCodesSeparator = "|";

        /// <summary>
        /// file purpose:申込みのDoApproval()の内部でDB格納するdisapprovalReasonCodesの作成
        /// create date:20210824
        /// </summary>
        /// <param name="disapprovalReasonCodes">拒否時に作る拒否理由コード配列</param>
        public string CreateDisapprovalReasonCodesString(IEnumerable<string> disapprovalReasonCodes)
        {
            // A null or empty sequence yields null rather than an empty string, so "no codes"
            // stays distinct from a joined list.
            if (disapprovalReasonCodes == null || disapprovalReasonCodes.Count() == 0)
            {
                return null;
            }

            // Codes are joined in enumeration order, so { "A", "B" } becomes "A|B" and a single
            // code comes back unchanged.
            return string.Join(DisapprovalReasonCodesSeparator, disapprovalReasonCodes);
        }

        /// <summary>
        /// file purpose:URL値DTO型
        /// create date:20240123
        /// </summary>
        internal class UrlValueDto
        {
            #region プロパティ
            /// <summary>
            /// 計測URL
            /// </summary>
            public string TrackingUrl { get; set; }

            /// <summary>
            /// カスタムパラメータ
            /// </summary>
            public string CustomParameters { get; set; }
            #endregion
        }

        // ==============================================
        #region repack URL修正案まとめ取得

        /// <summary>
        /// file purpose:入稿時の編集と申請値合算処理用のURL値取得
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameter">引き当て用</typeparam>
        /// <param name="lynksValue">Lynks値オブジェクト</param>
        /// <param name="urlValueType">URL値取得タイプ</param>
        /// <returns>URL値</returns>
        public UrlValueDto GetUrlValue<TCustomParameter>(dynamic lynksValue, UrlValueTypes urlValueType)
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            // Dispatches only on urlValueType; Normal and any undeclared value fall to the else
            // branch, which reads trackingUrl and customParameters from lynksValue itself.
            UrlValueDto urlValue = null;
            if (urlValueType == UrlValueTypes.InReview)
            {
                // 審査編集時の申請値取得
                urlValue = GetUrlValueFromInReview<TCustomParameter>(lynksValue);
            }
            else if (urlValueType == UrlValueTypes.Disapproval)
            {
                // 拒否時の申請値取得
                urlValue = GetUrlValueFromDisapproval<TCustomParameter>(lynksValue);
            }
            else
            {
                // 申請値取得
                urlValue = GetUrlValue<TCustomParameter>(lynksValue);
            }

            // Each branch method creates its own UrlValueDto, so only the DTO's properties can be
            // null here, not the DTO itself.
            return urlValue;
        }

        /// <summary>
        /// file purpose:入稿時の申請値取得
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameter">引当て用</typeparam>
        /// <param name="lynksValue">Lynks値</param>
        /// <returns>URL値</returns>
        private UrlValueDto GetUrlValue<TCustomParameter>(dynamic lynksValue)
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            // 計測URL、カスタムパラメータ取得
            var urlValue = new UrlValueDto
            {
                TrackingUrl = lynksValue.trackingUrl,
            };

            // This is a dynamic member lookup, so lynksValue must have a customParameters member
            // even when its value is null; otherwise the runtime binder throws.
            var customParameters = lynksValue.customParameters;
            // The wrapper is checked before its parameters member is read, because member access
            // on a null dynamic value throws. A missing list leaves CustomParameters null.
            if (customParameters != null && customParameters.parameters != null)
            {
                // The dynamic argument moves overload resolution to run time, so parameters must
                // be a TCustomParameter array to bind to the array builder.
                urlValue.CustomParameters = Utils.CreateCustomParametersString<TCustomParameter>(customParameters.parameters);
            }

            // TrackingUrl is set even when there are no parameters, so a URL with a null
            // CustomParameters is a normal result.
            return urlValue;
        }

        /// <summary>
        /// file purpose:審査編集時の申請値取得
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameter">引き当て用</typeparam>
        /// <param name="lynksValue">Lynks値オブジェクト</param>
        /// <returns>URL値</returns>
        private UrlValueDto GetUrlValueFromInReview<TCustomParameter>(dynamic lynksValue)
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            // inReviewUrl
            dynamic inReviewUrl = lynksValue.urlReviewData.inReviewUrl;

            // 審査編集下書に対してレビュー対象のデータを構築する
            var urlValue = new UrlValueDto();
            // urlReviewData is read above without a null check, so it must be present. Only
            // inReviewUrl may be null, and then both properties of the returned DTO stay null.
            if (inReviewUrl != null)
            {
                // 計測URL、カスタムパラメータ取得
                urlValue.TrackingUrl = inReviewUrl.trackingUrl;

                // Here parameters sits directly on inReviewUrl, not under a customParameters
                // wrapper as on the plain path.
                if (inReviewUrl.parameters != null)
                {
                    urlValue.CustomParameters = CreateCustomParametersString<TCustomParameter>(inReviewUrl.parameters);
                }
            }

            return urlValue;
        }

        /// <summary>
        /// file purpose:拒否時の申請値取得
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameter">引き当て用</typeparam>
        /// <param name="lynksValue">Lynks値</param>
        /// <returns>URL値</returns>
        private UrlValueDto GetUrlValueFromDisapproval<TCustomParameter>(dynamic lynksValue)
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            // disapprovalReviewUrl
            dynamic disapprovalReviewUrl = lynksValue.urlReviewData.disapprovalReviewUrl;

            // 審査編集下書に対してレビュー対象のデータを構築する
            var urlValue = new UrlValueDto();
            // Works like the in-review reader but uses disapprovalReviewUrl; a null entry still
            // yields an empty DTO, not null.
            if (disapprovalReviewUrl != null)
            {
                // 計測URL、カスタムパラメータ取得
                urlValue.TrackingUrl = disapprovalReviewUrl.trackingUrl;

                // parameters is read directly from disapprovalReviewUrl, so that object needs the
                // member even when it holds null.
                if (disapprovalReviewUrl.parameters != null)
                {
                    urlValue.CustomParameters = CreateCustomParametersString<TCustomParameter>(disapprovalReviewUrl.parameters);
                }
            }

            return urlValue;
        }
        #endregion

        // ==============================================
        #region repack補正
        #region 編集値/申請値合算の修正プログラム
        /// <summary>
        /// file purpose:入稿時の編集と申請値合算処理
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameter">引き当て用</typeparam>
        /// <param name="lynksValue">Lynks値オブジェクト</param>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>URL値</returns>
        internal UrlValueDto GetRepackValueForEdit<TCustomParameter>(dynamic lynksValue, int approvalStatus)
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            // dto stays null for status 3 and for any status without a case, so callers must
            // handle null. For example, 64 reads the disapproval data, while 3 or 5 return null.
            UrlValueDto dto = null;
            switch (approvalStatus)
            {
                // Status 1 takes the editable values straight from lynksValue.
                case 1:
                    // 入稿状態: 下書き
                    // 編集値から実行。
                    dto = GetUrlValue<TCustomParameter>(lynksValue);
                    break;
                case 2:
                    // 入稿状態: 審査編集
                    // 審査編集の申請値
                    dto = GetUrlValueFromInReview<TCustomParameter>(lynksValue);
                    break;
                case 3:
                    // 入稿状態: 申請中
                    // 処理無し
                    break;
                // Status 4 uses the same in-review source as status 2, which matches
                // IsReviewForEdit in the string overloads.
                case 4:
                    // 入稿状態: 審査に戻す
                    // 審査編集の申請値
                    dto = GetUrlValueFromInReview<TCustomParameter>(lynksValue);
                    break;
                // Status 64 is the only code that reads disapprovalReviewUrl. The string-based
                // GetRepackValueForEdit overloads treat 64 as an editable-value case instead.
                case 64:
                    // 入稿状態: 拒否編集
                    // 拒否時の申請値
                    dto = GetUrlValueFromDisapproval<TCustomParameter>(lynksValue);
                    break;
            }

            return dto;
        }

        /// <summary>
        /// file purpose:申込み修正時の編集と申請値合算処理
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameter">引き当て用</typeparam>
        /// <param name="lynksValue">Lynks値オブジェクト</param>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>URL値</returns>
        internal UrlValueDto GetRepackValueForFix<TCustomParameter>(dynamic lynksValue, int approvalStatus)
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            // Only statuses 1 and 2 produce a DTO, and both take the editable values. Every other
            // status, including 4 and 64, returns null.
            UrlValueDto dto = null;
            switch (approvalStatus)
            {
                case 1:
                case 2:
                    // 入稿状態: 下書き, 入稿状態: 審査編集
                    // 編集値から実行。
                    dto = GetUrlValue<TCustomParameter>(lynksValue);
                    break;
            }

            return dto;
        }
        #endregion

        #region 編集値/申請値合算の修正プログラム
        /// <summary>
        /// file purpose:入稿時の編集と申請値合算処理
        /// create date:20240123
        /// </summary>
        /// <param name="editValue">編集値</param>
        /// <param name="reviewValue">申請値</param>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>URL値</returns>
        internal string GetRepackValueForEdit(string editValue, string reviewValue, int approvalStatus)
        {
            string urlValue;
            // reviewValue wins only for statuses 2 and 4. For example, ("e", "r", 4) gives "r",
            // while ("e", "r", 64) or ("e", "r", 1) gives "e".
            if (this.IsReviewForEdit(approvalStatus))
            {
                // 申請値
                urlValue = reviewValue;
            }
            else
            {
                // 編集値
                urlValue = editValue;
            }

            return urlValue;
        }

        /// <summary>
        /// file purpose:入稿時の編集と申請値合算処理
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameters">Param-String[]等の配列</typeparam>
        /// <typeparam name="TCustomParameter">引き当て用</typeparam>
        /// <param name="editValue">編集値</param>
        /// <param name="reviewValue">申請値</param>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>URL値</returns>
        internal string GetRepackValueForEdit<TCustomParameters, TCustomParameter>(TCustomParameters editValue, TCustomParameters reviewValue, int approvalStatus)
            where TCustomParameters : class
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            string urlValue;
            // Uses the same status rule as the plain string overload, but renders the chosen
            // object through the wrapper builder, so a null object or an empty parameter list
            // gives null.
            if (this.IsReviewForEdit(approvalStatus))
            {
                // 申請値
                urlValue = Utils.CreateCustomParametersString<TCustomParameters, TCustomParameter>(reviewValue);
            }
            else
            {
                // 編集値
                urlValue = Utils.CreateCustomParametersString<TCustomParameters, TCustomParameter>(editValue);
            }

            return urlValue;
        }

        /// <summary>
        /// file purpose:申込み修正時の編集と申請値合算処理
        /// create date:20240123
        /// </summary>
        /// <param name="editValue">編集値</param>
        /// <param name="reviewValue">申請値</param>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>URL値</returns>
        internal string GetRepackValueForFix(string editValue, string reviewValue, int approvalStatus)
        {
            string urlValue = null;
            // reviewValue is never read here. ("e", "r", 2) gives "e", and ("e", "r", 4) gives
            // null.
            if (this.IsEditForFix(approvalStatus))
            {
                // 編集値
                urlValue = editValue;
            }

            return urlValue;
        }

        /// <summary>
        /// file purpose:申込み修正時の編集と申請値合算処理
        /// create date:20240123
        /// </summary>
        /// <typeparam name="TCustomParameters">Param-String[]等の配列</typeparam>
        /// <typeparam name="TCustomParameter">引当て用</typeparam>
        /// <param name="editValue">編集値</param>
        /// <param name="reviewValue">申請値</param>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>URL値</returns>
        internal string GetRepackValueForFix<TCustomParameters, TCustomParameter>(TCustomParameters editValue, TCustomParameters reviewValue, int approvalStatus)
            where TCustomParameters : class
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            string urlValue = null;
            // Same status rule as above: only editValue is ever rendered, and other statuses
            // return null.
            if (this.IsEditForFix(approvalStatus))
            {
                // 編集値
                urlValue = Utils.CreateCustomParametersString<TCustomParameters, TCustomParameter>(editValue);
            }

            return urlValue;
        }

        /// <summary>
        /// file purpose:申請値受取の判定
        /// create date:20240123
        /// </summary>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>申請値を受けとるか</returns>
        private bool IsReviewForEdit(int approvalStatus)
        {
            var isReview = false;
            // Any integer other than 2 or 4, including unlisted codes, makes callers use the
            // editable value.
            if (approvalStatus == 2 // "入稿状態: 審査編集"
                || approvalStatus == 4) // "入稿状態: 審査に戻す"
            {
                isReview = true;
            }

            return isReview;
        }

        /// <summary>
        /// file purpose:編集値受取の判定
        /// create date:20240123
        /// </summary>
        /// <param name="approvalStatus">申請状態の対象</param>
        /// <returns>編集値を受けとるか</returns>
        private bool IsEditForFix(int approvalStatus)
        {
            var isEdit = false;
            // Any code other than 1 or 2 makes the GetRepackValueForFix overloads return null.
            if (approvalStatus == 1 // "入稿状態: 下書き"
                || approvalStatus == 2) // "入稿状態: 審査編集"
            {
                isEdit = true;
            }

            return isEdit;
        }

        /// <summary>
        /// カスタムパラメータストリング作成（配列Ver.）
        /// </summary>
        /// <param name="parameters">カスタムパラメータ</param>
        /// <returns>カスタムパラメータ表示文字列</returns>
        private string CreateCustomParametersString<TCustomParameter>(TCustomParameter[] parameters)
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            // A null or empty array returns null before any dictionary is built.
            if (parameters == null || parameters.Length == 0)
            {
                return null;
            }

            var displayDictionary = new Dictionary<string, string>();
            foreach (var parameter in parameters)
            {
                // Elements are read through dynamic binding, so TCustomParameter must expose key
                // and value members; the class constraint does not enforce this.
                dynamic p = parameter;
                // Entries whose key is null, empty or whitespace are skipped, so keys "a", " ",
                // "b" keep only "a" and "b".
                if (string.IsNullOrWhiteSpace(p.key))
                {
                    continue;
                }

                // Dictionary.Add throws ArgumentException when two entries share a key, so keys
                // must be unique among non-blank entries.
                displayDictionary.Add(p.key, p.value);
            }

            // If every key was blank the dictionary is empty, and null is returned, as for an
            // empty array.
            if (displayDictionary.Count == 0)
            {
                return null;
            }

            // Formatting the dictionary into the display string is left to
            // UrlCustomParametersUtility.
            var customParameter = UrlCustomParametersUtility.Utils.GetCustomParametersByDisplayStyle(displayDictionary);
            return customParameter;
        }

        /// <summary>
        /// カスタムパラメータストリング作成（リスト-配列Ver.）
        /// </summary>
        /// <param name="customParameters">カスタムパラメータ</param>
        /// <returns>カスタムパラメータ表示文字列</returns>
        internal string CreateCustomParametersString<TCustomParameters, TCustomParameter>(TCustomParameters customParameters)
            where TCustomParameters : class
            where TCustomParameter : class // Campaign.LandingPage.CustomParameters.Parameter等
        {
            dynamic dynamicParameters = customParameters;
            // The || chain short-circuits, so a null wrapper is rejected before parameters is
            // read, and a null array is rejected before Length is read.
            if (customParameters == null
                || dynamicParameters.parameters == null
                || dynamicParameters.parameters.Length == 0)
            {
                return null;
            }

            // The dynamic argument binds at run time to the array overload, so parameters must be
            // a TCustomParameter array.
            return this.CreateCustomParametersString<TCustomParameter>(dynamicParameters.parameters);
        }
        #endregion

        #region ファイルパラメータ解析処理
        /// <summary>
        /// ファイルパラメータ解析
        /// </summary>
        /// <typeparam name="TCustomParameters">Param-String[]等の配列</typeparam>
        /// <typeparam name="TCustomParameter">引当て用</typeparam>
        /// <typeparam name="TIsRemoveEnum">CustomParam.IsRemoveEnum</typeparam>
        /// <param name="row">URL値</param>
        /// <param name="colName">カラム名</param>
        /// <param name="result">urlパラメータDTOオブジェクト</param>
        /// <param name="isCreateRemoveData">削除データか否か</param>
        /// <returns>解析できたか</returns>
        internal bool CustomParametersTryParse<TCustomParameters, TCustomParameter, TIsRemoveEnum>(DataRow row, string colName, out TCustomParameters result, bool isCreateRemoveData = false)
            where TCustomParameters : class, new() // Campaign.LandingPage.CustomParameters等
            where TCustomParameter : class, new() // Campaign.LandingPage.CustomParameters.Parameter等
            where TIsRemoveEnum : struct // CustomParameters.IsRemoveEnum用
        {
            // A DBNull cell becomes an empty string, which the string overload rejects unless
            // isCreateRemoveData is true.
            return this.CustomParametersTryParse<TCustomParameters, TCustomParameter, TIsRemoveEnum>(row.IsNull(colName) ? string.Empty : row[colName].ToString(), out result, isCreateRemoveData);
        }

        /// <summary>
        /// ファイルパラメータ解析
        /// </summary>
        /// <typeparam name="TCustomParameters">Param-String[]等の配列</typeparam>
        /// <typeparam name="TCustomParameter">引当て用</typeparam>
        /// <typeparam name="TIsRemoveEnum">CustomParam.IsRemoveEnum</typeparam>
        /// <param name="s">URL値</param>
        /// <param name="result">ファイルパラメータ解析</param>
        /// <param name="isCreateRemoveData">削除データか否か</param>
        /// <returns>解析できたか</returns>
        internal bool CustomParametersTryParse<TCustomParameters, TCustomParameter, TIsRemoveEnum>(string s, out TCustomParameters result, bool isCreateRemoveData = false)
            where TCustomParameters : class, new() // Campaign.LandingPage.CustomParameters等
            where TCustomParameter : class, new() // Campaign.LandingPage.CustomParameters.Parameter等
            where TIsRemoveEnum : struct // CustomParameters.IsRemoveEnum用
        {
            // An out parameter must be set on every path, including the early false return, so
            // result starts as null.
            result = default(TCustomParameters);

            // null、lengthゼロ、空白のみの場合は検査しない。
            if (!isCreateRemoveData && string.IsNullOrWhiteSpace(s))
            {
                return false;
            }

            // Blank input reaches this point only when isCreateRemoveData is true. From here the
            // method returns true unless a member access or Enum.Parse throws.
            dynamic customParameter = new TCustomParameters();
            // Set before branching, so isRemoveSpecified is true whichever isRemove value follows.
            customParameter.isRemoveSpecified = true;

            var parameters = new Dictionary<string, string>();
            // The parser fills the dictionary by reference and returns an int. A positive return
            // keeps the parameters; zero or a negative value marks the object for removal.
            if ((0 < UrlCustomParametersUtility.Utils.GetCustomParametersByInputStyle(s, ref parameters)))
            {
                // Enum.Parse is case-sensitive here, so TIsRemoveEnum must declare members named
                // exactly FALSE and TRUE, or an ArgumentException is thrown.
                customParameter.isRemove = (TIsRemoveEnum)Enum.Parse(typeof(TIsRemoveEnum), "FALSE");

                List<TCustomParameter> customParameters = new List<TCustomParameter>();

                // Each dictionary entry becomes one TCustomParameter through dynamic assignment,
                // so that type needs settable key and value members.
                foreach (var item in parameters)
                {
                    dynamic p = new TCustomParameter();
                    p.key = item.Key;
                    p.value = item.Value;

                    customParameters.Add(p);
                }
                // parameters is assigned only on this branch. In the removal branch it keeps
                // whatever value the new TCustomParameters instance starts with.
                customParameter.parameters = customParameters.ToArray();
            }
            else
            {
                // If the parser returns no pairs, the object becomes a removal marker: isRemove
                // TRUE, with no parameters assigned here.
                customParameter.isRemove = (TIsRemoveEnum)Enum.Parse(typeof(TIsRemoveEnum), "TRUE");
            }

            // The as cast cannot yield null, because customParameter was created as a
            // TCustomParameters.
            result = customParameter as TCustomParameters;
            return true;
        }
        #endregion
        #endregion

        #region ExcelRequest用の配列文字列変換制御
        /// <summary>
        /// Joins with the one-character delimiter: {"a","b"} with ',' gives "a,b", an empty array
        /// gives an empty string, and a null array gives null.
        /// </summary>
        internal string ConvertArrayToString(string[] data, char delimiter)
        {
            if (data != null)
            {
                return string.Join(delimiter.ToString(), data);
            }

            return null;
        }
        #endregion
    }
}
