// Stand-in for SolidWorks, which is a CAD host and is not rebuilt here: the application object
// that ConnectSW's CreateObject("SldWorks.Application") finds in the program's folder.
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace SldWorks.StandIn
{
    [ProgId("SldWorks.Application")]
    public class Application : SolidWorks.Interop.sldworks.SldWorks
    {
        private readonly string _revision;
        private readonly List<Document> _documents = new List<Document>();
        private readonly Dictionary<int, int> _preferences = new Dictionary<int, int>();
        private Document _active = null;

        /// <summary>
        /// SLDWORKS_REVISION is what RevisionNumber returns; SLDWORKS_OPEN lists, separated by
        /// ';', the documents open at start, as if the user had opened them.
        /// </summary>
        public Application()
        {
            _revision = Environment.GetEnvironmentVariable("SLDWORKS_REVISION") ?? "27.0.0";
            string _open = Environment.GetEnvironmentVariable("SLDWORKS_OPEN") ?? string.Empty;
            foreach (string _path in _open.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                OpenDoc(_path, TypeOf(_path));
            }
        }

        private static int TypeOf(string path)
        {
            switch (Path.GetExtension(path).ToLower())
            {
                case ".sldprt": return (int)swDocumentTypes_e.swDocPART;
                case ".sldasm": return (int)swDocumentTypes_e.swDocASSEMBLY;
                case ".slddrw": return (int)swDocumentTypes_e.swDocDRAWING;
                default: return 0;
            }
        }

        private Document Find(string name)
        {
            return _documents.FirstOrDefault(d => string.Equals(d.GetPathName(), name, StringComparison.OrdinalIgnoreCase));
        }

        public object ActiveDoc
        {
            get { return _active; }
        }

        /// <summary>
        /// Opens an existing file as a document of the given type (3 is a drawing) and makes it
        /// active; a missing file gives null and leaves the active document as it was.
        /// </summary>
        public object OpenDoc(string Name, int Type)
        {
            if (!File.Exists(Name)) return null;
            Document _doc = Find(Name);
            if (_doc == null)
            {
                _doc = Type == (int)swDocumentTypes_e.swDocDRAWING ? new Drawing(Name, this) : new Document(Name, Type, this);
                _documents.Add(_doc);
            }
            _active = _doc;
            return _doc;
        }

        public void CloseDoc(string Name)
        {
            Document _doc = Find(Name);
            if (_doc == null) return;
            _documents.Remove(_doc);
            if (_active == _doc) _active = _documents.LastOrDefault();
        }

        public string RevisionNumber()
        {
            return _revision;
        }

        public int GetUserPreferenceIntegerValue(int UserPreferenceValue)
        {
            int _value;
            return _preferences.TryGetValue(UserPreferenceValue, out _value) ? _value : 0;
        }

        public bool SetUserPreferenceIntegerValue(int UserPreferenceValue, int Value)
        {
            _preferences[UserPreferenceValue] = Value;
            return true;
        }

        public object GetExportFileData(int FileType)
        {
            return new PdfData();
        }

        public int GetDocumentCount()
        {
            return _documents.Count;
        }

        public object GetDocuments()
        {
            return _documents.Cast<object>().ToArray();
        }
    }

    public class PdfData : ExportPdfData
    {
        public bool ExportAs3D { get; set; }
    }
}
