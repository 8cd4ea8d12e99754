/*
 * ValueItem holds an integer id, an integer value, raw text, display text and a sort value for use
 * as a UI item. Equality and hashing use only the id, so items with different text but the same id
 * compare equal. The == operator settles null cases before it calls Equals. The raw
 * underscore-separated text is reshaped into Pascal, abbreviated and camel forms. IFormattable
 * picks between display text, raw text and the value in decimal or hex.
 */
using System;
using System.Globalization;
using System.Linq;

namespace CampaignEditor
{
   /// <summary>
   /// Generic UI item.
   /// Implements custom Equals() and GetHashCode() using id of value passed explicitly to constructor.
   /// </summary>
   public class ValueItem : IFormattable
   {
      /// <summary>
      /// IsNull compares the id against NullId.
      /// </summary>
      internal const int NullId = 0;
      internal const int NullValue = 0;
      internal const string NullText = "NULL";
      internal const string NullDisplayText = "";
      internal const int NullSortValue = 0;
      internal const bool NullDeletedValue = false;

      private readonly int _id;

      public ValueItem(int id, int value, string text, string displayText, int sortValue)
      {
         _id = id;
         Value = value;
         Text = text;
         DisplayText = displayText;
         SortValue = sortValue;
         IsDeleted = false;
      }

      public int Value { get; private set; }
      public string Text { get; private set; }
      public string PascalFormattedText
      {
         get
         {
            string[] splits = Text.Split(new char[] { '_' });
            for (int i = 0; i < splits.Length; ++i)
            {
               // Lowering first matters because ToTitleCase leaves all-caps words unchanged; for
               // example "MAX_HIT_POINTS" becomes "Max", "Hit", "Points", joined as
               // "MaxHitPoints".
               splits[i] = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(splits[i].ToLowerInvariant());
            }
            return string.Join("", splits);
         }
      }

      public string PascalFormattedTextAbbr
      {
         get
         {
            string[] splits = Text.Split(new char[] { '_' });
            for (int i = 0; i < splits.Length; ++i)
            {
               // Keeps only the first character of each segment, upper for the first and lower for
               // the rest, so "MAX_HIT_POINTS" gives "Mhp". An empty segment, as from a double
               // underscore or empty Text, makes Substring throw.
               splits[i] = i == 0 ? splits[i].Substring(0, 1).ToUpperInvariant() : splits[i].Substring(0, 1).ToLowerInvariant();
            }
            return string.Join("", splits);
         }
      }

      public string CamelFormattedText
      {
         get
         {
            string pascal = PascalFormattedText;
            // For example "MaxHitPoints" becomes "maxHitPoints"; an empty Pascal result makes
            // Substring throw.
            return pascal.Substring(0, 1).ToLowerInvariant() + pascal.Substring(1);
         }
      }
      public string DisplayText { get; private set; }
      public int SortValue { get; private set; }
      public bool IsDeleted { get; set; }

      public bool IsNull { get { return _id == NullId; } }

      public string ToString(string format, IFormatProvider formatProvider)
      {
         // A null or empty format gives the same result as ToString().
         if (string.IsNullOrEmpty(format))
         {
            return DisplayText;
         }

         switch (format.ToUpperInvariant())
         {
            case "G": // General.
               return Text;
            case "F": // Fully-qualified name.
               return Text;
            case "D": // Decimal.
               return Value.ToString();
            case "X": // Hexadecimal.
               // For example Value 255 gives "FF".
               return Value.ToString("X");
            default:
               throw new FormatException(string.Format("The {0} format string is not supported.", format));
         }
      }

      public override bool Equals(object obj)
      {
         // Comparing exact types means a derived instance never equals a base instance, even with
         // the same id.
         if (obj == null || GetType() != obj.GetType())
         {
            return false;
         }
         ValueItem other = obj as ValueItem;
         return _id == other._id;
      }

      public override int GetHashCode()
      {
         // Returning the id keeps the hash consistent with Equals.
         return _id; // An int hash code is required...
      }

      public static bool operator ==(ValueItem left, ValueItem right)
      {
         if (ReferenceEquals(left, right))
         {
            return true;
         }
         else if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
         {
            return false;
         }
         return left.Equals(right);
      }

      public static bool operator !=(ValueItem left, ValueItem right)
      {
         return !(left == right);
      }

      public override string ToString()
      {
         return DisplayText;
      }

      /// <summary>
      /// Converting a null item throws NullReferenceException.
      /// </summary>
      public static implicit operator int(ValueItem valueItem) { return valueItem.Value; }
      public static implicit operator string(ValueItem valueItem) { return valueItem.DisplayText; }
   }
}
