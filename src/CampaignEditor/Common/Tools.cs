/*
 * Gathers static helpers used across the editor: XML serialization and tag lookup, string checks
 * for longs and yyyyMMdd dates, bit flags on a long through a lookup table, list chunking and
 * removal from sorted ID lists, a control's vertical offset summed up its parent chain, and
 * translation of API error codes into ResultCode values. The error translation runs in layers:
 * LanlaDor converts the raw code, then a per-service map and a common map may replace the result.
 * The tables and maps are only read after type initialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Task;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.Common
{
    /// <summary>
    /// All members are static; the class holds no instance state.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// XMLシリアライズ処理
        /// </summary>
        /// <param name="classData"></param>
        /// <param name="byteArray"></param>
        public static void WriteXmlSerializeData(object classData, out byte[] byteArray)
        {
            // The serializer is built from the object's runtime type, not the declared object
            // type, so a derived class serializes with its own members; a null classData throws
            // NullReferenceException here.
            var ser = new XmlSerializer(classData.GetType());

            using (var mStream = new MemoryStream())
            {
                ser.Serialize(mStream, classData);
                // ToArray copies the whole stream contents regardless of position, so the bytes
                // are the complete XML document.
                byteArray = mStream.ToArray();
                mStream.Close();
            }
        }

        /// <summary>
        /// XmlDocumentから指定したタグのInnerXmlを取得する(先頭のインスタンスのみ)
        /// </summary>
        /// <param name="xml">XML情報</param>
        /// <param name="tagName">タグ名</param>
        /// <returns>指定したタグのInnerXmlが返却される。見つからない場合はEmpty</returns>        
        public static string GetInnerXml(XmlDocument xml, string tagName)
        {
            // GetElementsByTagName searches the whole document in document order, so when a tag
            // repeats only the first match counts.
            var nodeList = xml.GetElementsByTagName(tagName);
            if (nodeList.Count == 0)
            {
                // A missing tag and a tag with empty content both give an empty string, so callers
                // can't tell them apart.
                return string.Empty;
            }

            return nodeList.Item(0).InnerXml;
        }

        /// <summary>
        /// XmlDocumentから指定したタグのInnerXmlを取得して、enum用に先頭文字を変換した文字列を取得する
        /// </summary>
        /// <param name="xml">XML情報</param>
        /// <param name="tagName">タグ名</param>
        /// <returns>指定したタグのInnerXmlが返却される。見つからない場合はEmpty</returns>        
        public static string GetEnumInnerXml(XmlDocument xml, string tagName)
        {
            // Each space becomes a comma, so a space-separated value like "A B" turns into "A,B",
            // the comma-separated form Enum.Parse accepts for combined flag names.
            return GetInnerXml(xml, tagName).Replace(' ', ',');
        }

        /// <summary>
        /// Longに変換できるかチェック
        /// </summary>
        /// <param name="chkValue">チェック対象の文字列</param>
        /// <returns>変換できるかどうか</returns>
        public static bool CanLongParse(string chkValue)
        {
            long parseValue;
            // Uses the current culture's number rules; null, empty text or values beyond the long
            // range return false.
            return long.TryParse(chkValue, out parseValue);
        }

        /// <summary>
        /// DateTimeがParse可能なyyyyMMdd形式に変換する
        /// </summary>
        /// <param name="dt"></param>
        /// <returns>yyyyMMdd形式（パース失敗時はstring.Empty）</returns>
        internal static string GetDateNoSlash(string dt)
        {
            DateTime outDt;
            // DateTime.TryParse follows the current culture, so which inputs succeed and how day
            // and month are read depends on machine settings; the output keeps only the date part.
            if (DateTime.TryParse(dt, out outDt))
            {
                return outDt.ToString("yyyyMMdd");
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// DateTime型への変換
        /// </summary>
        /// <param name="dtNoSlash">yyyyMMdd形式</param>
        /// <param name="dt">変換後DateTime（NULLのとき入力不正）</param>
        /// <returns>変換成功かどうか</returns>
        public static bool CanDateTimeParse(string dtNoSlash, out DateTime dt)
        {
            // A null provider means the current culture; surrounding whitespace is allowed, but
            // the eight digits must match yyyyMMdd exactly. On failure TryParseExact leaves dt as
            // default(DateTime).
            if (!DateTime.TryParseExact(dtNoSlash, "yyyyMMdd", null, System.Globalization.DateTimeStyles.AllowLeadingWhite | System.Globalization.DateTimeStyles.AllowTrailingWhite,out dt))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ビットフラグの設置
        /// </summary>
        /// <param name="val">対象値（参照渡し）</param>
        /// <param name="bitIdx">ビットインデックス</param>
        /// <param name="flg">ON / OFF</param>
        public static void SetBitFlg(ref long val, int bitIdx, bool flg)
        {
            // BitCache[i] equals 1L << i for i from 0 to 62 (entry 31, 0x80000000, stays positive
            // as a long), so bitIdx must be in 0 to 62. The sign bit has no entry, and any other
            // index throws IndexOutOfRangeException.
            var bitCache = BitCache[bitIdx];
            // With val = 5 (binary 101), setting bit 1 gives 7 and clearing bit 0 gives 4; other
            // bits are untouched.
            val = flg ? val | bitCache : val & ~bitCache;  // ON / OFF 設定処理
        }

        /// <summary>
        /// ビットフラグの確認
        /// </summary>
        /// <param name="val">対象値</param>
        /// <param name="bitIdx">ビットインデックス</param>
        /// <returns>ビットフラグ状態</returns>
        public static bool GetBitFlg(long val,int bitIdx)
        {
            var bitCache = BitCache[bitIdx];
            // For val = 5, bit 2 reads true and bit 1 reads false.
            return (val & bitCache) != 0;
        }

        /// <summary>
        /// ビットフラグ用キャッシュ
        /// </summary>
        private static readonly long[] BitCache = 
            {   0x00000001,0x00000002,0x00000004,0x00000008,
                0x00000010,0x00000020,0x00000040,0x00000080,
                0x00000100,0x00000200,0x00000400,0x00000800,
                0x00001000,0x00002000,0x00004000,0x00008000,
                0x00010000,0x00020000,0x00040000,0x00080000,
                0x00100000,0x00200000,0x00400000,0x00800000,
                0x01000000,0x02000000,0x04000000,0x08000000,
                0x10000000,0x20000000,0x40000000,0x80000000,

                0x0000000100000000, 0x0000000200000000, 0x0000000400000000, 0x0000000800000000,
                0x0000001000000000, 0x0000002000000000, 0x0000004000000000, 0x0000008000000000,
                0x0000010000000000, 0x0000020000000000, 0x0000040000000000, 0x0000080000000000,
                0x0000100000000000, 0x0000200000000000, 0x0000400000000000, 0x0000800000000000,
                0x0001000000000000, 0x0002000000000000, 0x0004000000000000, 0x0008000000000000,
                0x0010000000000000, 0x0020000000000000, 0x0040000000000000, 0x0080000000000000,
                0x0100000000000000, 0x0200000000000000, 0x0400000000000000, 0x0800000000000000,
                0x1000000000000000, 0x2000000000000000, 0x4000000000000000,
            };

        /// <summary>
        /// Splits source lazily into consecutive pieces of chunksize items; five items a to e with
        /// chunksize 2 yield {a,b}, {c,d}, {e}.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> ChunkList<T>(IEnumerable<T> source, int chunksize)
        {
            var pos = 0;

            // Each pass re-enumerates source from the start through Skip, so a source that is not
            // a list is walked many times and must give the same sequence each time. chunksize
            // must be positive, because pos only advances by it and would otherwise never reach
            // the end.
            while (source.Skip(pos).Any())
            {
                // Each yielded chunk is itself a deferred query, so its items are read only when
                // the caller enumerates it, from source as it is at that moment.
                yield return source.Skip(pos).Take(chunksize);

                pos += chunksize;
            }
        }

        /// <summary>
        /// リストのあらかじめソートされた配列同士で、要素を削除する時、負荷を改善した高速処理
        /// </summary>
        /// <param name="allList">元配列</param>
        /// <param name="removeList">削除する配列</param>
        public static void FastListRemove(IList<long> allList, IList<long> removeList)
        {
            // 削除する物を通過させた新しい配列を作る
            var newKeywordIdList = new List<long>();
            // removeKeywordStartIdx points at the next removeList entry waiting to be matched; the
            // single pass assumes both lists are sorted the same way.
            int removeKeywordStartIdx = 0;
            
            for (int i = 0; i < allList.Count; i++)
            {
                // 削除に該当するものが見つからなかったら、元々の配列に後から残ったものはそのまま追加する
                if (removeKeywordStartIdx >= removeList.Count)
                {
                    newKeywordIdList.Add(allList[i]);
                    continue;
                }

                // Only the current removeList entry is compared, and while it is absent from
                // allList the index never moves, so later entries go unmatched in this pass.
                // Example: allList [1,2,3,4,5] with removeList [2,4] gives [1,3,5]; removeList
                // [0,2] keeps everything here and leaves 2 to the fallback below. Each match
                // consumes one entry, so allList [2,2] with removeList [2] keeps one 2.
                if (allList[i] == removeList[removeKeywordStartIdx])
                {
                    // 同じだったら削除する事（なにもしない）
                    removeKeywordStartIdx++;
                }
                else
                {
                    // 違ったら残す
                    newKeywordIdList.Add(allList[i]);
                }
            }
            // 全件の配列を、新しく作った配列で置き換える
            allList.Clear();
            // Clearing and refilling changes the caller's list in place rather than replacing it.
            foreach (var id in newKeywordIdList)
            {
                allList.Add(id);
            }
            // 最後まで確認しても、削除に該当するものが見つからなかった場合は、見つからなかった物全てを削除にかける
            if (removeKeywordStartIdx < removeList.Count)
            {
                // Entries still unmatched, from the stuck index onward, go through Remove, which
                // drops only the first equal item and ignores values not present; for removeList
                // [0,2] this removes 2 and skips 0.
                for (int i = removeKeywordStartIdx; i < removeList.Count; i++)
                {
                    allList.Remove(removeList[i]);
                }
            }
        }

        /// <summary>
        /// コントロールエリアの高さを取得する
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static int GetCtrlHeight(Control ctrl,int rowHeight)
        {
            // Adds up Location.Y plus Margin.Top of the control and every ancestor, then the
            // window caption height and rowHeight. Example: a control at Y 10 with top margin 3
            // inside a parent at Y 40 with margin 0 and no further parent gives 53, plus caption
            // height and rowHeight.
            var height = 0;

            GetCtrlHeight(ctrl, ref height);

            // CaptionHeight is the system's standard window title bar height.
            height += SystemInformation.CaptionHeight;
            height += rowHeight;

            return height;
        }

        /// <summary>
        /// コントロールエリアの高さを取得する(ベースメソッド)
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="height">加算された高さ</param>
        private static void GetCtrlHeight(Control ctrl, ref int height)
        {
            // For a control with no parent, its own Location.Y and top margin are still counted.
            height = height + (ctrl.Location.Y + ctrl.Margin.Top);
                       
            if (ctrl.Parent != null)
            {
                // The recursion ends at the first control whose Parent is null.
                GetCtrlHeight(ctrl.Parent, ref height);
            }
        }

        /// <summary>
        /// lynksのエラーコードを内部のエラーコードに変換します
        /// </summary>
        /// <param name="code"></param>
        /// <returns>CampaignEditorのエラーコード</returns>
        public static ResultCode ConvertErrorCodeToResultCode(string code)
        {
            // Translating the raw code string is left entirely to LanlaDor.ConvertErrorCode; this
            // overload applies no service or common overrides.
            return LynksAPI.LanlaDor.ConvertErrorCode(code);
        }
        /// <summary>
        /// The Campaign, AdGroup and AdGroupAd groups, the Campaign and AdGroup retry variants,
        /// CampaignTarget and AdGroupBidMultiplier map InvalidFieldValue, MissingRequiredField and
        /// NotFoundAccountId. The criterion services map ExistsSameAdGroupInCampaign in place of
        /// MissingRequiredField. The retargeting, feed, label, webpage and shared services map only
        /// InvalidFieldValue.
        /// </summary>
        public static ResultCode ConvertErrorCodeToResultCode(CampaignEditor.Multithread.Task.Service service, string code)
        {
            // Resolution order: ApiError is kept as is, then a match in the service's own map
            // applies, then the common map, and otherwise the converted code is returned. Example:
            // InvalidFieldValue under Service.AdGroup becomes AdGroupInvalidFieldValue;
            // InternalErrorBeforeRequest under Service.Campaign has no service entry and becomes
            // InternalError; MissingRequiredField under Service.RetargetingList is in neither map
            // and comes back unchanged.
            ResultCode resultCode = ConvertErrorCodeToResultCode(code);

            //汎用エラーで、エラーを上書きし無いものは属する機能のエラー-200 とする

            // (レーンAPIエラー) (ServerErrorも含めて) の場合、上書きしません
            if (resultCode == ResultCode.ApiError)
            {
                // ApiError returns before any lookup, so no map entry can replace it.
                return resultCode;
            }

            // Both ContainsKey checks are needed: a service without an entry in serviceErrorMap,
            // or a code its map doesn't list, falls through to the common map. ServerError and
            // UnexpectedError map to themselves there, so they come back unchanged.
            if (serviceErrorMap.ContainsKey(service) && serviceErrorMap[service].ContainsKey(resultCode))
            {
                // 該当の機能でエラーコードが定義されている場合
                return serviceErrorMap[service][resultCode];
            }
            else if (commonErrorMap.ContainsKey(resultCode))
            {
                // 共通エラーで上書きする必要がある場合
                return commonErrorMap[resultCode];
            }
            else
            {
                // 共通エラーで上書きする必要がない場合
                return resultCode;
            }
        }

        public static string GetErrorCode(FaultException ex)
        {
            // Reading the code out of the fault is done entirely by LanlaDor.GetErrorCode; the
            // resulting string is the type the ConvertErrorCodeToResultCode overloads accept.
            return LynksAPI.LanlaDor.GetErrorCode(ex);
        }

        public static string GetErrorMessage(FaultException ex)
        {
            // Extracting the message is likewise left to LanlaDor.GetErrorMessage.
            return LynksAPI.LanlaDor.GetErrorMessage(ex);
        }

        /// <summary>
        /// 共通エラーコードマップ
        /// </summary>
        private static readonly Dictionary<ResultCode, ResultCode> commonErrorMap = new Dictionary<ResultCode, ResultCode>
        {
            //内部エラー
            { ResultCode.InternalErrorBeforeRequest, ResultCode.InternalError},
            { ResultCode.InternalErrorAfterResponse, ResultCode.InternalError},
            { ResultCode.ResponseParseErrorStep2, ResultCode.InternalError},
            
            //サーバエラー
            { ResultCode.ServerError, ResultCode.ServerError},

            //予期せぬエラー
            { ResultCode.UnexpectedError, ResultCode.UnexpectedError},
        };

        /// <summary>
        /// 機能別エラーマップ
        /// </summary>
        private static readonly Dictionary<Service, Dictionary<ResultCode, ResultCode>> serviceErrorMap = new Dictionary<Service, Dictionary<ResultCode, ResultCode>>()
        { 
            //CampaignResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.Campaign, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.CampaignInvalidFieldValue },
                    { ResultCode.MissingRequiredField, ResultCode.CampaignMissingRequiredField },
                    { ResultCode.NotFoundAccountId, ResultCode.CampaignNotFoundAccountId },
                }
            } ,
            { 
                CampaignEditor.Multithread.Task.Service.Campaign_Retry, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.CampaignInvalidFieldValue },
                    { ResultCode.MissingRequiredField, ResultCode.CampaignMissingRequiredField },
                    { ResultCode.NotFoundAccountId, ResultCode.CampaignNotFoundAccountId },
                }
            },
            { 
                CampaignEditor.Multithread.Task.Service.CampaignTarget, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.CampaignInvalidFieldValue },
                    { ResultCode.MissingRequiredField, ResultCode.CampaignMissingRequiredField },
                    { ResultCode.NotFoundAccountId, ResultCode.CampaignNotFoundAccountId },
                }
            },

            //AdGroupResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AdGroup, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupInvalidFieldValue },
                    { ResultCode.MissingRequiredField, ResultCode.AdGroupMissingRequiredField },
                    { ResultCode.NotFoundAccountId, ResultCode.AdGroupNotFoundAccountId},
                }
            },
            { 
                CampaignEditor.Multithread.Task.Service.AdGroup_Retry, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupInvalidFieldValue },
                    { ResultCode.MissingRequiredField, ResultCode.AdGroupMissingRequiredField },
                    { ResultCode.NotFoundAccountId, ResultCode.AdGroupNotFoundAccountId},
                }
            },

            //AdGroupAdResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AdGroupAd, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupAdInvalidFieldValue },
                    { ResultCode.MissingRequiredField, ResultCode.AdGroupAdMissingRequiredField },
                    { ResultCode.NotFoundAccountId, ResultCode.AdGroupAdNotFoundAccountId},
                }
            },
            { 
                CampaignEditor.Multithread.Task.Service.AdGroupBidMultiplier, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupAdInvalidFieldValue },
                    { ResultCode.MissingRequiredField, ResultCode.AdGroupAdMissingRequiredField },
                    { ResultCode.NotFoundAccountId, ResultCode.AdGroupAdNotFoundAccountId},
                }
            },

            //AdGroupCriterionResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.BiddableAdGroupCriterion, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.BiddableAdGroupCriterionInvalidFieldValue },
                    { ResultCode.ExistsSameAdGroupInCampaign, ResultCode.BiddableAdGroupCriterionExistsSameAdGroup },
                    { ResultCode.NotFoundAccountId, ResultCode.BiddableAdGroupCriterionNotFoundAccountId},
                }
            },
            { 
                CampaignEditor.Multithread.Task.Service.BiddableAdGroupCriterion_Retry, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.BiddableAdGroupCriterionInvalidFieldValue },
                    { ResultCode.ExistsSameAdGroupInCampaign, ResultCode.BiddableAdGroupCriterionExistsSameAdGroup },
                    { ResultCode.NotFoundAccountId, ResultCode.BiddableAdGroupCriterionNotFoundAccountId},
                }
            },
            //CampaignCriterionResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.CampaignCriterion, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.CampaignCriterionInvalidFieldValue },
                    { ResultCode.ExistsSameAdGroupInCampaign, ResultCode.CampaignCriterionExistsSameAdGroup },
                    { ResultCode.NotFoundAccountId, ResultCode.CampaignCriterionNotFoundAccountId},
                }
            },

            //AdGroupCriterionResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.NegativeAdGroupCriterion, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.NegativeAdGroupCriterionInvalidFieldValue },
                    { ResultCode.ExistsSameAdGroupInCampaign, ResultCode.NegativeAdGroupCriterionExistsSameAdGroup },
                    { ResultCode.NotFoundAccountId, ResultCode.NegativeAdGroupCriterionNotFoundAccountId},
                }
            },           

            //RetargetingListResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.RetargetingList, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.RetargetingListInvalidFieldValue },
                }
            },

            //FeedFolderResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.FeedFolder, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.FeedFolderInvalidFieldValue },
                }
            },

            //FeedFolderPageFeedResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.FeedFolderPageFeed, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.FeedFolderPageFeedInvalidFieldValue },
                }
            },

            //AccountSharedResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AccountShared, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AccountSharedInvalidFieldValue },
                }
            },

            //SharedCriterionResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.SharedCriterion, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.SharedCriterionInvalidFieldValue },
                }
            },

            //AdGroupWebpageResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AdGroupWebpage, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupWebpageInvalidFieldValue },
                }
            },

            //CampaignWebpageResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.CampaignWebpage, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.CampaignWebpageInvalidFieldValue },
                }
            },

            //CampaignLabelResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.CampaignLabel, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.CampaignLabelInvalidFieldValue },
                }
            },

            //AdGroupLabelResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AdGroupLabel, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupLabelInvalidFieldValue },
                }
            },

            //AdGroupAdLabelResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AdGroupAdLabel, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupAdLabelInvalidFieldValue },
                }
            },

            //AdGroupCriterionLabelResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AdGroupCriterionLabel, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupCriterionLabelInvalidFieldValue },
                }
            },
            //LabelResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.Label, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.LabelInvalidFieldValue },
                }
            },

            //CampaignFeedResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.CampaignFeed, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.CampaignFeedInvalidFieldValue },
                }
            },

            //AdGroupFeedResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.AdGroupFeed, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.AdGroupFeedInvalidFieldValue },
                }
            },

            //FeedItemAdCustomizerResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.FeedItemAdCustomizer, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.FeedItemAdCustomizerInvalidFieldValue },
                }
            },

            //FeedItemQuickLinkResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.FeedItemQuickLink, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.FeedItemQuickLinkInvalidFieldValue },
                }
            },

            //FeedItemCallExtensionResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.FeedItemCallExtension, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.FeedItemCallExtensionInvalidFieldValue },
                }
            },

            //FeedItemCalloutResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.FeedItemCallout, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.FeedItemCalloutInvalidFieldValue },
                }
            },

            //FeedItemStructuredSnippetResponseMessageのエラー
            { 
                CampaignEditor.Multithread.Task.Service.FeedItemStructuredSnippet, new Dictionary<ResultCode, ResultCode>
                {
                    { ResultCode.InvalidFieldValue, ResultCode.FeedItemStructuredSnippetInvalidFieldValue },
                }
            },
        };
    }
}
