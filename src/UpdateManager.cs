using System;
using System.IO;
using System.Reflection;

namespace ElneRen
{
    public static class UpdateManager
    {
        // Ships beside ElneRen.dll
        private const string NOTES_FILE = "ReleaseNotes.txt";

        /// <summary>
        /// The notes of this release; when they cannot be read, the error text instead.
        /// </summary>
        public static string GetReleaseNotes()
        {
            try
            {
                string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                return File.ReadAllText(Path.Combine(folder, NOTES_FILE));
            }
            catch (Exception ex) { return Lang.NotesError + " " + ex.Message; }
        }
    }
}
