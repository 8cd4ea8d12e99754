/*
 * Points the process DLL search directory at the x86 folder next to this assembly, so native
 * libraries there can load.
 */
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CampaignEditor.BrameRia
{
	class Utilities
	{
		private static bool isDllDirectorySet = false;

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool SetDllDirectory(string lpPathName);
		public static void SetDllDirectory()
		{	
			// The flag turns every later call into a no-op.
			if (!isDllDirectorySet)
			{
				string dllDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "x86");
				SetDllDirectory(dllDirectory);
				isDllDirectorySet = true;
			}
		}
	}
}
