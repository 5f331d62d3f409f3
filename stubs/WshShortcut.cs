// Stand-in for the shortcut object that Windows Script Host hands out, which cannot be had here:
// there is no COM, so this managed class implements IWshShortcut for one path, holds what is set,
// and Save writes those settings to that path as plain text lines.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShortcut : IWshShortcut
    {
        public WshShortcut(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public string Description { get; set; }
        public string IconLocation { get; set; }
        public string TargetPath { get; set; }
        public int WindowStyle { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save()
        {
            File.WriteAllLines(FullName, new[]
            {
                "Description=" + Description,
                "IconLocation=" + IconLocation,
                "TargetPath=" + TargetPath,
                "WindowStyle=" + WindowStyle,
                "WorkingDirectory=" + WorkingDirectory,
            });
        }
    }
}
