using System.Reflection;

[assembly: AssemblyVersion("9.13.0.0")]
