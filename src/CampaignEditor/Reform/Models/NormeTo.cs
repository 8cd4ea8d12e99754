/*
 * Implements the editor-facing ICampaignEditor and IEditorState members on top of a CoreLogic
 * instance, which Initialize creates and registers and most members then reach through a
 * service-locator lookup. Initialize must therefore run before the other calls, and OnStartup then
 * starts notification checking. Entity types are turned into grid components through two lookup
 * tables, and per-entity tab heights are kept as application settings. WinForms dialogs collect
 * page feeds, labels and colors. Schedule text such as "Monday(10:00-12:00)" is parsed into day
 * and time tuples, using code-master lookups cached on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Data;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Function;
using CampaignEditor.DBAccess.Validation.Common;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Mediator;
using CampaignEditor.Resources;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.SSForm.Create;
using CampaignEditor.UI;
using CampaignEditor.UI.Common;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Unity;
using Unity.Lifetime;
using Dapper;
using DorvaNor.Notifications;
using DorvaNor.Notifications.Messages;
using DayOfWeek = CampaignEditor.Code.SponsoredSearch.DayOfWeek;

namespace CampaignEditor.Reform.Models
{
    public class NormeTo : ICampaignEditor, IEditorState
    {
        /// <summary>
        /// Resolved by type on every access rather than stored; Initialize registers the instance
        /// this lookup is expected to find.
        /// </summary>
        private CoreLogic CoreLogic => ServiceLocator.Current.GetInstance<CoreLogic>();

        /// <summary>
        /// Read from the active tree node itself (takeParent false), so CoreLogic must report an
        /// active node.
        /// </summary>
        public long CurrentAccountId {
            get {
                return GetActiveTree(false).AccountID;
            }
        }

        public long AccountId => CurrentAccountId;

        /// <summary>
        /// Turns CoreLogic's out-parameter call into a return value, passing takeParent through
        /// unchanged.
        /// </summary>
        private SimpleComponentDTO GetActiveTree(bool takeParent)
        {
            SimpleComponentDTO aa = null;
            @CoreLogic.GetActiveTree(out aa, takeParent);
            return aa;
        }

        public BulkEditModelGroup BulkEdit { get => BulkEditModelGroup.Instance; }

        /// <summary>
        /// Kept for TryGetHalfWidthColorCode, which invokes it directly as a SQLiteFunction outside
        /// any query.
        /// </summary>
        private ConvertColorCodeFunction _convertColorCodeFunction = new ConvertColorCodeFunction();

        public void Initialize()
        {
            // The code master is set up first, because GetSingleDayOfTheWeekAndStartAndEnd later
            // reads display values from it.
            DBConnectForCodeMasterDataAccess.Initialize();
            // The CoreLogic name is the executable's file name without its extension and with dots
            // replaced, e.g. a path ending in Campaign.Editor.exe gives "Campaign_Editor".
            var coreLogic = new CoreLogic(Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location).Replace('.', '_'));
            ContainerManager.Current.RegisterInstance<CoreLogic>(coreLogic);

            // Raises only the worker-thread minimum to at least MinThreadsCount and keeps the
            // completion-port minimum: a current minimum of 8 becomes 24, while 32 stays 32.
            ThreadPool.GetMinThreads(out var threads, out var portThreads);
            ThreadPool.SetMinThreads(Math.Max(threads, MinThreadsCount), portThreads);
            ViewManager.Init();
            // Fire-and-forget: the returned array is discarded. Reading these static members and
            // types on a pool thread only makes their classes and assemblies load there rather
            // than on first use elsewhere.
            Task.Run(() =>
            {
                var _ = CampaignEditor.Models.Messages.SponsoredSearch.Message.Content_Label_BidMultiplier;
                _ = EntityPropertyNames.SponsoredSearch_AccountShared_AccountId;
                return new[] {
                typeof(EntityWriter),
                typeof(CampaignEditor.Data.Conditions.Condition),
                typeof(Jobs.IJob),
                typeof(Yahoo.TypeExtensions),
                typeof(CommandDefinition),
                typeof(ObservableObject),
                typeof(RelayCommand),
                typeof(System.Windows.UIElement),
                typeof(Microsoft.Windows.Themes.ScrollChrome),
            };
            });
            // Only plain-text popups are shown; other formats are dropped. Invoke runs the modal
            // dialog on the main form's UI thread and blocks the notifying thread until the dialog
            // closes. Tools.IsEnglish picks the English or Japanese text.
            ServiceLocator.Current.GetInstance<INotificationService>().SubscribeNewPopupMessage(m =>
            {
                switch (m.MessageFormat) {
                    case NotificationMessageFormat.PlainText:
                        Editor.MainForm.Invoke(new Action(() =>
                        {
                            SimpleNotificationDialog.ShowDialog(Editor.MainForm, Tools.IsEnglish ? m.MessageEn : m.MessageJa, Tools.IsEnglish ? m.TitleEn : m.TitleJa);
                        }));
                        break;
                    default:
                        break;
                }
            });
        }

        public void Run()
        {
            CoreLogic.ApplicationRun();
        }

        public void OnStartup()
        {
            // Runs on a pool thread, so starting the notification service and its periodic check
            // (argument 30) does not hold up startup.
            Task.Run(() =>
            {
                var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
                notificationService.Start();
                notificationService.StartIntervalCheck(30);
            });
        }

        public string Caption => CoreLogic.CAPTION;

        public object DBAccess => CoreLogic.dbAccess;

        public bool ShowEntryView(EntityType type, object option = null)
        {
            // WPF が読み込めない所では WinForms の登録画面 (SS07_x) を開かせる
            if (!UIConstants.WpfLoads) return false;
            // Returning true tells the caller that the WPF entry view was opened, so it must not
            // open the WinForms one as well.
            ViewManager.Instance.ShowEntryView(type, Editor.MainForm, option);
            return true;
        }

        /// <summary>
        /// GetByte2 strips control sequences before measuring; GetByte3 measures the text exactly
        /// as given.
        /// </summary>
        public int GetByte2(string source) => ErrorCheck.ByteLength2(Tools.RemoveControlSequence(source));
        public int GetByte3(string source) => ErrorCheck.ByteLength3(source);

        public long GetCampaignIdSelectedByMain() => Editor.CurrentCampaignId;
        public long GetAdGroupIdSelectedByMain() => Editor.CurrentAdGroupId;

        public Dictionary<long, string> GetPageFeedIds(string nowValue)
        {
            // A null current value reaches the dialog as empty. Cancelling returns null, so
            // callers must tell a cancel apart from an empty selection.
            using (var f = new frmSetPageFeedAssociation(nowValue ?? string.Empty))
            {
                if (f.ShowDialog() != DialogResult.OK) return null;

                return f.SelectedPageFeeds;
            }
        }

        public void SwitchComponent(EntityType entityType, string condition)
        {
            // For example, SharedQuickLink maps to FEEDITEM_QUICKLINK, which the transition table
            // then redirects to FEEDITEM_RELATION_QUICKLINK, so switching to a shared item opens
            // its relation grid. Campaign has no transition entry and stays Campaign.
            ComponentType component = ComponentMapping[entityType.CodeValue];
            if (TrasitionComponentMapping.ContainsKey(component))
            {
                component = TrasitionComponentMapping[component];
            }
            CoreLogic.SwitchComponent(component, condition);
        }

        public void PasteGrid(EntityType entityType, IEnumerable<long> rowIds, string columnName, object value)
        {
            // Unlike SwitchComponent, no transition is applied here, so a shared entity targets
            // its own component. The row IDs are copied into a list, and a null value stays null
            // rather than becoming an empty string.
            var e = new BulkEditValueChangedEventArgs
            {
                SelectedRowId = rowIds.ToList(),
                PropertyName = columnName,
                PropertyValue = value?.ToString(),
                Component = ComponentMapping[entityType.CodeValue],
            };
            CoreLogic.SetUpdateBottomPanelValue(e);
        }

        public GroupedEntity<TEntity> CallUpdateDisplayValue<TEntity>(EntityType entity, long accountId, List<long> rowIds, bool isParent = false) where TEntity : IEntity
        {
            // Dispatches to the bulk-edit logic stored under the entity's code value, passing the
            // account, row IDs and parent flag through unchanged.
            return BulkEditModelGroup.Instance.Logics[entity.CodeValue].CallUpdateDisplayValue<TEntity>(accountId, rowIds, isParent);
        }

        public ICampaignEditorEvents Events { get; } = CampaignEditorEvents.Instance;

        /// <summary>
        /// Keyed by EntityType.CodeValue; a new entity type needs an entry here or SwitchComponent
        /// and PasteGrid will throw for it. The values are the stored component numbers of 002's
        /// ComponentType: ad-option entities (FeedItem*) are the relation grids, Shared* the items.
        /// </summary>
        private Dictionary<EntityTypeCode, ComponentType> ComponentMapping { get; } = new Dictionary<EntityTypeCode, ComponentType>
        {
            { EntityTypeCollection.Instance.Campaign.CodeValue, ComponentType.Campaign},
            { EntityTypeCollection.Instance.AdGroup.CodeValue, ComponentType.AdGroup},
            { EntityTypeCollection.Instance.AdGroupAd.CodeValue, ComponentType.AdGroupAd},
            { EntityTypeCollection.Instance.AdGroupCriterion.CodeValue, ComponentType.AdGroupCriterion},
            { EntityTypeCollection.Instance.CampaignCriterion.CodeValue, ComponentType.CampaignCriterion},
            { EntityTypeCollection.Instance.CampaignSharedSet.CodeValue, ComponentType.CAMPAIGN_SHARED_SET},
            { EntityTypeCollection.Instance.GeoTarget.CodeValue, ComponentType.CAMPAIGN_TARGET_LOCATION},
            { EntityTypeCollection.Instance.DayOfTheWeekTimeZone.CodeValue, ComponentType.CAMPAIGN_TARGET_SCHDULE},
            { EntityTypeCollection.Instance.RetargetingList.CodeValue, ComponentType.RETARGETING_LIST},
            { EntityTypeCollection.Instance.RetargetingListAssociations.CodeValue, ComponentType.RETARGETING_RELATION},
            { EntityTypeCollection.Instance.PageFeedTarget.CodeValue, ComponentType.PAGE_FEED_RELATION},
            //Components
            { EntityTypeCollection.Instance.FeedItemQuickLink.CodeValue, ComponentType.FEEDITEM_RELATION_QUICKLINK},
            { EntityTypeCollection.Instance.FeedItemPhoneNumber.CodeValue, ComponentType.FEEDITEM_RELATION_PHONE},
            { EntityTypeCollection.Instance.FeedItemCallout.CodeValue, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT},
            { EntityTypeCollection.Instance.FeedItemStructuredSnippet.CodeValue, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET},
            //Shared
            { EntityTypeCollection.Instance.SharedQuickLink.CodeValue, ComponentType.FEEDITEM_QUICKLINK},
            { EntityTypeCollection.Instance.SharedPhoneNumber.CodeValue, ComponentType.FEEDITEM_PHONE},
            { EntityTypeCollection.Instance.SharedCallout.CodeValue, ComponentType.FEEDITEM_CALLOUTTEXT},
            { EntityTypeCollection.Instance.SharedStructuredSnippet.CodeValue, ComponentType.FEEDITEM_STRUCTURED_SNIPPET},
            { EntityTypeCollection.Instance.SharedPageFeed.CodeValue, ComponentType.PAGE_FEED},
            { EntityTypeCollection.Instance.AccountShared.CodeValue, ComponentType.ACCOUNT_SHARED },
            { EntityTypeCollection.Instance.SharedCriterion.CodeValue, ComponentType.SHARED_CRITERION },
            { EntityTypeCollection.Instance.BiddingStrategy.CodeValue, ComponentType.BIDDING_STRATEGY },
            //Shared Folder
            { EntityTypeCollection.Instance.FeedFolder.CodeValue, ComponentType.FEED_FOLDER },
            //Shared Label
            { EntityTypeCollection.Instance.SharedLabel.CodeValue, ComponentType.LABEL },
        };

        /// <summary>
        /// Components Mapping
        /// </summary>
        private Dictionary<ComponentType, ComponentType> TrasitionComponentMapping { get; } = new Dictionary<ComponentType, ComponentType>
        {
            //Shared
            { ComponentType.FEEDITEM_QUICKLINK, ComponentType.FEEDITEM_RELATION_QUICKLINK},
            { ComponentType.FEEDITEM_PHONE, ComponentType.FEEDITEM_RELATION_PHONE},
            { ComponentType.FEEDITEM_CALLOUTTEXT, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT},
            { ComponentType.FEEDITEM_STRUCTURED_SNIPPET, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET},
        };

        private const int MinThreadsCount = 24;


        private DBConnectForApplicationSetting _dbConnectForApplication;
        /// <summary>
        /// Created on first use and then reused by the get, update and remove setting methods.
        /// </summary>
        private DBConnectForApplicationSetting dbConnectForApplication => _dbConnectForApplication ?? (_dbConnectForApplication = new DBConnectForApplicationSetting());

        /// <summary>
        /// Prefix of every tab-height setting key. The full key adds the entity type's string form,
        /// so RemoveSettingInformation can clear them all by this prefix.
        /// </summary>
        const string SETTINGTAB_HEIGHT = "SettingTabHeight";
        /// <summary>
        /// Returns an entry for every entity type. A stored "120.5" yields 120.5, while a missing
        /// or unparsable value becomes -1.
        /// </summary>
        public Dictionary<EntityType, double> GetSettingInformation() =>
            EntityTypeCollection.Instance.ToDictionary(
                entity => entity,
                entity => double.TryParse(dbConnectForApplication.GetSettingInformation($"{SETTINGTAB_HEIGHT}{entity}"), out var v) ? v : -1
            );

        public bool TryGetHalfWidthColorCode(string colorCode, out string halfWidthColorCode)
        {
            halfWidthColorCode = string.Empty;

            // Null, empty or malformed input returns false, with the out value left empty.
            if (string.IsNullOrEmpty(colorCode)) return false;
            // Accepts a half- or full-width '#' followed by exactly 3 or 6 hex digits in either
            // width and either case, e.g. "＃ＦＦ０" or "#a1b2c3". Anything else, such as "#12345", is
            // rejected before conversion.
            if (!Regex.IsMatch(colorCode, @"^[#＃]([a-fａ-ｆA-FＡ-Ｆ0-9０-９]{6}|[a-fａ-ｆA-FＡ-Ｆ0-9０-９]{3})$")) return false;

            // The conversion is left to the SQL function object; if that yields null, the out
            // value is null but the method still returns true.
            halfWidthColorCode = ((SQLiteFunction)_convertColorCodeFunction).Invoke(new object[] { colorCode })?.ToString();
            return true;
        }

        public void UpdateSettingInformation(Dictionary<EntityType, double> dic)
        {
            foreach (var item in dic)
            {
                // Each height is stored as text through ToString, under the same key format that
                // GetSettingInformation reads back.
                dbConnectForApplication.UpdateSettingInformation(item.Value.ToString(), $"{SETTINGTAB_HEIGHT}{item.Key}");
            }
        }

        public void RemoveSettingInformation()
        {
            // Passes only the prefix, so every tab-height entry goes, whichever entity types have
            // one.
            dbConnectForApplication.DeleteSettingInformationForwardMatch(SETTINGTAB_HEIGHT);
        }

        public Dictionary<string, string> GetGeographicLocation()
        {
            DBConnectForGeographicLocationDataAccess o = new DBConnectForGeographicLocationDataAccess();

            // Builds a new data-access object on each call and maps each row's code to its full
            // name. ToDictionary throws ArgumentException if two rows share a code.
            return ((DataTable)o.GetGeographicLocationDataTable()).Select().ToDictionary(x => x["code"].ToString(), x => x["fullName"].ToString());
        }

        private IList<string> _minutes;
        public Tuple<DayOfWeek, string, string> GetSingleDayOfTheWeekAndStartAndEnd(string val)
        {
            // Caches the four minute display values from the code master on the first call. A
            // minute is later valid only if it matches one of these.
            if (_minutes == null)
            {
                _minutes = new List<string>();
                for (int i = 0; i < 4; i++)
                {
                    _minutes.Add(DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CampaignTargetService.MinuteOfHour", i.ToString()));
                }
            }

            string strDayOfWeek = "";
            string strStartTime = "";
            string strEndTime = "";
            string ss = val;

            // Parentheses and brackets are removed first, e.g. "Monday(10:00-12:00)" becomes
            // "Monday10:00-12:00".
            ss = ss.Replace("(", "");
            ss = ss.Replace(")", "");
            ss = ss.Replace("[", "");
            ss = ss.Replace("]", "");

            int v;
            // Day names are checked from Monday to Sunday and only the first one found is removed,
            // giving 0 for Monday through 6 for Sunday. Text with none of these English names
            // yields null.
            if (ss.IndexOf("Monday") != -1)
            {
                ss = ss.Replace("Monday", "");
                v = 0;
            }
            else if (ss.IndexOf("Tuesday") != -1)
            {
                ss = ss.Replace("Tuesday", "");
                v = 1;
            }
            else if (ss.IndexOf("Wednesday") != -1)
            {
                ss = ss.Replace("Wednesday", "");
                v = 2;
            }
            else if (ss.IndexOf("Thursday") != -1)
            {
                ss = ss.Replace("Thursday", "");
                v = 3;
            }
            else if (ss.IndexOf("Friday") != -1)
            {
                ss = ss.Replace("Friday", "");
                v = 4;
            }
            else if (ss.IndexOf("Saturday") != -1)
            {
                ss = ss.Replace("Saturday", "");
                v = 5;
            }
            else if (ss.IndexOf("Sunday") != -1)
            {
                ss = ss.Replace("Sunday", "");
                v = 6;
            }
            else return null;

            // The index becomes a display string, which must also be a key of the display-text
            // dictionary built below, or the entry is rejected.
            strDayOfWeek = CoreLogic.GetDayOfWeek(v);

            // A time must be exactly one hour and minute pair split by a colon: "10:00" passes,
            // while "10" and "10:00:00" fail.
            bool IsTimeFormat(string checkValue)
            {
                bool isOk = false;

                if (!string.IsNullOrEmpty(checkValue))
                {
                    string[] time = checkValue.Split(':');
                    if (time.Length == 2)
                    {
                        if (IsValidHourFormat(time[0]) && IsValidMinuteFormat(time[1]))
                        {
                            isOk = true;
                        }
                    }
                }
                return isOk;
            }

            bool IsValidHourFormat(string hour)
            {
                bool isOk = false;
                int hh;
                if (int.TryParse(hour, out hh))
                {
                    // Hours 0 through 24 inclusive are accepted, so an end time of 24:00 is
                    // allowed.
                    if (0 <= hh && hh <= 24)
                    {
                        isOk = true;
                    }
                }
                return isOk;
            }

            bool IsValidMinuteFormat(string min)
            {
                bool isOk = false;
                int mm;
                if (int.TryParse(min, out mm))
                {
                    foreach (string minute in _minutes)
                    {
                        // Compares the parsed number's string form, so leading zeros drop out:
                        // "00" becomes "0" before matching against the cached code-master values.
                        if (minute == mm.ToString())
                        {
                            isOk = true;
                            break;
                        }
                    }
                }
                return isOk;
            }

            if (_dayOfWeekDisplayTextDic == null)
            {
                // Built once, including disabled values, and maps each day's display text back to
                // its DayOfWeek code.
                _dayOfWeekDisplayTextDic = CodeMaster.GetValues(typeof(DayOfWeek), showDisableValue: true).Select(x => (DayOfWeek)x)
                                                    .ToDictionary(x => CodeMaster.GetDisplayText(x), x => x);
            }
            if (!_dayOfWeekDisplayTextDic.ContainsKey(strDayOfWeek)) return null;

            // Without a '-' there is only one part and the entry is rejected. Parts after the
            // second are ignored, so "10:00-12:00-14:00" yields 10:00 to 12:00.
            string[] Times = ss.Split('-');
            if (Times.Length == 1) return null;

            strStartTime = Times[0];
            if (!IsTimeFormat(strStartTime)) return null;

            strEndTime = Times[1];
            if (!IsTimeFormat(strEndTime)) return null;

            // Start and end come back as the original text, and their order is not checked.
            return Tuple.Create(_dayOfWeekDisplayTextDic[strDayOfWeek], strStartTime, strEndTime);
        }
        private Dictionary<string, DayOfWeek> _dayOfWeekDisplayTextDic;

        public IEnumerable<Tuple<DayOfWeek,string,string>> GetDayOfTheWeekAndStartAndEnd(string dayOfTheWeekText)
        {
            // Entries are split on ';' and invalid ones are skipped without notice. As an
            // iterator, the method runs lazily, so a null argument throws only when the result is
            // first enumerated.
            var tl = dayOfTheWeekText.Split(';');

            foreach (string ss in tl)
            {
                var v =GetSingleDayOfTheWeekAndStartAndEnd(ss);
                if (v != null) yield return v;
            }

        }

        public void DoRelationSearch(EntityType entityType, bool isCampaign)
        {
            CoreLogic.DoRelationSearch(entityType, isCampaign);
        }

        public void ChangeComponentAndSelectRow(EntityType entityType, long rowId)
        {
            CoreLogic.ChangeComponentAndSelectRow();
        }

        /// <summary>
        /// One dialog is kept for the object's lifetime, so when nowColor is empty or can't be
        /// parsed, the dialog opens with the last color chosen.
        /// </summary>
        readonly ColorDialog _cd = new ColorDialog { FullOpen = false };
        public bool UpdateColor(string nowColor, out string updatedColor)
        {
            if (!string.IsNullOrWhiteSpace(nowColor))
            {
                if (ColorCommon.TryGetDrawingColor(nowColor, out var color))
                {
                    _cd.Color = color;
                }
            }
            if (_cd.ShowDialog() == DialogResult.OK)
            {
                updatedColor = ColorCommon.ConvertDrawingToMediaColorString(_cd.Color).ToString();
                return true;
            }

            // On cancel the input comes back unchanged and the method returns false.
            updatedColor = nowColor;
            return false;
        }

        public bool UpdateLabel(string nowLabels, out string updatedLabels)
        {
            // As in GetPageFeedIds, null input is treated as empty. On OK the selected names are
            // joined with "; ", e.g. "A; B"; on cancel the result is null.
            using (var f = new frmSetLabelAssociation(nowLabels ?? string.Empty))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    updatedLabels = null;
                    return false;
                }

                updatedLabels = string.Join("; ", f.SelectedLabelNames);
                return true;
            }
        }
        /// <summary>
        /// Checked against the account of the current active tree node.
        /// </summary>
        public bool HasConversionTracker() => CoreLogic.HasConversionTracker(AccountId);
    }
}
