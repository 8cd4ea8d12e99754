namespace CampaignEditor.Code.SponsoredSearch.Common
{
	/// <summary>Codes of AdvancedFlagInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdvancedFlag
	{
		Usual = 0,
		Au = 1,
	}

	/// <summary>Codes of BidMultiplierRateInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BidMultiplierRate
	{
		IncreaseRate = 0,
		ReductionRate = 1,
	}

	/// <summary>Codes of ComponentTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ComponentType
	{
		Account = 0,
		Campaign = 1,
		AdGroup = 2,
		Ad = 3,
		Keywork = 4,
		NegativeCampaignKeyword = 5,
		NegativeAdGroupKeyword = 6,
	}

	/// <summary>Codes of EditPageInfo; each value is the number its int indexer finds the item by.</summary>
	public enum EditPage
	{
		Standard = 0,
		ParentCampaign = 1,
		ParentAdGroup = 2,
		Relation = 3,
	}

	/// <summary>Codes of EntityShapeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum EntityShape
	{
		Set = 0,
		Add = 1,
		Remove = 2,
	}

	/// <summary>Codes of EntityStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum EntityStatus
	{
		Normal = 0,
		Edited = 1,
		PreUpload = 2,
		Error = 3,
		Invalid = 4,
	}

	/// <summary>Codes of ErrorBitInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ErrorBit
	{
		None = 0,
		Edited = 1,
		UnitError = 2,
		InteractionError = 3,
	}

	/// <summary>Codes of HelpUrlInfo; each value is the number its int indexer finds the item by.</summary>
	public enum HelpUrl
	{
		Search = 0,
	}

	/// <summary>Codes of InputDevicePreferenceInfo; each value is the number its int indexer finds the item by.</summary>
	public enum InputDevicePreference
	{
		Nothing = 0,
		SmartPhone = 1,
	}

	/// <summary>Codes of KeywordSelectionInfo; each value is the number its int indexer finds the item by.</summary>
	public enum KeywordSelection
	{
		InsertKeyword = 0,
		InsertCountdown = 1,
		InsertAdModel = 2,
		InsertIf = 3,
	}

	/// <summary>Codes of LengthCountTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum LengthCountType
	{
		Length = 0,
		Byte2 = 1,
		Byte3 = 2,
	}

	/// <summary>Codes of LocalTrademarkStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum LocalTrademarkStatus
	{
		NoRestriction = 0,
		RestRicted = 1,
	}

	/// <summary>Codes of PropertyUnitInfo; each value is the number its int indexer finds the item by.</summary>
	public enum PropertyUnit
	{
		Currency = 0,
		Percent = 1,
		Days = 2,
	}

	/// <summary>Codes of StructuredSnippetHeaderInfo; each value is the number its int indexer finds the item by.</summary>
	public enum StructuredSnippetHeader
	{
		Facility = 0,
		Brand = 1,
		Course = 2,
		DegreeProgram = 3,
		ArrivalPoint = 4,
		FeaturedHotel = 5,
		InsuranceGuarantee = 6,
		Model = 7,
		SurroundingArea = 8,
		Service = 9,
		Program = 10,
		Style = 11,
		Type = 12,
	}
}
