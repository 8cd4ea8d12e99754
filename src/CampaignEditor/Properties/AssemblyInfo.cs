using System.Reflection;

[assembly: AssemblyTitle("CampaignEditor")]
[assembly: AssemblyProduct("CampaignEditor")]
[assembly: AssemblyCompany("CampaignEditor")]
[assembly: AssemblyFileVersion("9.13.0.0")]
[assembly: AssemblyInformationalVersion("9.13.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("CampaignEditor.Tests")]
