/*
 * Holds one page feed target record of the sponsored search data and exposes its 24 values to
 * generic code by property name and by metadata key. Readers use GetPropertyValues,
 * GetMyPropertyValues or GetColumnValues, which key each value by the metadata objects under
 * EntityInfo.SponsoredSearch.PageFeedTarget. Writers use SetPropertyValue, which converts a
 * loosely typed object into each property's own type. HasProperty, GetPropertyValue and
 * SetPropertyValue each list the same names, so a new property has to be added to every switch,
 * every dictionary, GetDefault and Clone. GetDefault builds an instance from metadata initial
 * values, and AdjustValuesForAddDefault overwrites the shape, status and error fields for an add.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;
using System;
using System.Collections.Generic;
using emn = System.Linq.Enumerable;
#pragma warning disable 1591

namespace CampaignEditor.Models.Entities
{
   /// <summary>
   /// The two strings in the attribute match the EntityInfo.SponsoredSearch.PageFeedTarget path
   /// that the EntityType property and GetDefault read their metadata from.
   /// </summary>
   [Entity("SponsoredSearch", "PageFeedTarget")]
   public class PageFeedTarget : EntityBase, IEntity, IHasEntityId
   {
      /// <summary>
      /// Pk returns the row Id, while EntityId below returns CriterionId, so the two keys differ
      /// and must not be swapped.
      /// </summary>
      public long Pk => Id;

      #region Generated Codes

      public long Id { get; set; }

      public long AccountId { get; set; }

      public long CampaignId { get; set; }

      public string CampaignName { get; set; }

      public long AdGroupId { get; set; }

      public string AdGroupName { get; set; }

      public long CriterionId { get; set; }

      public ComponentType? ComponentType { get; set; }

      public ExcludedType? Excluded { get; set; }

      public UserStatus? UserStatus { get; set; }

      public long? MaxCpc { get; set; }

      /// <summary>
      /// The three Operand/Argument pairs each join a webpage condition type with its text
      /// argument; SetPropertyValue converts each half on its own, so an operand can be set while
      /// its argument stays null.
      /// </summary>
      public WebpageConditionType? Operand1 { get; set; }

      public string Argument1 { get; set; }

      public WebpageConditionType? Operand2 { get; set; }

      public string Argument2 { get; set; }

      public WebpageConditionType? Operand3 { get; set; }

      public string Argument3 { get; set; }

      public long? CriterionTrackId { get; set; }

      public EntityShape? Shape { get; set; }

      public EntityStatus? Status { get; set; }

      public ErrorBit? ErrorBit { get; set; }

      /// <summary>
      /// DlDate and ReflectedDate are kept as strings, not DateTime, so SetPropertyValue turns any
      /// incoming value into its string form rather than parsing a date.
      /// </summary>
      public string DlDate { get; set; }

      public string ReflectedDate { get; set; }

      public int? ErrorColumnInfo { get; set; }

      public long EntityId => CriterionId;

      /// <summary>
      /// The new modifier hides the base member with the more specific PageFeedTargetEntityType,
      /// which is what gives the dictionary builders direct access to members such as
      /// EntityType.Operand1.
      /// </summary>
      public new PageFeedTargetEntityType EntityType => EntityInfo.SponsoredSearch.PageFeedTarget;
      /// <summary>
      /// The explicit interface member returns that same metadata object, so code that only sees
      /// IEntity still gets the page feed target type.
      /// </summary>
      EntityType IEntity.EntityType => EntityType;

      /// <summary>
      /// Boxes every property into a fresh dictionary keyed by its metadata; a nullable property
      /// that is null is stored as a null value, and one holding a value is stored as its
      /// underlying enum or number, for example MaxCpc 150 as a boxed long.
      /// </summary>
      public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
      {
         return new Dictionary<EntityPropertyInfo, object> {
            { EntityType.Id, Id },
            { EntityType.AccountId, AccountId },
            { EntityType.CampaignId, CampaignId },
            { EntityType.CampaignName, CampaignName },
            { EntityType.AdGroupId, AdGroupId },
            { EntityType.AdGroupName, AdGroupName },
            { EntityType.CriterionId, CriterionId },
            { EntityType.ComponentType, ComponentType },
            { EntityType.Excluded, Excluded },
            { EntityType.UserStatus, UserStatus },
            { EntityType.MaxCpc, MaxCpc },
            { EntityType.Operand1, Operand1 },
            { EntityType.Argument1, Argument1 },
            { EntityType.Operand2, Operand2 },
            { EntityType.Argument2, Argument2 },
            { EntityType.Operand3, Operand3 },
            { EntityType.Argument3, Argument3 },
            { EntityType.CriterionTrackId, CriterionTrackId },
            { EntityType.Shape, Shape },
            { EntityType.Status, Status },
            { EntityType.ErrorBit, ErrorBit },
            { EntityType.DlDate, DlDate },
            { EntityType.ReflectedDate, ReflectedDate },
            { EntityType.ErrorColumnInfo, ErrorColumnInfo },
         };
      }
      /// <summary>
      /// Builds the same 24 entries, with the same keys and values, as GetPropertyValues.
      /// </summary>
      public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
      {
         return new Dictionary<EntityPropertyInfo, object> {
            { EntityType.Id, Id },
            { EntityType.AccountId, AccountId },
            { EntityType.CampaignId, CampaignId },
            { EntityType.CampaignName, CampaignName },
            { EntityType.AdGroupId, AdGroupId },
            { EntityType.AdGroupName, AdGroupName },
            { EntityType.CriterionId, CriterionId },
            { EntityType.ComponentType, ComponentType },
            { EntityType.Excluded, Excluded },
            { EntityType.UserStatus, UserStatus },
            { EntityType.MaxCpc, MaxCpc },
            { EntityType.Operand1, Operand1 },
            { EntityType.Argument1, Argument1 },
            { EntityType.Operand2, Operand2 },
            { EntityType.Argument2, Argument2 },
            { EntityType.Operand3, Operand3 },
            { EntityType.Argument3, Argument3 },
            { EntityType.CriterionTrackId, CriterionTrackId },
            { EntityType.Shape, Shape },
            { EntityType.Status, Status },
            { EntityType.ErrorBit, ErrorBit },
            { EntityType.DlDate, DlDate },
            { EntityType.ReflectedDate, ReflectedDate },
            { EntityType.ErrorColumnInfo, ErrorColumnInfo },
         };
      }
      /// <summary>
      /// Keys the same 24 values by each metadata entry's Column instead of the entry itself, for
      /// callers that work with columns rather than properties.
      /// </summary>
      public Dictionary<ColumnInfo, object> GetColumnValues()
      {
         return new Dictionary<ColumnInfo, object> {
            { EntityType.Id.Column, Id },
            { EntityType.AccountId.Column, AccountId },
            { EntityType.CampaignId.Column, CampaignId },
            { EntityType.CampaignName.Column, CampaignName },
            { EntityType.AdGroupId.Column, AdGroupId },
            { EntityType.AdGroupName.Column, AdGroupName },
            { EntityType.CriterionId.Column, CriterionId },
            { EntityType.ComponentType.Column, ComponentType },
            { EntityType.Excluded.Column, Excluded },
            { EntityType.UserStatus.Column, UserStatus },
            { EntityType.MaxCpc.Column, MaxCpc },
            { EntityType.Operand1.Column, Operand1 },
            { EntityType.Argument1.Column, Argument1 },
            { EntityType.Operand2.Column, Operand2 },
            { EntityType.Argument2.Column, Argument2 },
            { EntityType.Operand3.Column, Operand3 },
            { EntityType.Argument3.Column, Argument3 },
            { EntityType.CriterionTrackId.Column, CriterionTrackId },
            { EntityType.Shape.Column, Shape },
            { EntityType.Status.Column, Status },
            { EntityType.ErrorBit.Column, ErrorBit },
            { EntityType.DlDate.Column, DlDate },
            { EntityType.ReflectedDate.Column, ReflectedDate },
            { EntityType.ErrorColumnInfo.Column, ErrorColumnInfo },
         };
      }

      /// <summary>
      /// Applies the pairs one at a time through SetPropertyValue; an unknown name throws, and any
      /// pairs applied before it stay applied. An empty dictionary changes nothing.
      /// </summary>
      public void SetPropertyValues(Dictionary<string, object> values)
      {
         foreach(var param in values) {
            SetPropertyValue(param.Key, param.Value);
         }
      }

      /// <summary>
      /// Converts the incoming value to the property's type. Non-nullable long properties go
      /// through Convert.ChangeType, so "12" becomes 12 and 3.7 rounds to 4, while null throws
      /// because null cannot become a value type.
      /// </summary>
      public void SetPropertyValue(string propertyName, object value)
      {
         switch(propertyName) {
            case nameof(Id):
               Id = (long)Convert.ChangeType(value, typeof(long));
               return;
            case nameof(AccountId):
               AccountId = (long)Convert.ChangeType(value, typeof(long));
               return;
            case nameof(CampaignId):
               CampaignId = (long)Convert.ChangeType(value, typeof(long));
               return;
            case nameof(CampaignName):
               // String properties also use Convert.ChangeType; null stays null, and a number such
               // as 42 becomes "42" in the current culture.
               CampaignName = (string)Convert.ChangeType(value, typeof(string));
               return;
            case nameof(AdGroupId):
               AdGroupId = (long)Convert.ChangeType(value, typeof(long));
               return;
            case nameof(AdGroupName):
               AdGroupName = (string)Convert.ChangeType(value, typeof(string));
               return;
            case nameof(CriterionId):
               CriterionId = (long)Convert.ChangeType(value, typeof(long));
               return;
            case nameof(ComponentType):
               // Nullable enums map null to null and otherwise pass the value to Enum.ToObject,
               // which takes an integer or an enum but throws on a string. An integer that matches
               // no named member is still stored without error.
               ComponentType = value == null ? null : (ComponentType?)Enum.ToObject(typeof(ComponentType), value);
               return;
            case nameof(Excluded):
               Excluded = value == null ? null : (ExcludedType?)Enum.ToObject(typeof(ExcludedType), value);
               return;
            case nameof(UserStatus):
               UserStatus = value == null ? null : (UserStatus?)Enum.ToObject(typeof(UserStatus), value);
               return;
            case nameof(MaxCpc):
               // Nullable numbers keep null as null and otherwise convert like the non-nullable
               // ones, so 2 becomes 2L.
               MaxCpc = value == null ? null : (long?)Convert.ChangeType(value, typeof(long));
               return;
            case nameof(Operand1):
               Operand1 = value == null ? null : (WebpageConditionType?)Enum.ToObject(typeof(WebpageConditionType), value);
               return;
            case nameof(Argument1):
               Argument1 = (string)Convert.ChangeType(value, typeof(string));
               return;
            case nameof(Operand2):
               Operand2 = value == null ? null : (WebpageConditionType?)Enum.ToObject(typeof(WebpageConditionType), value);
               return;
            case nameof(Argument2):
               Argument2 = (string)Convert.ChangeType(value, typeof(string));
               return;
            case nameof(Operand3):
               Operand3 = value == null ? null : (WebpageConditionType?)Enum.ToObject(typeof(WebpageConditionType), value);
               return;
            case nameof(Argument3):
               Argument3 = (string)Convert.ChangeType(value, typeof(string));
               return;
            case nameof(CriterionTrackId):
               CriterionTrackId = value == null ? null : (long?)Convert.ChangeType(value, typeof(long));
               return;
            case nameof(Shape):
               Shape = value == null ? null : (EntityShape?)Enum.ToObject(typeof(EntityShape), value);
               return;
            case nameof(Status):
               Status = value == null ? null : (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value);
               return;
            case nameof(ErrorBit):
               // Inside this class the bare name ErrorBit means the property, so the enum type has
               // to be written with its full namespace.
               ErrorBit = value == null ? null : (Code.SponsoredSearch.Common.ErrorBit?)Enum.ToObject(typeof(Code.SponsoredSearch.Common.ErrorBit), value);
               return;
            case nameof(DlDate):
               DlDate = (string)Convert.ChangeType(value, typeof(string));
               return;
            case nameof(ReflectedDate):
               ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
               return;
            case nameof(ErrorColumnInfo):
               ErrorColumnInfo = value == null ? null : (int?)Convert.ChangeType(value, typeof(int));
               return;
            default: 
               // Names must match the property names exactly, including case; anything else throws
               // an ArgumentException that carries the name.
               throw new ArgumentException(propertyName + "は設定できません。");
         }
      }

      /// <summary>
      /// Returns the current value boxed, so nullable properties that are unset come back as null;
      /// unknown names throw an ArgumentException whose message is just the name.
      /// </summary>
      public object GetPropertyValue(string propertyName)
      {
         switch(propertyName) {
            case nameof(Id):
               return Id;
            case nameof(AccountId):
               return AccountId;
            case nameof(CampaignId):
               return CampaignId;
            case nameof(CampaignName):
               return CampaignName;
            case nameof(AdGroupId):
               return AdGroupId;
            case nameof(AdGroupName):
               return AdGroupName;
            case nameof(CriterionId):
               return CriterionId;
            case nameof(ComponentType):
               return ComponentType;
            case nameof(Excluded):
               return Excluded;
            case nameof(UserStatus):
               return UserStatus;
            case nameof(MaxCpc):
               return MaxCpc;
            case nameof(Operand1):
               return Operand1;
            case nameof(Argument1):
               return Argument1;
            case nameof(Operand2):
               return Operand2;
            case nameof(Argument2):
               return Argument2;
            case nameof(Operand3):
               return Operand3;
            case nameof(Argument3):
               return Argument3;
            case nameof(CriterionTrackId):
               return CriterionTrackId;
            case nameof(Shape):
               return Shape;
            case nameof(Status):
               return Status;
            case nameof(ErrorBit):
               return ErrorBit;
            case nameof(DlDate):
               return DlDate;
            case nameof(ReflectedDate):
               return ReflectedDate;
            case nameof(ErrorColumnInfo):
               return ErrorColumnInfo;
            default:
               throw new ArgumentException(propertyName);
         }
      }

      /// <summary>
      /// Lets callers test a name before calling GetPropertyValue or SetPropertyValue and avoid
      /// their exceptions; it accepts the same exact-case names as those two methods.
      /// </summary>
      public bool HasProperty(string propertyName)
      {
         switch(propertyName) {
            case nameof(Id):
            case nameof(AccountId):
            case nameof(CampaignId):
            case nameof(CampaignName):
            case nameof(AdGroupId):
            case nameof(AdGroupName):
            case nameof(CriterionId):
            case nameof(ComponentType):
            case nameof(Excluded):
            case nameof(UserStatus):
            case nameof(MaxCpc):
            case nameof(Operand1):
            case nameof(Argument1):
            case nameof(Operand2):
            case nameof(Argument2):
            case nameof(Operand3):
            case nameof(Argument3):
            case nameof(CriterionTrackId):
            case nameof(Shape):
            case nameof(Status):
            case nameof(ErrorBit):
            case nameof(DlDate):
            case nameof(ReflectedDate):
            case nameof(ErrorColumnInfo):
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// The method is static and has no instance EntityType, so it reads each InitialValue
      /// straight from the EntityInfo metadata path.
      /// </summary>
      public static PageFeedTarget GetDefault()
      {
         return new PageFeedTarget {
            Id = EntityInfo.SponsoredSearch.PageFeedTarget.Id.InitialValue,
            AccountId = EntityInfo.SponsoredSearch.PageFeedTarget.AccountId.InitialValue,
            CampaignId = EntityInfo.SponsoredSearch.PageFeedTarget.CampaignId.InitialValue,
            CampaignName = EntityInfo.SponsoredSearch.PageFeedTarget.CampaignName.InitialValue,
            AdGroupId = EntityInfo.SponsoredSearch.PageFeedTarget.AdGroupId.InitialValue,
            AdGroupName = EntityInfo.SponsoredSearch.PageFeedTarget.AdGroupName.InitialValue,
            CriterionId = EntityInfo.SponsoredSearch.PageFeedTarget.CriterionId.InitialValue,
            ComponentType = EntityInfo.SponsoredSearch.PageFeedTarget.ComponentType.InitialValue,
            Excluded = EntityInfo.SponsoredSearch.PageFeedTarget.Excluded.InitialValue,
            UserStatus = EntityInfo.SponsoredSearch.PageFeedTarget.UserStatus.InitialValue,
            MaxCpc = EntityInfo.SponsoredSearch.PageFeedTarget.MaxCpc.InitialValue,
            Operand1 = EntityInfo.SponsoredSearch.PageFeedTarget.Operand1.InitialValue,
            Argument1 = EntityInfo.SponsoredSearch.PageFeedTarget.Argument1.InitialValue,
            Operand2 = EntityInfo.SponsoredSearch.PageFeedTarget.Operand2.InitialValue,
            Argument2 = EntityInfo.SponsoredSearch.PageFeedTarget.Argument2.InitialValue,
            Operand3 = EntityInfo.SponsoredSearch.PageFeedTarget.Operand3.InitialValue,
            Argument3 = EntityInfo.SponsoredSearch.PageFeedTarget.Argument3.InitialValue,
            CriterionTrackId = EntityInfo.SponsoredSearch.PageFeedTarget.CriterionTrackId.InitialValue,
            Shape = EntityInfo.SponsoredSearch.PageFeedTarget.Shape.InitialValue,
            Status = EntityInfo.SponsoredSearch.PageFeedTarget.Status.InitialValue,
            ErrorBit = EntityInfo.SponsoredSearch.PageFeedTarget.ErrorBit.InitialValue,
            DlDate = EntityInfo.SponsoredSearch.PageFeedTarget.DlDate.InitialValue,
            ReflectedDate = EntityInfo.SponsoredSearch.PageFeedTarget.ReflectedDate.InitialValue,
            ErrorColumnInfo = EntityInfo.SponsoredSearch.PageFeedTarget.ErrorColumnInfo.InitialValue,
         };
      }

      /// <summary>
      /// Makes a shallow copy that shares the string references, which are immutable; it returns
      /// IEntity, so callers that need PageFeedTarget members must cast.
      /// </summary>
      public IEntity Clone()
      {
         return new PageFeedTarget {
            Id = Id,
            AccountId = AccountId,
            CampaignId = CampaignId,
            CampaignName = CampaignName,
            AdGroupId = AdGroupId,
            AdGroupName = AdGroupName,
            CriterionId = CriterionId,
            ComponentType = ComponentType,
            Excluded = Excluded,
            UserStatus = UserStatus,
            MaxCpc = MaxCpc,
            Operand1 = Operand1,
            Argument1 = Argument1,
            Operand2 = Operand2,
            Argument2 = Argument2,
            Operand3 = Operand3,
            Argument3 = Argument3,
            CriterionTrackId = CriterionTrackId,
            Shape = Shape,
            Status = Status,
            ErrorBit = ErrorBit,
            DlDate = DlDate,
            ReflectedDate = ReflectedDate,
            ErrorColumnInfo = ErrorColumnInfo,
         };
      }
      #endregion

      /// <summary>
      /// Marks the record as a new add waiting for upload with no error, overwriting whatever
      /// Shape, Status, ErrorBit and ErrorColumnInfo held before.
      /// </summary>
      protected override void AdjustValuesForAddDefault()
      {
         // generated elements
         Shape = EntityShape.Add;
         Status = EntityStatus.PreUpload;
         // The enum is written with its full namespace for the same reason as in SetPropertyValue,
         // because the bare name means the property.
         ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
         ErrorColumnInfo = 0;
      }
      /// <summary>
      /// Leaves every value as it is, so the update path changes nothing in this type.
      /// </summary>
      protected override void AdjustValuesForUpdateDefault()
      {
         // generated elements
      }
   }
}
