/*
 * Wraps one geo target entity as a bindable MVVM Light view model whose public setters both update
 * a local copy and forward the change. The constructor copies each value from the GeoTarget into a
 * private backing field, along with the entity's type and id. Each setter calls Set, which stores
 * the value and raises PropertyChanged only when the value differs. On a real change, the setter
 * passes the new value to ApplicationService.Entity.Update together with the property looked up by
 * name and the stored entity id. Getters read straight from the backing fields, so the entity is
 * never read again after construction.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
	/// <summary>
	/// Holds one backing field per editable property. The string passed to GetProperty in each
	/// setter, not the C# property name, decides which property Update receives, so renaming a
	/// property here does not change the name sent.
	/// </summary>
	public class EditableGeoTargetViewModel : ViewModelBase
	{
		/// <summary>
		/// Captured from the wrapped GeoTarget at construction. Every setter uses it to look up the
		/// changed property by name and passes it as the first argument to Update. Being readonly,
		/// it cannot be replaced later.
		/// </summary>
		private readonly EntityType _entityType;
		/// <summary>
		/// Identifier that tells Update which stored entity to change. It is copied once from
		/// entity.EntityId and stays fixed, independent of the editable Id property.
		/// </summary>
		private readonly long _EntityId;

		/// <summary>
		/// Editable copy of the entity's Id value. Changing it through the Id setter leaves
		/// _EntityId untouched, so later updates from any setter still target the entity the view
		/// model was built from.
		/// </summary>
		private long _Id;
		private long _AccountId;
		private long _CampaignId;
		private string _CampaignName;
		private TargetType _TargetType;
		private long _TargetId;
		private DayOfWeek? _DayOfWeek;
		private string _StartHour;
		private MinuteOfHour? _StartMinute;
		private string _EndHour;
		private MinuteOfHour? _EndMinute;
		private ExcludedType? _Excluded;
		private string _ProvinceCode;
		private NetworkCoverageType? _NetworkCoverageType;
		private string _PlatformName;
		private decimal? _BidMultiplier;
		private string _DlDate;
		private EntityShape? _Shape;
		private EntityStatus? _Status;
		private string _ReflectedDate;
		private int? _DeleteFlag;
		private int? _ErrorColumnInfo;
		private TargetingStatus? _TargetingStatus;
		private int? _MutateFlg;
		private string _ResponseTargetId;
		private ErrorBit? _ErrorBit;
		private long? _CampaignTrackId;

		/// <summary>
		/// Assigns every backing field directly instead of going through the setters, so building
		/// the view model raises no PropertyChanged events and sends nothing to Update. A null
		/// entity throws on the first member read.
		/// </summary>
		public EditableGeoTargetViewModel(GeoTarget entity)
		{
			_entityType = entity.EntityType;
			_EntityId = entity.EntityId;
			_Id = entity.Id;
			_AccountId = entity.AccountId;
			_CampaignId = entity.CampaignId;
			_CampaignName = entity.CampaignName;
			_TargetType = entity.TargetType;
			_TargetId = entity.TargetId;
			_DayOfWeek = entity.DayOfWeek;
			_StartHour = entity.StartHour;
			_StartMinute = entity.StartMinute;
			_EndHour = entity.EndHour;
			_EndMinute = entity.EndMinute;
			_Excluded = entity.Excluded;
			_ProvinceCode = entity.ProvinceCode;
			_NetworkCoverageType = entity.NetworkCoverageType;
			_PlatformName = entity.PlatformName;
			_BidMultiplier = entity.BidMultiplier;
			_DlDate = entity.DlDate;
			_Shape = entity.Shape;
			_Status = entity.Status;
			_ReflectedDate = entity.ReflectedDate;
			_DeleteFlag = entity.DeleteFlag;
			_ErrorColumnInfo = entity.ErrorColumnInfo;
			_TargetingStatus = entity.TargetingStatus;
			_MutateFlg = entity.MutateFlg;
			_ResponseTargetId = entity.ResponseTargetId;
			_ErrorBit = entity.ErrorBit;
			_CampaignTrackId = entity.CampaignTrackId;
		}

		public long Id
		{
			get { return _Id; }
			set
			{
				// Set returns true only when the new value differs from the current one, after
				// storing it and raising PropertyChanged. For example, setting Id from 5 to 5
				// returns false and sends nothing, while 5 to 6 forwards 6.
				if (Set(ref _Id, value))
				{
					// Runs after the field and bindings already hold the new value, so if Update
					// throws, the view model keeps the new Id anyway.
					ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
				}
			}
		}

		public long AccountId
		{
			get { return _AccountId; }
			set
			{
				if (Set(ref _AccountId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("AccountId"),
						value,
						_EntityId
						);
				}
			}
		}

		public long CampaignId
		{
			get { return _CampaignId; }
			set
			{
				if (Set(ref _CampaignId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("CampaignId"),
						value,
						_EntityId
						);
				}
			}
		}

		public string CampaignName
		{
			get { return _CampaignName; }
			set
			{
				if (Set(ref _CampaignName, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("CampaignName"),
						value,
						_EntityId
						);
				}
			}
		}

		public TargetType TargetType
		{
			get { return _TargetType; }
			set
			{
				if (Set(ref _TargetType, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("TargetType"),
						value,
						_EntityId
						);
				}
			}
		}

		public long TargetId
		{
			get { return _TargetId; }
			set
			{
				if (Set(ref _TargetId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("TargetId"),
						value,
						_EntityId
						);
				}
			}
		}

		public DayOfWeek? DayOfWeek
		{
			get { return _DayOfWeek; }
			set
			{
				// For the nullable DayOfWeek, clearing a day to null counts as a change and
				// forwards null to Update; null to null does not.
				if (Set(ref _DayOfWeek, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("DayOfWeek"),
						value,
						_EntityId
						);
				}
			}
		}

		public string StartHour
		{
			get { return _StartHour; }
			set
			{
				// The hour is held as text, so Set compares strings: "9" to "09" counts as a
				// change and is forwarded. No parsing or range check happens here.
				if (Set(ref _StartHour, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("StartHour"),
						value,
						_EntityId
						);
				}
			}
		}

		public MinuteOfHour? StartMinute
		{
			get { return _StartMinute; }
			set
			{
				if (Set(ref _StartMinute, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("StartMinute"),
						value,
						_EntityId
						);
				}
			}
		}

		public string EndHour
		{
			get { return _EndHour; }
			set
			{
				if (Set(ref _EndHour, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("EndHour"),
						value,
						_EntityId
						);
				}
			}
		}

		public MinuteOfHour? EndMinute
		{
			get { return _EndMinute; }
			set
			{
				if (Set(ref _EndMinute, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("EndMinute"),
						value,
						_EntityId
						);
				}
			}
		}

		public ExcludedType? Excluded
		{
			get { return _Excluded; }
			set
			{
				if (Set(ref _Excluded, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Excluded"),
						value,
						_EntityId
						);
				}
			}
		}

		public string ProvinceCode
		{
			get { return _ProvinceCode; }
			set
			{
				if (Set(ref _ProvinceCode, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("ProvinceCode"),
						value,
						_EntityId
						);
				}
			}
		}

		public NetworkCoverageType? NetworkCoverageType
		{
			get { return _NetworkCoverageType; }
			set
			{
				if (Set(ref _NetworkCoverageType, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("NetworkCoverageType"),
						value,
						_EntityId
						);
				}
			}
		}

		public string PlatformName
		{
			get { return _PlatformName; }
			set
			{
				if (Set(ref _PlatformName, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("PlatformName"),
						value,
						_EntityId
						);
				}
			}
		}

		public decimal? BidMultiplier
		{
			get { return _BidMultiplier; }
			set
			{
				// Decimal equality ignores trailing zeros, so changing 1.5 to 1.50 makes Set
				// return false and nothing is forwarded. Any other new value, null included, is
				// sent.
				if (Set(ref _BidMultiplier, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("BidMultiplier"),
						value,
						_EntityId
						);
				}
			}
		}

		public string DlDate
		{
			get { return _DlDate; }
			set
			{
				if (Set(ref _DlDate, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("DlDate"),
						value,
						_EntityId
						);
				}
			}
		}

		public EntityShape? Shape
		{
			get { return _Shape; }
			set
			{
				if (Set(ref _Shape, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Shape"),
						value,
						_EntityId
						);
				}
			}
		}

		public EntityStatus? Status
		{
			get { return _Status; }
			set
			{
				if (Set(ref _Status, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Status"),
						value,
						_EntityId
						);
				}
			}
		}

		public string ReflectedDate
		{
			get { return _ReflectedDate; }
			set
			{
				if (Set(ref _ReflectedDate, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("ReflectedDate"),
						value,
						_EntityId
						);
				}
			}
		}

		public int? DeleteFlag
		{
			get { return _DeleteFlag; }
			set
			{
				// Any int, including zero, negative values or null, is stored and forwarded
				// unchanged; this setter applies no range check.
				if (Set(ref _DeleteFlag, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("DeleteFlag"),
						value,
						_EntityId
						);
				}
			}
		}

		public int? ErrorColumnInfo
		{
			get { return _ErrorColumnInfo; }
			set
			{
				if (Set(ref _ErrorColumnInfo, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("ErrorColumnInfo"),
						value,
						_EntityId
						);
				}
			}
		}

		public TargetingStatus? TargetingStatus
		{
			get { return _TargetingStatus; }
			set
			{
				if (Set(ref _TargetingStatus, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("TargetingStatus"),
						value,
						_EntityId
						);
				}
			}
		}

		public int? MutateFlg
		{
			get { return _MutateFlg; }
			set
			{
				if (Set(ref _MutateFlg, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("MutateFlg"),
						value,
						_EntityId
						);
				}
			}
		}

		public string ResponseTargetId
		{
			get { return _ResponseTargetId; }
			set
			{
				if (Set(ref _ResponseTargetId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("ResponseTargetId"),
						value,
						_EntityId
						);
				}
			}
		}

		public ErrorBit? ErrorBit
		{
			get { return _ErrorBit; }
			set
			{
				if (Set(ref _ErrorBit, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("ErrorBit"),
						value,
						_EntityId
						);
				}
			}
		}

		public long? CampaignTrackId
		{
			get { return _CampaignTrackId; }
			set
			{
				// Each setter sends only its own property, so changing several properties produces
				// one Update call per property, in the order they are set.
				if (Set(ref _CampaignTrackId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("CampaignTrackId"),
						value,
						_EntityId
						);
				}
			}
		}


		/// <summary>
		/// Returns a fixed descriptor from EntityInfo rather than reading the wrapped entity. The
		/// setters keep using the _entityType captured in the constructor.
		/// </summary>
		public EntityType EntityType => EntityInfo.SponsoredSearch.GeoTarget;
	}
}
