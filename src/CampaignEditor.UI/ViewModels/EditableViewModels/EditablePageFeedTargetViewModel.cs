/*
 * Wraps one page feed target entity as a bindable view model, mirroring each entity value in a
 * private field. The constructor copies the values, the entity type and the entity id from the
 * PageFeedTarget without raising notifications. Each setter stores a new value through MVVM
 * Light's Set, which raises PropertyChanged and returns true only on a real change. Only then does
 * it pass the value, the property found by name on the stored entity type, and the fixed entity id
 * to ApplicationService.Entity.Update. The three Operand and Argument pairs are independent
 * properties, each forwarded on its own.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
	/// <summary>
	/// The name strings passed to GetProperty, not the C# property names, decide which property
	/// Update receives, so a rename here must be matched in the string.
	/// </summary>
	public class EditablePageFeedTargetViewModel : ViewModelBase
	{
		/// <summary>
		/// Captured from the PageFeedTarget. Every setter resolves its property name against this
		/// type, not against the fixed EntityType property at the end.
		/// </summary>
		private readonly EntityType _entityType;
		/// <summary>
		/// Fixed id telling Update which stored entity to change. Editing Id or CriterionId leaves
		/// it as it was.
		/// </summary>
		private readonly long _EntityId;

		private long _Id;
		private long _AccountId;
		private long _CampaignId;
		private string _CampaignName;
		private long _AdGroupId;
		private string _AdGroupName;
		private long _CriterionId;
		private ComponentType? _ComponentType;
		private ExcludedType? _Excluded;
		private UserStatus? _UserStatus;
		private long? _MaxCpc;
		private WebpageConditionType? _Operand1;
		private string _Argument1;
		private WebpageConditionType? _Operand2;
		private string _Argument2;
		private WebpageConditionType? _Operand3;
		private string _Argument3;
		private long? _CriterionTrackId;
		private EntityShape? _Shape;
		private EntityStatus? _Status;
		private ErrorBit? _ErrorBit;
		private string _DlDate;
		private string _ReflectedDate;
		private int? _ErrorColumnInfo;

		/// <summary>
		/// Assigns backing fields directly, so construction raises no PropertyChanged and sends no
		/// updates. A null entity fails on its first member read.
		/// </summary>
		public EditablePageFeedTargetViewModel(PageFeedTarget entity)
		{
			_entityType = entity.EntityType;
			_EntityId = entity.EntityId;
			_Id = entity.Id;
			_AccountId = entity.AccountId;
			_CampaignId = entity.CampaignId;
			_CampaignName = entity.CampaignName;
			_AdGroupId = entity.AdGroupId;
			_AdGroupName = entity.AdGroupName;
			_CriterionId = entity.CriterionId;
			_ComponentType = entity.ComponentType;
			_Excluded = entity.Excluded;
			_UserStatus = entity.UserStatus;
			_MaxCpc = entity.MaxCpc;
			_Operand1 = entity.Operand1;
			_Argument1 = entity.Argument1;
			_Operand2 = entity.Operand2;
			_Argument2 = entity.Argument2;
			_Operand3 = entity.Operand3;
			_Argument3 = entity.Argument3;
			_CriterionTrackId = entity.CriterionTrackId;
			_Shape = entity.Shape;
			_Status = entity.Status;
			_ErrorBit = entity.ErrorBit;
			_DlDate = entity.DlDate;
			_ReflectedDate = entity.ReflectedDate;
			_ErrorColumnInfo = entity.ErrorColumnInfo;
		}

		public long Id
		{
			get { return _Id; }
			set
			{
				// When Set returns false because the new value equals the current one, the Update
				// call is skipped, so rebinding the same value sends nothing.
				if (Set(ref _Id, value))
				{
					// Update runs after the field and bindings have changed, so a failure there
					// leaves the view model showing the new Id.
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

		public long AdGroupId
		{
			get { return _AdGroupId; }
			set
			{
				if (Set(ref _AdGroupId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("AdGroupId"),
						value,
						_EntityId
						);
				}
			}
		}

		public string AdGroupName
		{
			get { return _AdGroupName; }
			set
			{
				if (Set(ref _AdGroupName, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("AdGroupName"),
						value,
						_EntityId
						);
				}
			}
		}

		public long CriterionId
		{
			get { return _CriterionId; }
			set
			{
				if (Set(ref _CriterionId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("CriterionId"),
						value,
						_EntityId
						);
				}
			}
		}

		public ComponentType? ComponentType
		{
			get { return _ComponentType; }
			set
			{
				if (Set(ref _ComponentType, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("ComponentType"),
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

		public UserStatus? UserStatus
		{
			get { return _UserStatus; }
			set
			{
				if (Set(ref _UserStatus, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("UserStatus"),
						value,
						_EntityId
						);
				}
			}
		}

		public long? MaxCpc
		{
			get { return _MaxCpc; }
			set
			{
				// Clearing MaxCpc to null is a change and is forwarded as null. Any number, zero
				// or negative included, passes through without a range check.
				if (Set(ref _MaxCpc, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("MaxCpc"),
						value,
						_EntityId
						);
				}
			}
		}

		public WebpageConditionType? Operand1
		{
			get { return _Operand1; }
			set
			{
				// Operand1 and Argument1 are separate properties, so editing both sends two Update
				// calls in the order they are assigned. Nothing here checks that an operand has a
				// matching argument.
				if (Set(ref _Operand1, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Operand1"),
						value,
						_EntityId
						);
				}
			}
		}

		public string Argument1
		{
			get { return _Argument1; }
			set
			{
				// Set compares strings ordinally, so a change only in letter case, such as "Shoes"
				// to "shoes", counts as a change and is forwarded.
				if (Set(ref _Argument1, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Argument1"),
						value,
						_EntityId
						);
				}
			}
		}

		public WebpageConditionType? Operand2
		{
			get { return _Operand2; }
			set
			{
				if (Set(ref _Operand2, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Operand2"),
						value,
						_EntityId
						);
				}
			}
		}

		public string Argument2
		{
			get { return _Argument2; }
			set
			{
				if (Set(ref _Argument2, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Argument2"),
						value,
						_EntityId
						);
				}
			}
		}

		public WebpageConditionType? Operand3
		{
			get { return _Operand3; }
			set
			{
				if (Set(ref _Operand3, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Operand3"),
						value,
						_EntityId
						);
				}
			}
		}

		public string Argument3
		{
			get { return _Argument3; }
			set
			{
				if (Set(ref _Argument3, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("Argument3"),
						value,
						_EntityId
						);
				}
			}
		}

		public long? CriterionTrackId
		{
			get { return _CriterionTrackId; }
			set
			{
				if (Set(ref _CriterionTrackId, value))
				{
					ApplicationService.Entity.Update(
						_entityType,
						_entityType.GetProperty("CriterionTrackId"),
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

		/// <summary>
		/// Returns the fixed page feed target descriptor from EntityInfo rather than reading the
		/// wrapped entity, while the setters use the _entityType captured from it.
		/// </summary>
		public EntityType EntityType => EntityInfo.SponsoredSearch.PageFeedTarget;
	}
}
