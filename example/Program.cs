// Does the host program's part: asks the plug-in for the version of each file given.
using System;
using System.IO;
using VersionPrintPlugin;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            IVersionPrintPlugin plugin = new AsciiVersion.AsciiVersion();
            foreach (string sFilePath in args)
            {
                string sExtension = Path.GetExtension(sFilePath).TrimStart('.').ToLower();
                if (Array.IndexOf(plugin.extensions, sExtension) >= 0)
                {
                    Console.WriteLine(sFilePath + " " + plugin.getVersion(sFilePath));
                }
                else
                {
                    Console.WriteLine(sFilePath + " not versioned");
                }
            }
        }
    }
}
