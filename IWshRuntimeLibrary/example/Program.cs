using System;
using System.IO;
using IWshRuntimeLibrary;

namespace ShortcutExample
{
    static class Program
    {
        /// <summary>
        /// Makes a shortcut for the path given, sets each of its settings through IWshShortcut, saves
        /// it and prints the saved file.
        /// </summary>
        static void Main(string[] args)
        {
            IWshShortcut shortcut = new WshShortcut(Path.GetFullPath(args[0]));
            shortcut.Description = "Launcher for DOS assembly games";
            shortcut.IconLocation = "ASMLauncher.exe,0";
            shortcut.TargetPath = "ASMLauncher.exe";
            shortcut.WindowStyle = 1;
            shortcut.WorkingDirectory = Environment.CurrentDirectory;
            shortcut.Save();
            Console.Write(File.ReadAllText(shortcut.FullName));
        }
    }
}
