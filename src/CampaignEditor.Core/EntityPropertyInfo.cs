/*
 * Property metadata that adds a strongly typed initial value to the non-generic EntityPropertyInfo
 * base, which stores every other constructor argument. GetInitialValue returns that same value as
 * object, so code working only with the base type can read it.
 */
namespace CampaignEditor {
	using System;

	using Data;

	using Code.SponsoredSearch.Common;

	public class EntityPropertyInfo<TPropertyType> : EntityPropertyInfo {
		/// <summary>
		/// The optional parameters default to no functions, no entry example, no unit, no
		/// normalization rules and editable edit views. Every argument except initialValue is
		/// passed unchanged to the base constructor.
		/// </summary>
		internal EntityPropertyInfo(
			EntityType entityType, EntityPropertyCode propertyCode, DataType propertyDataType, Type propertyType, bool isEntityId,
			int ordinal, string name, Func<string> getDisplayName, bool isReadOnly, bool isImmutable, bool isUiReadOnly, bool isUiImmutable,
			TPropertyType initialValue, bool isSearchable, bool isDefaultSearchProperty, ColumnInfo column, Functions functions = Functions.None, string entryExample = null, PropertyUnit? unitCode = null,
			NormalizationRules normalizationRules = NormalizationRules.None, bool editViewIsReadOnly = false, bool ulEditViewIsReadOnly = false, bool delEditViewIsReadOnly = false, bool isDropdownStyle = false) : base(
			entityType, propertyCode, propertyDataType, propertyType, isEntityId, ordinal, name, getDisplayName, isReadOnly, isImmutable, isUiReadOnly,
			isUiImmutable, isSearchable, isDefaultSearchProperty, column, functions, entryExample, unitCode, normalizationRules, editViewIsReadOnly, ulEditViewIsReadOnly,
			delEditViewIsReadOnly, isDropdownStyle) {
			this.InitialValue = initialValue;
		}

		/// <summary>
		/// The form without isDefaultSearchProperty: a searchable property is also searched by
		/// default.
		/// </summary>
		internal EntityPropertyInfo(
			EntityType entityType, EntityPropertyCode propertyCode, DataType propertyDataType, Type propertyType, bool isEntityId,
			int ordinal, string name, Func<string> getDisplayName, bool isReadOnly, bool isImmutable, bool isUiReadOnly, bool isUiImmutable,
			TPropertyType initialValue, bool isSearchable, ColumnInfo column) : this(
			entityType, propertyCode, propertyDataType, propertyType, isEntityId, ordinal, name, getDisplayName, isReadOnly, isImmutable, isUiReadOnly,
			isUiImmutable, initialValue, isSearchable, isSearchable, column) {
		}

		/// <summary>
		/// The private setter is used only by the constructor, so the value cannot be changed from
		/// outside the class after construction.
		/// </summary>
		public TPropertyType InitialValue { get; private set; }

		/// <summary>
		/// When TPropertyType is a value type, the result is boxed; for example, an int initial
		/// value of 5 comes back as a boxed 5 inside an object.
		/// </summary>
		public override object GetInitialValue() {
			return InitialValue;
		}
	}
}
