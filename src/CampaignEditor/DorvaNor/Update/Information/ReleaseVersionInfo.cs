/*
 * One version entry in a release note. An entry reaches users only when EnableNotification is set
 * and Version parses as a semantic version that matches a target.
 */
using System;
using YamlDotNet.Serialization;
using YamlDotNet.Core;

namespace DorvaNor.Update.Information {
    public class ReleaseVersionInfo {
        public DateTime ReleaseDate { get; set; }
        public string Version { get; set; }
        public string Header { get; set; }
        [YamlMember(ScalarStyle = ScalarStyle.Literal)]
        public string Description { get; set; }
        private ReleaseVersionInfoFormat Format { get; set; }

        public bool EnableNotification { get; set; }
    }
}
