// Stand-in for the host program's plug-in interface, which is not available here.
namespace VersionPrintPlugin
{
    public interface IVersionPrintPlugin
    {
        string[] extensions { get; }
        string getVersion(string sFilePath);
        string err { get; }
    }
}
