/*
 * Defines validation message codes as string constants. A code whose message takes no argument is
 * a bare identifier such as 'V00202'. A code whose message takes arguments appends
 * G_API_ERR_DELIMITER and one composite-format placeholder per argument, so G_ERR_MSG_CD_210
 * becomes 'V00210|{0}|{1}' and G_ERR_MSG_CD_317_2 becomes 'V00317|{0}|{1}|{2}'. Every
 * concatenation joins only constants, so the compiler folds each into a single literal. Because
 * these are public const, their values are copied into every assembly compiled against them, and
 * those assemblies must be rebuilt after a value changes.
 */
namespace CampaignEditor.DBAccess.Validation.Common
{
    public static class ValidationCode
    {
        /// <summary>
        /// These are composite-format placeholders. If 'V00203|{0}' were passed to string.Format
        /// with the argument 50, the result would be 'V00203|50'. A code containing {1} needs at
        /// least two arguments, or string.Format throws FormatException.
        /// </summary>
        public const string G_API_ERR_MSG_CHAR1 = "{0}";
        public const string G_API_ERR_MSG_CHAR2 = "{1}";
        public const string G_API_ERR_MSG_CHAR3 = "{2}";
        /// <summary>
        /// The pipe joins the identifier to its placeholders, so splitting 'V00210|{0}|{1}' on it
        /// gives three parts: 'V00210', '{0}' and '{1}'. Changing this value changes every composed
        /// constant below.
        /// </summary>
        public const string G_API_ERR_DELIMITER = "|";
        // location (202):キャンペーン.新規/複製:キャンペーン名
        public const string G_ERR_MSG_CD_202 = "V00202";
        // campaign (203):キャンペーン.広告グループ上限値（警告）:広告グループ上限値（{0}）を超過しています。
        public const string G_ERR_MSG_CD_203 = "V00203" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        // location (204):キャンペーン.新規/複製:予算名
        public const string G_ERR_MSG_CD_204 = "V00204";
        // budget (207):キャンペーン.予算額の入力:予算額が有効値範囲外です。
        public const string G_ERR_MSG_CD_207 = "V00207" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        /// <summary>
        /// Bare 'V00327' with no placeholder, declared among the 2xx codes rather than in numeric
        /// order.
        /// </summary>
        public const string G_ERR_MSG_CD_327 = "V00327";
        // targetType (210):キャンペーン.全ターゲットの入力:ターゲットタイプ'{0}'が追加されました。
        public const string G_ERR_MSG_CD_210 = "V00210" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1 + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR2;
        // adScheduleTarget (211):キャンペーン.スケジュールの入力:開始時刻、終了時刻が不正です。
        public const string G_ERR_MSG_CD_211 = "V00211";
        // nullValueOtherInfo (213):キャンペーン.その他の入力:機種以外の情報が未入力です。
        public const string G_ERR_MSG_CD_213 = "V00213";
        // invalidPhoneInfo (214):エラーメッセージ:入力した電話番号が正しくありません。
        public const string G_ERR_MSG_CD_214 = "V00214";
        // invalidReviewStatusInfo (215):キャンペーン.クリック時に審査:審査ステータスが不正です。
        public const string G_ERR_MSG_CD_215 = "V00215" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        // invalidDomaIdInfo (216):'＠primary_region_id'が不正です。
        public const string G_ERR_MSG_CD_216 = "V00216" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        // invalidCampaignConnBudget (217):キャンペーン.予算名:刊行情報（予算）の必須項目が設定されていません。
        public const string G_ERR_MSG_CD_217 = "V00217";
        // invalidCampaignConnTarget (218):キャンペーン.ターゲットの選択:刊行情報（ターゲット）の必須項目が設定されていません。
        public const string G_ERR_MSG_CD_218 = "V00218";
        // invalidUnapprovalInfo (219):入力：入力値が不正です。
        public const string G_ERR_MSG_CD_219 = "V00219";
        // overBlockedTarget (222):キャンペーン.ターゲット対象地域禁止:キャンペーン内に存在する全てのターゲット対象地域が禁止されています。
        public const string G_ERR_MSG_CD_222 = "V00222";
        // important_overBlockedTarget_campaign (223):キャンペーン.ターゲット対象地域禁止:キャンペーンに対してターゲット対象地域禁止が設定さたため、更新に失敗しました。
        public const string G_ERR_MSG_CD_223 = "V00223";
        // important_overBlockedTarget_adGroup (224):キャンペーン.ターゲット対象地域禁止:広告グループに対してターゲット対象地域禁止が設定されたため、更新に失敗しました。
        public const string G_ERR_MSG_CD_224 = "V00224";
        // nullValueDestUrl (225):キャンペーン.その他の入力:推奨URLが未入力です。
        public const string G_ERR_MSG_CD_225 = "V00225";
        // nullValueLandingPage1 (226_1):キャンペーン.その他の入力:検出URLかURLが未入力です。
        public const string G_ERR_MSG_CD_226_1 = "V00226_1";
        // nullValueLandingPage2 (226_2):キャンペーン.その他の入力:PC向けの最終ページURLが未入力です。
        public const string G_ERR_MSG_CD_226_2 = "V00226_2";
        // nullValueLandingPage3 (226_3):キャンペーン.その他の入力:広告掲載上のPC向けの最終ページURLが未入力です。
        public const string G_ERR_MSG_CD_226_3 = "V00226_3";
        // nullValueTmpLandingPage1or2 (226_4):キャンペーン.その他の入力:UA分岐追跡URLもしくはiPhone向けの最終ページURLを入力してください。
        public const string G_ERR_MSG_CD_226_4 = "V00226_4";
        // invalidFFBudgetType (226_5):テンポラリの広告グループのキャンペーンの予算の同期をとれません。
        public const string G_ERR_MSG_CD_226_5 = "V00226_5" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        // invalidSocailFlag (233):キャンペーン.自動提案する情報に「正式名称」の提案を希望しない場合:選択できない設定状態で保存しようとしました。
        public const string G_ERR_MSG_CD_233 = "V00233";
        // accountLink_Campaign (234):キャンペーン：{0}で「広告主連携」が設定できるアカウントのステータスが【連携中】ではなくなっているので、保存できません。
        public const string G_ERR_MSG_CD_234 = "V00234" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        // invalidFeedErrorAssociationCampaign (400):キャンペーン.フィード関連付け:フィードオーナーによる審査、もしくは商標ポリシーによる却下のエラーがあります。
        public const string G_ERR_MSG_CD_400 = "V00400";
        // invalidFeedErrorAssociation500Campaign (401):キャンペーン.フィード関連付け:現在、出稿することが出来ない状態の為、予約できません。
        public const string G_ERR_MSG_CD_401 = "210102";
        // adHomeRegion (461):「ターゲットが未入力です。
        public const string G_ERR_MSG_CD_461 = "V00461";
        // RestrictedBudget (1230):予算変更により、「配信中（推奨上限値超）」に該当している場合のエラーメッセージ
        public const string G_ERR_MSG_CD_1230 = "V01230" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        // V01233 一定期間の平均日予算の入力
        public const string G_ERR_MSG_CD_1233 = "V01233" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        /// <summary>
        /// Both 1246 variants share the number and differ only by the _1 or _2 suffix. Each takes
        /// one placeholder, giving 'V01246_1|{0}' and 'V01246_2|{0}'.
        /// </summary>
        public const string G_ERR_MSG_CD_1246_1 = "V01246_1" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_1246_2 = "V01246_2" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        /// <summary>
        /// No delimiter follows, so the constant is exactly 'V01247'.
        /// </summary>
        public const string G_ERR_MSG_CD_1247 = "V01247";

        // キャンペーン.追跡エラーエラーファイルダウンロード（1件以上：エラー有り）
        public const string G_ERR_MSG_CD_301 = "V00301";
        // キャンペーン.追跡エラーエラーファイルダウンロード（配信開始いずれかのキャンペーンの配信開始日当日・翌日から2週間前）
        public const string G_ERR_MSG_CD_305 = "V00305";
        // キャンペーン.追跡エラーエラーファイルダウンロード（配信中のキャンペーンに0件）
        public const string G_ERR_MSG_CD_306 = "V00306";

        // キャンペーン.追跡エラーエラーファイルダウンロード（期間が異常（キャンペーン選択時）
        public const string G_ERR_MSG_CD_317_2 = "V00317" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1 + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR2 + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR3;

        /// <summary>
        /// Bare 'V00232', declared after the 3xx codes and outside numeric order; it carries no
        /// placeholder.
        /// </summary>
        public const string G_ERR_MSG_CD_232 = "V00232";

        #region Dynamic Ads

        /// <summary>
        /// The Dynamic Ads codes begin here and run to the end of the class. Codes 468 to 478 are
        /// all bare, and further down the declaration order does not follow the numbers.
        /// </summary>
        public const string G_ERR_MSG_CD_468 = "V00468";
        /// <summary>
        /// パターンの入力内容にエラーがあるときのエラーメッセージ
        /// </summary>
        public const string G_ERR_MSG_CD_469 = "V00469";
        public const string G_ERR_MSG_CD_470 = "V00470";
        public const string G_ERR_MSG_CD_471 = "V00471";
        public const string G_ERR_MSG_CD_472 = "V00472";
        public const string G_ERR_MSG_CD_473 = "V00473";
        public const string G_ERR_MSG_CD_474 = "V00474";
        public const string G_ERR_MSG_CD_475 = "V00475";
        public const string G_ERR_MSG_CD_476 = "V00476";
        public const string G_ERR_MSG_CD_477 = "V00477";
        public const string G_ERR_MSG_CD_478 = "V00478";

        /// <summary>
        /// Among codes 479 to 501, one placeholder is appended only to 481, 482, 484, 486, 487,
        /// 488, 490 and 493; the rest are bare identifiers.
        /// </summary>
        public const string G_ERR_MSG_CD_479 = "V00479";
        public const string G_ERR_MSG_CD_480 = "V00480";
        /// <summary>
        /// Evaluates to 'V00481|{0}', so formatting it needs one argument.
        /// </summary>
        public const string G_ERR_MSG_CD_481 = "V00481" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_482 = "V00482" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_483 = "V00483";
        public const string G_ERR_MSG_CD_484 = "V00484" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_485 = "V00485";
        public const string G_ERR_MSG_CD_486 = "V00486" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_487 = "V00487" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_488 = "V00488" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_489 = "V00489";
        public const string G_ERR_MSG_CD_490 = "V00490" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_491 = "V00491";
        public const string G_ERR_MSG_CD_492 = "V00492";
        public const string G_ERR_MSG_CD_493 = "V00493" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_494 = "V00494";
        public const string G_ERR_MSG_CD_495 = "V00495";
        public const string G_ERR_MSG_CD_496 = "V00496";
        public const string G_ERR_MSG_CD_497 = "V00497";
        public const string G_ERR_MSG_CD_498 = "V00498";
        public const string G_ERR_MSG_CD_499 = "V00499";
        public const string G_ERR_MSG_CD_500 = "V00500";
        public const string G_ERR_MSG_CD_501 = "V00501";

        /// <summary>
        /// Of codes 502 to 516, only 504 and 505 take an argument, such as 'V00504|{0}'.
        /// </summary>
        public const string G_ERR_MSG_CD_502 = "V00502";
        public const string G_ERR_MSG_CD_503 = "V00503";
        public const string G_ERR_MSG_CD_504 = "V00504" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_505 = "V00505" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_506 = "V00506";
        public const string G_ERR_MSG_CD_507 = "V00507";
        public const string G_ERR_MSG_CD_508 = "V00508";
        public const string G_ERR_MSG_CD_509 = "V00509";
        public const string G_ERR_MSG_CD_510 = "V00510";
        public const string G_ERR_MSG_CD_511 = "V00511";
        public const string G_ERR_MSG_CD_512 = "V00512";
        public const string G_ERR_MSG_CD_513 = "V00513";
        public const string G_ERR_MSG_CD_514 = "V00514";
        public const string G_ERR_MSG_CD_515 = "V00515";
        public const string G_ERR_MSG_CD_516 = "V00516";

        /// <summary>
        /// Among 517 to 520 and 530 to 534, only 531 and 532 each add one placeholder.
        /// </summary>
        public const string G_ERR_MSG_CD_517 = "V00517";
        public const string G_ERR_MSG_CD_518 = "V00518";
        public const string G_ERR_MSG_CD_519 = "V00519";
        public const string G_ERR_MSG_CD_520 = "V00520";
        public const string G_ERR_MSG_CD_530 = "V00530";
        public const string G_ERR_MSG_CD_531 = "V00531" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_532 = "V00532" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_533 = "V00533";
        public const string G_ERR_MSG_CD_534 = "V00534";
        /// <summary>
        /// Codes 521 to 529 are all bare, and they are declared after 530 to 534.
        /// </summary>
        public const string G_ERR_MSG_CD_521 = "V00521";
        public const string G_ERR_MSG_CD_522 = "V00522";
        public const string G_ERR_MSG_CD_523 = "V00523";
        public const string G_ERR_MSG_CD_524 = "V00524";
        public const string G_ERR_MSG_CD_525 = "V00525";
        public const string G_ERR_MSG_CD_526 = "V00526";
        public const string G_ERR_MSG_CD_527 = "V00527";
        public const string G_ERR_MSG_CD_528 = "V00528";
        public const string G_ERR_MSG_CD_529 = "V00529";
        /// <summary>
        /// Evaluates to 'V00538|{0}'; 539 and 540 that follow are bare.
        /// </summary>
        public const string G_ERR_MSG_CD_538 = "V00538" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        public const string G_ERR_MSG_CD_539 = "V00539";
        public const string G_ERR_MSG_CD_540 = "V00540";
        /// <summary>
        /// Codes 542 and 543 each take two arguments, for example 'V00542|{0}|{1}', so they need
        /// string.Format with at least two values.
        /// </summary>
        public const string G_ERR_MSG_CD_542 = "V00542" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1 + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR2;
        public const string G_ERR_MSG_CD_543 = "V00543" + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1 + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR2;
        /// <summary>
        /// Codes 544 to 546 are bare identifiers.
        /// </summary>
        public const string G_ERR_MSG_CD_544 = "V00544";
        public const string G_ERR_MSG_CD_545 = "V00545";
        public const string G_ERR_MSG_CD_546 = "V00546";

        /// <summary>
        /// Codes 535 to 537 each span two source lines but still fold into one constant, such as
        /// 'V00535|{0}'. They are declared last even though their numbers are below 538.
        /// </summary>
        public const string G_ERR_MSG_CD_535 = "V00535"
            + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;

        public const string G_ERR_MSG_CD_536 = "V00536"
            + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;

        public const string G_ERR_MSG_CD_537 = "V00537"
            + G_API_ERR_DELIMITER + G_API_ERR_MSG_CHAR1;
        #endregion
    }
}
