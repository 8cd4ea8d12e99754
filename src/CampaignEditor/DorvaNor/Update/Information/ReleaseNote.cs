/*
 * Holds a parsed release note as a list of per-version entries and hands YAML conversion to the
 * shared serializer. Notes returned by FromYaml already have CRLF line breaks in their
 * descriptions.
 */
namespace DorvaNor.Update.Information {
    public class ReleaseNote {
        public ReleaseVersionInfo[] Versions { get; set; }

        public string ToYaml() {
            return ReleaseNoteSerializer.Default.ToYaml(this);
        }

        public static ReleaseNote FromYaml(string yaml) {
            return ReleaseNoteSerializer.Default.FromYaml(yaml);
        }

        /// <summary>
        /// Rewrites each description in place, for example "a\nb" becomes "a\r\nb". It returns the
        /// same instance so the serializer can chain the call.
        /// </summary>
        public ReleaseNote ReplaceLFtoCRLF() {
            if (Versions != null) {
                foreach (var v in Versions) {
                    if (v.Description != null) {
                        v.Description = v.Description.Replace("\n", "\r\n");
                    }
                }
            }

            return this;
        }
    }
}
