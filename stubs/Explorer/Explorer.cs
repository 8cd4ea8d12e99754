// Stand-in for Windows Explorer (explorer.exe): the program starts "explorer.exe FOLDER" or "explorer.exe /select,FILE"
// to show where it wrote a file. This opens that folder with the desktop's opener (xdg-open) where there is one, else
// does nothing; either way it ends at once, as Explorer hands the window over and returns.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Explorer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string arg = string.Join(" ", args).Trim();
            bool select = arg.StartsWith("/select,", StringComparison.OrdinalIgnoreCase);
            string path = (select ? arg.Substring("/select,".Length) : arg).Trim().Trim('"');
            string folder = select ? Path.GetDirectoryName(path) : path;
            string opener = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
                .Select(d => Path.Combine(d, "xdg-open")).FirstOrDefault(File.Exists);
            if (opener != null && Directory.Exists(folder))
            {
                Process.Start(new ProcessStartInfo(opener, "\"" + folder + "\"") { UseShellExecute = false });
            }
            return 0;
        }
    }
}
