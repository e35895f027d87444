// Stand-in for the updater program (ToolUpdater.exe) that an update package holds. The tool's
// LiveUpdate.Execute starts it from the unpacked package with the tool's folder as its argument;
// it copies the other files of its own folder into that folder.
//   mono ToolUpdater.exe TOOLFOLDER
using System;
using System.IO;

namespace ToolUpdater
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string source = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string name = file.Substring(source.Length).TrimStart(Path.DirectorySeparatorChar);
                if (name.StartsWith("ToolUpdater", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string target = Path.Combine(args[0], name);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
                Console.WriteLine("updated " + target);
            }
        }
    }
}
