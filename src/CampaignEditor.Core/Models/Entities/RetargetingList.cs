/*
 * Holds one list record as 32 mapped properties plus two count strings, and lets generic entity
 * code read and write it by property name, by metadata key or by column. The mapped properties
 * appear in the same order in every by-name switch, in the three dictionary builders, in
 * GetDefault and in Clone. All of them are keyed through the RetargetingList metadata from
 * EntityInfo.SponsoredSearch. Values go out through GetPropertyValues, GetMyPropertyValues or
 * GetColumnValues, and come in as a name-to-value dictionary through SetPropertyValues, which
 * converts each raw value to its property's type. CampaignCount and AdGroupCount sit outside that
 * set: no switch, dictionary, default or clone touches them.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Entities
{
	/// <summary>
	/// 他社レコメンド
	///</summary>
	[Entity("SponsoredSearch", "RetargetingList")]
	public class RetargetingList : EntityBase, IEntity, IHasEntityId
	{
		/// <summary>
		/// CampaignCount
		/// </summary>
		public string CampaignCount { get; set; }

		/// <summary>
		/// AdGroupCount
		/// </summary>
		public string AdGroupCount { get; set; }

		/// <summary>
		/// PK (EntityIdと同じ)
		/// </summary>
		public long Pk
		{
			// Read-only alias of Id with no setter, so it changes only when Id is assigned; after
			// SetPropertyValue("Id", 10L), Pk returns 10.
			get { return Id; }
		}

		/// <summary>
		/// 他社レコメンドID
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// アカウントID
		/// </summary>
		public long AccountId { get; set; }

		/// <summary>
		/// 同意書締結日
		/// </summary>
		public string AgreeDate { get; set; }

		/// <summary>
		/// 審査状態
		/// </summary>
		public ReviewStatus? ReviewStatus { get; set; }

		/// <summary>
		/// 審査依頼日
		/// </summary>
		public string ReviewRequestDate { get; set; }

		/// <summary>
		/// 他社レコメンドイベントID
		/// </summary>
		public long CampaignId { get; set; }

		/// <summary>
		/// 他社レコメンド広告グループID
		/// </summary>
		public long AdGroupId { get; set; }

		/// <summary>
		/// 他社レコメンドID（YSS）
		/// </summary>
		public long TargetListId { get; set; }

		/// <summary>
		/// ターゲットリスト種別
		/// </summary>
		public TargetListType TargetListType { get; set; }

		/// <summary>
		/// 他社レコメンド名
		/// </summary>
		public string TargetListName { get; set; }

		/// <summary>
		/// 他社レコメンド説明
		/// </summary>
		public string TargetListDescription { get; set; }

		/// <summary>
		/// リーチ推定格納状況
		/// </summary>
		public ReachStorageStatus? ReachStorageStatus { get; set; }

		/// <summary>
		/// リーチ規模
		/// </summary>
		public long? ReachStorageSpan { get; set; }

		/// <summary>
		/// リーチ人数
		/// </summary>
		public long? Reach { get; set; }

		/// <summary>
		/// ルール合計数
		/// </summary>
		public int? RulesCombinations { get; set; }

		/// <summary>
		/// 他社レコメンドスニペット
		/// </summary>
		public string Snippet { get; set; }

		/// <summary>
		/// 全訪問者
		/// </summary>
		public int? IsAllVisitor { get; set; }

		/// <summary>
		/// 日時指定有無
		/// </summary>
		public IsDateSpecificRule? IsDateSpecific { get; set; }

		/// <summary>
		/// 開始日
		/// </summary>
		public DateTime? StartDate { get; set; }

		/// <summary>
		/// 終了日
		/// </summary>
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// setDlStartDate
		/// </summary>
		public string DlStartDate { get; set; }

		/// <summary>
		/// setDlEndDate
		/// </summary>
		public string DlEndDate { get; set; }

		/// <summary>
		/// たたき台(形状)
		/// </summary>
		public EntityShape? Shape { get; set; }

		/// <summary>
		/// 実データ(作業状態)
		/// </summary>
		public EntityStatus? Status { get; set; }

		/// <summary>
		/// 実データ(ビット)
		/// </summary>
		public ErrorBit? ErrorBit { get; set; }

		/// <summary>
		/// DL日時
		/// </summary>
		public string DlDate { get; set; }

		/// <summary>
		/// 反映日時
		/// </summary>
		public string ReflectedDate { get; set; }

		/// <summary>
		/// キャンペーン追跡ID
		/// </summary>
		public string CampaignTrackId { get; set; }

		/// <summary>
		/// 広告グループ追跡ID
		/// </summary>
		public string AdGroupTrackId { get; set; }

		/// <summary>
		/// ターゲットリスト追跡ID
		/// </summary>
		public long? TargetListTrackId { get; set; }

		/// <summary>
		/// ターゲットリスト所有者
		/// </summary>
		public TargetListOwner? Owner { get; set; }

		/// <summary>
		/// クローズ理由
		/// </summary>
		public ClosingReason? ClosingReason { get; set; }

		/// <summary>
		/// Entity identity comes from TargetListId, not from Id or Pk. Two instances with different
		/// Id values but the same TargetListId therefore report the same EntityId.
		/// </summary>
		public long EntityId { get { return TargetListId; } }
		/// <summary>
		/// Shared metadata object for this entity type. Every EntityType.X key in the dictionary
		/// builders below is read from it, so a property missing from the metadata fails to compile
		/// here rather than at run time.
		/// </summary>
		public RetargetingListEntityType EntityType { get { return EntityInfo.SponsoredSearch.RetargetingList; } }
		/// <summary>
		/// Explicit IEntity implementation that hands out the same metadata as the general
		/// EntityType. Callers holding a RetargetingList see the specific RetargetingListEntityType
		/// instead.
		/// </summary>
		EntityType IEntity.EntityType { get { return EntityType; } }

		/// <summary>
		/// Builds a fresh dictionary on every call, mapping each of the 32 property metadata
		/// entries to its current value. A nullable property holding no value is stored as null,
		/// and any other value is boxed as its underlying type, so Reach = 500 is stored as a boxed
		/// long 500.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			// The collection initializer calls Add for each entry, so two metadata entries that
			// compared equal would make this call throw ArgumentException. CampaignCount and
			// AdGroupCount are not included.
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id                      , Id                        },
				{ EntityType.AccountId               , AccountId                 },
				{ EntityType.AgreeDate               , AgreeDate                 },
				{ EntityType.ReviewStatus            , ReviewStatus              },
				{ EntityType.ReviewRequestDate       , ReviewRequestDate         },
				{ EntityType.CampaignId              , CampaignId                },
				{ EntityType.AdGroupId               , AdGroupId                 },
				{ EntityType.TargetListId            , TargetListId              },
				{ EntityType.TargetListType          , TargetListType            },
				{ EntityType.TargetListName          , TargetListName            },
				{ EntityType.TargetListDescription   , TargetListDescription     },
				{ EntityType.ReachStorageStatus      , ReachStorageStatus        },
				{ EntityType.ReachStorageSpan        , ReachStorageSpan          },
				{ EntityType.Reach                   , Reach                     },
				{ EntityType.RulesCombinations       , RulesCombinations         },
				{ EntityType.Snippet                 , Snippet                   },
				{ EntityType.IsAllVisitor            , IsAllVisitor              },
				{ EntityType.IsDateSpecific          , IsDateSpecific            },
				{ EntityType.StartDate               , StartDate                 },
				{ EntityType.EndDate                 , EndDate                   },
				{ EntityType.DlStartDate             , DlStartDate               },
				{ EntityType.DlEndDate               , DlEndDate                 },
				{ EntityType.Shape                   , Shape                     },
				{ EntityType.Status                  , Status                    },
				{ EntityType.ErrorBit                , ErrorBit                  },
				{ EntityType.DlDate                  , DlDate                    },
				{ EntityType.ReflectedDate           , ReflectedDate             },
				{ EntityType.CampaignTrackId         , CampaignTrackId           },
				{ EntityType.AdGroupTrackId          , AdGroupTrackId            },
				{ EntityType.TargetListTrackId       , TargetListTrackId         },
				{ EntityType.Owner                   , Owner                     },
				{ EntityType.ClosingReason           , ClosingReason             },
			};
		}

		/// <summary>
		/// Returns the same 32 keys and values as GetPropertyValues. A property added to one
		/// builder has to be added to this one too for the two results to stay equal.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id                      , Id                        },
				{ EntityType.AccountId               , AccountId                 },
				{ EntityType.AgreeDate               , AgreeDate                 },
				{ EntityType.ReviewStatus            , ReviewStatus              },
				{ EntityType.ReviewRequestDate       , ReviewRequestDate         },
				{ EntityType.CampaignId              , CampaignId                },
				{ EntityType.AdGroupId               , AdGroupId                 },
				{ EntityType.TargetListId            , TargetListId              },
				{ EntityType.TargetListType          , TargetListType            },
				{ EntityType.TargetListName          , TargetListName            },
				{ EntityType.TargetListDescription   , TargetListDescription     },
				{ EntityType.ReachStorageStatus      , ReachStorageStatus        },
				{ EntityType.ReachStorageSpan        , ReachStorageSpan          },
				{ EntityType.Reach                   , Reach                     },
				{ EntityType.RulesCombinations       , RulesCombinations         },
				{ EntityType.Snippet                 , Snippet                   },
				{ EntityType.IsAllVisitor            , IsAllVisitor              },
				{ EntityType.IsDateSpecific          , IsDateSpecific            },
				{ EntityType.StartDate               , StartDate                 },
				{ EntityType.EndDate                 , EndDate                   },
				{ EntityType.DlStartDate             , DlStartDate               },
				{ EntityType.DlEndDate               , DlEndDate                 },
				{ EntityType.Shape                   , Shape                     },
				{ EntityType.Status                  , Status                    },
				{ EntityType.ErrorBit                , ErrorBit                  },
				{ EntityType.DlDate                  , DlDate                    },
				{ EntityType.ReflectedDate           , ReflectedDate             },
				{ EntityType.CampaignTrackId         , CampaignTrackId           },
				{ EntityType.AdGroupTrackId          , AdGroupTrackId            },
				{ EntityType.TargetListTrackId       , TargetListTrackId         },
				{ EntityType.Owner                   , Owner                     },
				{ EntityType.ClosingReason           , ClosingReason             },
			};
		}

		/// <summary>
		/// Same values as GetPropertyValues but keyed by each metadata entry's Column object, so
		/// code that works with columns can read the entity without going through property names.
		/// </summary>
		public Dictionary<ColumnInfo, object> GetColumnValues()
		{
			// Each Column must be distinct across the 32 entries, because a duplicate key makes
			// the initializer's Add throw ArgumentException.
			return new Dictionary<ColumnInfo, object>
			{
				{ EntityType.Id.Column                      , Id                        },
				{ EntityType.AccountId.Column               , AccountId                 },
				{ EntityType.AgreeDate.Column               , AgreeDate                 },
				{ EntityType.ReviewStatus.Column            , ReviewStatus              },
				{ EntityType.ReviewRequestDate.Column       , ReviewRequestDate         },
				{ EntityType.CampaignId.Column              , CampaignId                },
				{ EntityType.AdGroupId.Column               , AdGroupId                 },
				{ EntityType.TargetListId.Column            , TargetListId              },
				{ EntityType.TargetListType.Column          , TargetListType            },
				{ EntityType.TargetListName.Column          , TargetListName            },
				{ EntityType.TargetListDescription.Column   , TargetListDescription     },
				{ EntityType.ReachStorageStatus.Column      , ReachStorageStatus        },
				{ EntityType.ReachStorageSpan.Column        , ReachStorageSpan          },
				{ EntityType.Reach.Column                   , Reach                     },
				{ EntityType.RulesCombinations.Column       , RulesCombinations         },
				{ EntityType.Snippet.Column                 , Snippet                   },
				{ EntityType.IsAllVisitor.Column            , IsAllVisitor              },
				{ EntityType.IsDateSpecific.Column          , IsDateSpecific            },
				{ EntityType.StartDate.Column               , StartDate                 },
				{ EntityType.EndDate.Column                 , EndDate                   },
				{ EntityType.DlStartDate.Column             , DlStartDate               },
				{ EntityType.DlEndDate.Column               , DlEndDate                 },
				{ EntityType.Shape.Column                   , Shape                     },
				{ EntityType.Status.Column                  , Status                    },
				{ EntityType.ErrorBit.Column                , ErrorBit                  },
				{ EntityType.DlDate.Column                  , DlDate                    },
				{ EntityType.ReflectedDate.Column           , ReflectedDate             },
				{ EntityType.CampaignTrackId.Column         , CampaignTrackId           },
				{ EntityType.AdGroupTrackId.Column          , AdGroupTrackId            },
				{ EntityType.TargetListTrackId.Column       , TargetListTrackId         },
				{ EntityType.Owner.Column                   , Owner                     },
				{ EntityType.ClosingReason.Column           , ClosingReason             },
			};
		}

		/// <summary>
		/// Applies every pair through SetPropertyValue in the dictionary's enumeration order.
		/// Nothing is rolled back: if the third pair has an unknown name or an unconvertible value,
		/// the first two stay assigned and the exception propagates.
		/// </summary>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			// A null dictionary throws NullReferenceException here before any property changes.
			foreach(var pair in values) SetPropertyValue(pair.Key, pair.Value);
		}

		/// <summary>
		/// Converts a raw value to the type of the named property and assigns it. Names are matched
		/// case-sensitively, so "id" falls through to the default branch and throws.
		/// </summary>
		public void SetPropertyValue(string propertyName, object value)
		{
			// Three conversion patterns are used: Convert.ChangeType for numbers, strings and
			// dates, and Enum.ToObject for enums. Nullable properties add a leading null check, so
			// a null clears them instead of reaching the converter.
			switch(propertyName)
			{
				// Non-nullable numeric properties have no null check, and Convert.ChangeType(null,
				// typeof(long)) throws InvalidCastException. A boxed int 7 and the string "7" both
				// become 7L, and a value beyond the long range throws OverflowException.
				case "Id"                      : Id                        = (long)Convert.ChangeType(value, typeof(long));                                                                      break;
				case "AccountId"               : AccountId                 = (long)Convert.ChangeType(value, typeof(long));                                                                      break;
				// String properties accept null, which Convert.ChangeType returns unchanged. Other
				// convertible values become text, so the int 42 is stored as "42".
				case "AgreeDate"               : AgreeDate                 = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				// Enum.ToObject accepts any integral value and does not check it against the
				// defined members, so 99 is stored as a ReviewStatus without error. A string value
				// makes it throw ArgumentException.
				case "ReviewStatus"            : ReviewStatus              = value == null ? default(ReviewStatus? ) : (ReviewStatus?)Enum.ToObject(typeof(ReviewStatus), value);               break;
				case "ReviewRequestDate"       : ReviewRequestDate         = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "CampaignId"              : CampaignId                = (long)Convert.ChangeType(value, typeof(long));                                                                      break;
				case "AdGroupId"               : AdGroupId                 = (long)Convert.ChangeType(value, typeof(long));                                                                      break;
				case "TargetListId"            : TargetListId              = (long)Convert.ChangeType(value, typeof(long));                                                                      break;
				// TargetListType is not nullable and has no null check, so a null value makes
				// Enum.ToObject throw ArgumentNullException.
				case "TargetListType"          : TargetListType            = (TargetListType)Enum.ToObject(typeof(TargetListType), value);                                                       break;
				case "TargetListName"          : TargetListName            = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "TargetListDescription"   : TargetListDescription     = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "ReachStorageStatus"      : ReachStorageStatus        = value == null ? default(ReachStorageStatus? ) : (ReachStorageStatus?)Enum.ToObject(typeof(ReachStorageStatus), value); break;
				// For nullable numbers, null clears the property. Any other value is converted to
				// long first and then wrapped, so a decimal 1500m becomes 1500L.
				case "ReachStorageSpan"        : ReachStorageSpan          = value == null ? default(long?) : (long?)Convert.ChangeType(value, typeof(long));                                    break;
				case "Reach"                   : Reach                     = value == null ? default(long?) : (long?)Convert.ChangeType(value, typeof(long));                                    break;
				// Converting to int means a long above 2147483647, such as 3000000000L, throws
				// OverflowException instead of being truncated.
				case "RulesCombinations"       : RulesCombinations         = value == null ? default(int?) : (int?)Convert.ChangeType(value, typeof(int));                                        break;
				case "Snippet"                 : Snippet                   = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "IsAllVisitor"            : IsAllVisitor              = value == null ? default(int?) : (int?)Convert.ChangeType(value, typeof(int));                                        break;
				case "IsDateSpecific"          : IsDateSpecific            = value == null ? default(IsDateSpecificRule? ) : (IsDateSpecificRule?)Enum.ToObject(typeof(IsDateSpecificRule), value); break;
				// Non-null dates go through Convert.ChangeType, so a DateTime passes unchanged and
				// a string is parsed with the current culture's format rules.
				case "StartDate"               : StartDate                 = value == null ? default(DateTime? ) : (DateTime?)Convert.ChangeType(value, typeof(DateTime));                       break;
				case "EndDate"                 : EndDate                   = value == null ? default(DateTime? ) : (DateTime?)Convert.ChangeType(value, typeof(DateTime));                       break;
				case "DlStartDate"             : DlStartDate               = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "DlEndDate"               : DlEndDate                 = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "Shape"                   : Shape                     = value == null ? default(EntityShape? ) : (EntityShape?)Enum.ToObject(typeof(EntityShape), value);                  break;
				case "Status"                  : Status                    = value == null ? default(EntityStatus? ) : (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value);               break;
				case "ErrorBit"                : ErrorBit                  = value == null ? default(ErrorBit? ) : (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value);                           break;
				case "DlDate"                  : DlDate                    = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "ReflectedDate"           : ReflectedDate             = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "CampaignTrackId"         : CampaignTrackId           = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				case "AdGroupTrackId"          : AdGroupTrackId            = (string)Convert.ChangeType(value, typeof(string));                                                                  break;
				// TargetListTrackId is a nullable long, while CampaignTrackId and AdGroupTrackId
				// are strings. A numeric track ID passed for those two is therefore stored as
				// text, so 12 becomes "12".
				case "TargetListTrackId"       : TargetListTrackId         = value == null ? default(long?) : (long?)Convert.ChangeType(value, typeof(long));                                    break;
				case "Owner"                   : Owner                     = value == null ? default(TargetListOwner? ) : (TargetListOwner?)Enum.ToObject(typeof(TargetListOwner), value);      break;
				case "ClosingReason"           : ClosingReason             = value == null ? default(ClosingReason? ) : (ClosingReason?)Enum.ToObject(typeof(ClosingReason), value);            break;
				// Any name outside the 32 mapped properties ends here with an ArgumentException
				// carrying the name. That includes CampaignCount, AdGroupCount and a null name.
				default: throw new ArgumentException($"{propertyName}は設定できません。");
			}
		}

		/// <summary>
		/// Reads a property by name without conversion. A nullable property holding no value
		/// returns null and a value type is boxed, so GetPropertyValue("Reach") with Reach = 500
		/// returns a boxed long 500.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				case "Id"                      : return Id                        ;
				case "AccountId"               : return AccountId                 ;
				case "AgreeDate"               : return AgreeDate                 ;
				case "ReviewStatus"            : return ReviewStatus              ;
				case "ReviewRequestDate"       : return ReviewRequestDate         ;
				case "CampaignId"              : return CampaignId                ;
				case "AdGroupId"               : return AdGroupId                 ;
				case "TargetListId"            : return TargetListId              ;
				case "TargetListType"          : return TargetListType            ;
				case "TargetListName"          : return TargetListName            ;
				case "TargetListDescription"   : return TargetListDescription     ;
				case "ReachStorageStatus"      : return ReachStorageStatus        ;
				case "ReachStorageSpan"        : return ReachStorageSpan          ;
				case "Reach"                   : return Reach                     ;
				case "RulesCombinations"       : return RulesCombinations         ;
				case "Snippet"                 : return Snippet                   ;
				case "IsAllVisitor"            : return IsAllVisitor              ;
				case "IsDateSpecific"          : return IsDateSpecific            ;
				case "StartDate"               : return StartDate                 ;
				case "EndDate"                 : return EndDate                   ;
				case "DlStartDate"             : return DlStartDate               ;
				case "DlEndDate"               : return DlEndDate                 ;
				case "Shape"                   : return Shape                     ;
				case "Status"                  : return Status                    ;
				case "ErrorBit"                : return ErrorBit                  ;
				case "DlDate"                  : return DlDate                    ;
				case "ReflectedDate"           : return ReflectedDate             ;
				case "CampaignTrackId"         : return CampaignTrackId           ;
				case "AdGroupTrackId"          : return AdGroupTrackId            ;
				case "TargetListTrackId"       : return TargetListTrackId         ;
				case "Owner"                   : return Owner                     ;
				case "ClosingReason"           : return ClosingReason             ;
				// Unknown or null names throw ArgumentException whose message is just the name.
				// Calling HasProperty first avoids the throw.
				default: throw new ArgumentException(propertyName);
			}
		}

		/// <summary>
		/// Reports whether a name is one of the 32 names accepted by SetPropertyValue and
		/// GetPropertyValue. It must list the same cases, so that a true answer guarantees neither
		/// of those methods reaches its default branch.
		/// </summary>
		public bool HasProperty(string propertyName)
		{
			switch(propertyName)
			{
				case "Id"                      :
				case "AccountId"               :
				case "AgreeDate"               :
				case "ReviewStatus"            :
				case "ReviewRequestDate"       :
				case "CampaignId"              :
				case "AdGroupId"               :
				case "TargetListId"            :
				case "TargetListType"          :
				case "TargetListName"          :
				case "TargetListDescription"   :
				case "ReachStorageStatus"      :
				case "ReachStorageSpan"        :
				case "Reach"                   :
				case "RulesCombinations"       :
				case "Snippet"                 :
				case "IsAllVisitor"            :
				case "IsDateSpecific"          :
				case "StartDate"               :
				case "EndDate"                 :
				case "DlStartDate"             :
				case "DlEndDate"               :
				case "Shape"                   :
				case "Status"                  :
				case "ErrorBit"                :
				case "DlDate"                  :
				case "ReflectedDate"           :
				case "CampaignTrackId"         :
				case "AdGroupTrackId"          :
				case "TargetListTrackId"       :
				case "Owner"                   :
				case "ClosingReason"           : return true;
				// Returns false instead of throwing for unknown, differently cased or null names.
				// It also returns false for CampaignCount and AdGroupCount, which are properties
				// of the class but are not mapped.
				default: return false;
			}
		}

		/// <summary>
		/// Builds a new instance whose 32 mapped properties take their InitialValue from the shared
		/// metadata. CampaignCount and AdGroupCount are not set here.
		/// </summary>
		public static RetargetingList GetDefault()
		{
			// Each InitialValue is assigned without conversion, so its metadata type has to match
			// the property's type for this to compile.
			return new RetargetingList
			{
				Id = EntityInfo.SponsoredSearch.RetargetingList.Id.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.RetargetingList.AccountId.InitialValue,
				AgreeDate = EntityInfo.SponsoredSearch.RetargetingList.AgreeDate.InitialValue,
				ReviewStatus = EntityInfo.SponsoredSearch.RetargetingList.ReviewStatus.InitialValue,
				ReviewRequestDate = EntityInfo.SponsoredSearch.RetargetingList.ReviewRequestDate.InitialValue,
				CampaignId = EntityInfo.SponsoredSearch.RetargetingList.CampaignId.InitialValue,
				AdGroupId = EntityInfo.SponsoredSearch.RetargetingList.AdGroupId.InitialValue,
				TargetListId = EntityInfo.SponsoredSearch.RetargetingList.TargetListId.InitialValue,
				TargetListType = EntityInfo.SponsoredSearch.RetargetingList.TargetListType.InitialValue,
				TargetListName = EntityInfo.SponsoredSearch.RetargetingList.TargetListName.InitialValue,
				TargetListDescription = EntityInfo.SponsoredSearch.RetargetingList.TargetListDescription.InitialValue,
				ReachStorageStatus = EntityInfo.SponsoredSearch.RetargetingList.ReachStorageStatus.InitialValue,
				ReachStorageSpan = EntityInfo.SponsoredSearch.RetargetingList.ReachStorageSpan.InitialValue,
				Reach = EntityInfo.SponsoredSearch.RetargetingList.Reach.InitialValue,
				RulesCombinations = EntityInfo.SponsoredSearch.RetargetingList.RulesCombinations.InitialValue,
				Snippet = EntityInfo.SponsoredSearch.RetargetingList.Snippet.InitialValue,
				IsAllVisitor = EntityInfo.SponsoredSearch.RetargetingList.IsAllVisitor.InitialValue,
				IsDateSpecific = EntityInfo.SponsoredSearch.RetargetingList.IsDateSpecific.InitialValue,
				StartDate = EntityInfo.SponsoredSearch.RetargetingList.StartDate.InitialValue,
				EndDate = EntityInfo.SponsoredSearch.RetargetingList.EndDate.InitialValue,
				DlStartDate = EntityInfo.SponsoredSearch.RetargetingList.DlStartDate.InitialValue,
				DlEndDate = EntityInfo.SponsoredSearch.RetargetingList.DlEndDate.InitialValue,
				Shape = EntityInfo.SponsoredSearch.RetargetingList.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.RetargetingList.Status.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.RetargetingList.ErrorBit.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.RetargetingList.DlDate.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.RetargetingList.ReflectedDate.InitialValue,
				CampaignTrackId = EntityInfo.SponsoredSearch.RetargetingList.CampaignTrackId.InitialValue,
				AdGroupTrackId = EntityInfo.SponsoredSearch.RetargetingList.AdGroupTrackId.InitialValue,
				TargetListTrackId = EntityInfo.SponsoredSearch.RetargetingList.TargetListTrackId.InitialValue,
				Owner = EntityInfo.SponsoredSearch.RetargetingList.Owner.InitialValue,
				ClosingReason = EntityInfo.SponsoredSearch.RetargetingList.ClosingReason.InitialValue,
			};
		}

		/// <summary>
		/// Copies the 32 mapped properties one by one into a new instance. Every one of them is a
		/// string or a value type, so changing a property on either object never affects the other.
		/// CampaignCount and AdGroupCount are not copied and stay null in the clone.
		/// </summary>
		public IEntity Clone()
		{
			// Uses the parameterless constructor, not GetDefault, so every copied value comes from
			// the source and none from the metadata InitialValue.
			var ret							= new RetargetingList();
			ret.Id                          = Id						;
			ret.AccountId                   = AccountId					;
			ret.AgreeDate                   = AgreeDate					;
			ret.ReviewStatus                = ReviewStatus				;
			ret.ReviewRequestDate           = ReviewRequestDate			;
			ret.CampaignId                  = CampaignId				;
			ret.AdGroupId                   = AdGroupId					;
			ret.TargetListId                = TargetListId				;
			ret.TargetListType              = TargetListType			;
			ret.TargetListName              = TargetListName			;
			ret.TargetListDescription       = TargetListDescription		;
			ret.ReachStorageStatus          = ReachStorageStatus		;
			ret.ReachStorageSpan            = ReachStorageSpan			;
			ret.Reach                       = Reach						;
			ret.RulesCombinations           = RulesCombinations			;
			ret.Snippet                     = Snippet					;
			ret.IsAllVisitor                = IsAllVisitor				;
			ret.IsDateSpecific              = IsDateSpecific			;
			ret.StartDate                   = StartDate					;
			ret.EndDate                     = EndDate					;
			ret.DlStartDate                 = DlStartDate				;
			ret.DlEndDate                   = DlEndDate					;
			ret.Shape                       = Shape						;
			ret.Status                      = Status					;
			ret.ErrorBit                    = ErrorBit					;
			ret.DlDate                      = DlDate					;
			ret.ReflectedDate               = ReflectedDate				;
			ret.CampaignTrackId             = CampaignTrackId			;
			ret.AdGroupTrackId              = AdGroupTrackId			;
			ret.TargetListTrackId           = TargetListTrackId			;
			ret.Owner                       = Owner						;
			ret.ClosingReason               = ClosingReason				;
			// Returned as IEntity, so callers that need RetargetingList members must cast the
			// result.
			return ret;
		}

		/// <summary>
		/// Overrides the base add-default hook. Only Shape, Status and ErrorBit are overwritten,
		/// and every other property keeps the value it already had.
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			Shape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape.Add;
			Status = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus.PreUpload;
			ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
		}

		/// <summary>
		/// The update-default hook is overridden with an empty body, so values set before it runs
		/// stay as they are.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
		}
	}
}
