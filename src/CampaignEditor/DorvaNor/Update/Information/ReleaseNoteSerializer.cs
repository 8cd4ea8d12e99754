/*
 * Converts ReleaseNote to and from YAML using YamlDotNet builders left at their defaults, so YAML
 * keys must match the C# property names as written. One shared instance is exposed through
 * Default, and each converter is built on first use.
 */
using YamlDotNet.Core;
using YamlDotNet.Core.Events;
using YamlDotNet.Serialization;
using YamlDotNet.Serialization.NamingConventions;

namespace DorvaNor.Update.Information {
    public class ReleaseNoteSerializer {
        public static ReleaseNoteSerializer Default { get; } = new ReleaseNoteSerializer();

        private IDeserializer _deserializer;
        public ISerializer Serializer => _serializer ?? (_serializer = CreateSerializer());
        public IDeserializer Deserializer => _deserializer ?? (_deserializer = CreateDeserializer());
        private ISerializer _serializer;

        private ISerializer CreateSerializer() {
            return new SerializerBuilder().Build();
        }

        private IDeserializer CreateDeserializer() {
            return new DeserializerBuilder().Build();
        }

        public string ToYaml(ReleaseNote doc) {
            return Serializer.Serialize(doc);
        }

        public ReleaseNote FromYaml(string notificationDocument) {
            // Empty input is not parsed at all, and a document that deserializes to null also
            // yields null.
            if (string.IsNullOrEmpty(notificationDocument)) {
                return null;
            }

            var item = Deserializer.Deserialize<ReleaseNote>(notificationDocument);
            return item?.ReplaceLFtoCRLF();
        }
    }
}
