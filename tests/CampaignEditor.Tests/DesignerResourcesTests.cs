using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Every form or user control of the program whose InitializeComponent builds a ComponentResourceManager
    /// finds its resource set in the assembly (else the designer throws MissingManifestResourceException and
    /// the dialog cannot open).
    /// </summary>
    public class DesignerResourcesTests
    {
        /// <summary>The namespaces whose designers have no .resx yet (the main window's bottom panels; drop when they land).</summary>
        private static readonly string[] Unchecked =
        {
            "CampaignEditor.UserControl.Main.Bottom.",
        };

        [Fact]
        public void EveryDesignerThatReadsResources_FindsItsResourceSet()
        {
            var assembly = typeof(CampaignEditor.SSForm.BaseForm).Assembly;
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            var missing = types
                .Where(t => ReadsResources(t.GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)))
                .Where(t => new ComponentResourceManager(t).GetResourceSet(CultureInfo.InvariantCulture, true, false) == null)
                .Select(t => t.FullName)
                .Where(n => !Unchecked.Any(n.StartsWith))

                .OrderBy(n => n)
                .ToList();
            Assert.True(missing.Count == 0, "no resource set: " + string.Join(", ", missing));
        }

        /// <summary>Whether the method's IL creates a ComponentResourceManager (newobj of its constructor).</summary>
        private static bool ReadsResources(MethodInfo method)
        {
            var il = method?.GetMethodBody()?.GetILAsByteArray();
            if (il == null) return false;
            for (int i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != 0x73) continue;
                try
                {
                    if (method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1))?.DeclaringType == typeof(ComponentResourceManager)) return true;
                }
                catch (Exception) { } // a token of a type that does not load here (WPF under Mono)
            }
            return false;
        }
    }
}
