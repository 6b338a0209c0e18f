using System;
using System.IO;

namespace BatchConvertPDFv2.Tests
{
    /// <summary>
    /// Folders of SolidWorks files for the tests; the stand-in opens any existing file.
    /// </summary>
    internal static class Files
    {
        internal static string NewFolder()
        {
            string _folder = Path.Combine(Path.GetTempPath(), "bcp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            return _folder;
        }

        /// <summary>
        /// A drawing, a part and, in a subfolder, an assembly, plus a text file.
        /// </summary>
        internal static string Project()
        {
            string _folder = NewFolder();
            Directory.CreateDirectory(Path.Combine(_folder, "sub"));
            foreach (string _name in new[] { "A.SLDDRW", "b.sldprt", "sub/c.sldasm", "notes.txt" })
            {
                File.WriteAllText(Path.Combine(_folder, _name), "model");
            }
            return _folder;
        }
    }
}
