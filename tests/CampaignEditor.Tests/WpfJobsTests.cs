using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.UI;
using Unity;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 011's WPF jobs as far as they run without WPF: the views and models are read from the UI
    /// assembly's metadata (no type of it is loaded, so no WPF type reaches this process).
    /// </summary>
    public class WpfJobsTests
    {
        private static T ReadUiMetadata<T>(Func<MetadataReader, T> read)
        {
            var path = Path.Combine(Path.GetDirectoryName(typeof(WpfJobsTests).Assembly.Location), "CampaignEditor.UI.dll");
            using (var stream = File.OpenRead(path))
            using (var pe = new PEReader(stream))
            {
                return read(pe.GetMetadataReader());
            }
        }

        [Fact]
        public void EditService_ReachesAServiceForTheEntityOfEachEditModel()
        {
            // The edit area's models (011 Area/Edit/Models) are named after the entity they edit.
            var entities = ReadUiMetadata(md => md.TypeDefinitions.Select(md.GetTypeDefinition)
                .Where(t => md.GetString(t.Namespace) == "CampaignEditor.UI.Area.Edit.Models" && (t.Attributes & TypeAttributes.Abstract) == 0)
                .Select(t => md.GetString(t.Name)).Where(n => n.EndsWith("EditModel"))
                .Select(n => n.Substring(0, n.Length - "EditModel".Length)).ToList());
            ContainerManager.SetupServiceLocator();
            var editor = new ModelsServicesTests.StartEditor();
            ContainerManager.Current.RegisterInstance<CampaignEditor.Models.ICampaignEditor>(editor);

            Assert.Equal(25, entities.Count);
            var ss = EntityInfo.SponsoredSearch;
            foreach (var name in entities)
            {
                var entityType = (EntityType)ss.GetType().GetProperty(name).GetValue(ss);
                ApplicationService.EditService.SetValue(new long[] { 1 }, entityType, "Id", 5L);
                Assert.Equal((entityType, "id", (object)5L), editor.Pasted.Last());
            }
        }

        [Fact]
        public void SubViews_TheCustomParameterAndDayOfWeekWindowsHaveOneViewEach()
        {
            // As ViewManager collects them: [SubView(value)] on a view class, one view per value.
            var declared = ReadUiMetadata(md => md.TypeDefinitions.Select(md.GetTypeDefinition)
                .SelectMany(t => t.GetCustomAttributes().Select(md.GetCustomAttribute))
                .Where(a => a.Constructor.Kind == HandleKind.MethodDefinition
                    && md.GetString(md.GetTypeDefinition(md.GetMethodDefinition((MethodDefinitionHandle)a.Constructor).GetDeclaringType()).Name) == nameof(SubViewAttribute))
                .Select(a =>
                {
                    var blob = md.GetBlobReader(a.Value);
                    blob.ReadUInt16();
                    return (SubView)blob.ReadInt32();
                }).ToList());

            // The two values ShowSubWindowCommands sends and MakeSubViewKey accepts.
            Assert.Equal(new[] { nameof(SubView.UrlCustomParameter), nameof(SubView.UrlDayOfTheWeek) }, declared.OrderBy(v => v).Select(v => v.ToString()));
        }

        private class ReadOnlyProbeModel : CampaignEditor.UI.Area.Edit.Models.EditModelBase
        {
            public ReadOnlyProbeModel(SelectedRowStatus rowStatus) : base(EntityInfo.SponsoredSearch.Campaign)
            {
                typeof(CampaignEditor.UI.Area.Edit.Models.EditModelBase).GetProperty(nameof(GroupedEntity))
                    .SetValue(this, new GroupedEntity<Campaign>(new Campaign(), rowStatus: rowStatus));
            }
            protected override bool TryGetValueCustom(string propertyName, out object value) { value = null; return false; }
            public bool IsReadOnly(string propertyName) => GetReadOnly(propertyName);
        }

        [Fact]
        public void EditModel_NewRowsKeepTheirEditableFieldsEditable()
        {
            // Added rows come as New (ValueCheckerBase); like Edited and Multiple, they use the
            // per-property edit-view flag, not the everything-read-only default.
            Assert.False(new ReadOnlyProbeModel(SelectedRowStatus.New).IsReadOnly("CampaignName"));
            Assert.True(new ReadOnlyProbeModel(SelectedRowStatus.New).IsReadOnly("ServingStatus"));
        }
    }
}
