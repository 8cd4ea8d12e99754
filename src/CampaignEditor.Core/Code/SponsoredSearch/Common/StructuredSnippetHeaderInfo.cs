/*
 * Lists the thirteen StructuredSnippetHeader choices, from Facility to Type, as a read-only
 * CodeItem list, each with its name and a plain and _Custom display text from
 * CodeDisplayTextResourceManager. The constructor passes the array to the base list and then
 * caches each element in a named property by its array index, 0 to 12. The indexer taking a
 * StructuredSnippetHeader returns those cached properties through a switch. Adding a header
 * therefore needs three matching edits: a new array entry, a property assignment with its index,
 * and a switch case.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common {
	/// <summary>
	/// 構造化スニペット表示項目の情報セット
	/// </summary>
	public class StructuredSnippetHeaderInfo : ReadOnlyCodeItemList<CodeItem<StructuredSnippetHeader>> {
		/// <summary>
		/// 施設
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Facility { get; }

		/// <summary>
		/// ブランド
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Brand { get; }

		/// <summary>
		/// コース
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Course { get; }

		/// <summary>
		/// 学部・学科
		/// </summary>
		public CodeItem<StructuredSnippetHeader> DegreeProgram { get; }

		/// <summary>
		/// 到着地点・航空会社
		/// </summary>
		public CodeItem<StructuredSnippetHeader> ArrivalPoint { get; }

		/// <summary>
		/// 注目のホテル
		/// </summary>
		public CodeItem<StructuredSnippetHeader> FeaturedHotel { get; }

		/// <summary>
		/// 保証内容
		/// </summary>
		public CodeItem<StructuredSnippetHeader> InsuranceGuarantee { get; }

		/// <summary>
		/// 車種
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Model { get; }

		/// <summary>
		/// 周辺のエリア
		/// </summary>
		public CodeItem<StructuredSnippetHeader> SurroundingArea { get; }

		/// <summary>
		/// サービス
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Service { get; }

		/// <summary>
		/// プログラム
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Program { get; }

		/// <summary>
		/// 物件タイプ
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Style { get; }

		/// <summary>
		/// 目的地・タイプ
		/// </summary>
		public CodeItem<StructuredSnippetHeader> Type { get; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StructuredSnippetHeaderInfo()
			: base(new CodeItem<StructuredSnippetHeader>[] {
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Facility, "Facility", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Facility, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Facility_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Brand, "Brand", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Brand, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Brand_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Course, "Course", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Course, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Course_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.DegreeProgram, "DegreeProgram", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_DegreeProgram, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_DegreeProgram_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.ArrivalPoint, "ArrivalPoint", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_ArrivalPoint, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_ArrivalPoint_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.FeaturedHotel, "FeaturedHotel", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_FeaturedHotel, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_FeaturedHotel_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.InsuranceGuarantee, "InsuranceGuarantee", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_InsuranceGuarantee, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_InsuranceGuarantee_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Model, "Model", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Model, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Model_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.SurroundingArea, "SurroundingArea", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_SurroundingArea, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_SurroundingArea_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Service, "Service", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Service, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Service_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Program, "Program", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Program, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Program_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Style, "Style", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Style, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Style_Custom, 0, false, false, false),
				new CodeItem<StructuredSnippetHeader>(0, StructuredSnippetHeader.Type, "Type", CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Type, CodeDisplayTextResourceManager.SponsoredSearch_Common_StructuredSnippetHeader_Type_Custom, 0, false, false, false)
			}) {
			// This uses base because C# lets a constant 0 convert implicitly to any enum type.
			// With this[0], overload resolution would choose the StructuredSnippetHeader indexer
			// below, which would return Facility before it is assigned, so Facility would stay
			// null. Indexes 1 to 12 cannot convert to the enum and resolve to the inherited
			// positional indexer.
			this.Facility = base[0];
			// Each index from here on must equal the position of the matching entry in the array.
			// For example, Brand is the second entry, so it is read at 1.
			this.Brand = this[1];
			this.Course = this[2];
			this.DegreeProgram = this[3];
			// ArrivalPoint is the fifth array entry, so it sits at index 4. Inserting an entry
			// earlier in the array shifts every index after it.
			this.ArrivalPoint = this[4];
			this.FeaturedHotel = this[5];
			this.InsuranceGuarantee = this[6];
			this.Model = this[7];
			this.SurroundingArea = this[8];
			this.Service = this[9];
			this.Program = this[10];
			this.Style = this[11];
			// Type is the last of the thirteen entries, so 12 is the highest valid index here.
			// Reading index 13 would fall outside the list.
			this.Type = this[12];
		}
	
		/// <summary>
		/// アイテム取得
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentOutOfRangeException">定義されていない列挙型の値</exception>
		public CodeItem<StructuredSnippetHeader> this[StructuredSnippetHeader code] {
			// Each call returns the object cached in the constructor, not a new CodeItem, so
			// comparing results by reference matches the items in the base list.
			get {
				// The switch maps by enum member name, so it does not depend on the enum's numeric
				// values or on the array order. Only the property assignments above tie properties
				// to list positions.
				switch(code) {
					case StructuredSnippetHeader.Facility: return Facility;
					case StructuredSnippetHeader.Brand: return Brand;
					case StructuredSnippetHeader.Course: return Course;
					case StructuredSnippetHeader.DegreeProgram: return DegreeProgram;
					case StructuredSnippetHeader.ArrivalPoint: return ArrivalPoint;
					case StructuredSnippetHeader.FeaturedHotel: return FeaturedHotel;
					case StructuredSnippetHeader.InsuranceGuarantee: return InsuranceGuarantee;
					case StructuredSnippetHeader.Model: return Model;
					case StructuredSnippetHeader.SurroundingArea: return SurroundingArea;
					case StructuredSnippetHeader.Service: return Service;
					case StructuredSnippetHeader.Program: return Program;
					case StructuredSnippetHeader.Style: return Style;
					case StructuredSnippetHeader.Type: return Type;
					// Any value outside the thirteen members, for example one cast from an unknown
					// integer, throws with the offending value attached rather than returning
					// null.
					default: throw new ArgumentOutOfRangeException(nameof(code), code, null);
				}
			}
		}
	}
}
