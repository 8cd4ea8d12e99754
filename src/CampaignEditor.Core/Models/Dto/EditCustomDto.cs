/*
 * Holds a property name and an untyped value, both set only in the constructor.
 */
namespace CampaignEditor.Models.Dto {

    public class EditCustomDto {

        public EditCustomDto(string propertyName, object value) {
            PropertyName = propertyName;
            Value = value;
        }

        public string PropertyName { get; }

        public object Value { get; }
    }
}
