// Stand-in for SolidWorks, which is a CAD host and is not rebuilt here: an open part, assembly or
// drawing, whose SaveAs writes a plain text record of what it holds instead of the real export.
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SldWorks.StandIn
{
    /// <summary>
    /// Stands in for an open SolidWorks document: Extension returns the document itself, so SaveAs
    /// runs here, and toggles set on it are kept per document and listed in each record SaveAs
    /// writes.
    /// </summary>
    public class Document : ModelDoc2, ModelDocExtension
    {
        private static readonly string[] _exportFormats = { ".pdf", ".png", ".jpg", ".dwg", ".dxf", ".stl", ".igs", ".step", ".u3d" };
        private readonly string _path;
        private readonly int _type;
        private readonly Application _app;
        private readonly Dictionary<int, bool> _toggles = new Dictionary<int, bool>();

        public Document(string path, int type, Application app)
        {
            _path = path;
            _type = type;
            _app = app;
            Visible = true;
        }

        public string GetPathName()
        {
            return _path;
        }

        int IModelDoc2.GetType()
        {
            return _type;
        }

        public bool Visible { get; set; }

        public bool SetUserPreferenceToggle(int UserPreferenceValue, bool OnFlag)
        {
            _toggles[UserPreferenceValue] = OnFlag;
            return true;
        }

        public object GetLayerManager()
        {
            return new Layers();
        }

        /// <summary>
        /// Empty here, while SolidWorks zooms the view to fit the model.
        /// </summary>
        public void ViewZoomtofit2()
        {
        }

        public bool EditRebuild3()
        {
            return true;
        }

        public void ClearSelection2(bool All)
        {
        }

        public ModelDocExtension Extension
        {
            get { return this; }
        }

        /// <summary>
        /// Writes the record when the extension is one SolidWorks exports and the folder exists;
        /// otherwise sets Errors and writes nothing.
        /// </summary>
        public bool SaveAs(string Name, int Version, int Options, object ExportData, ref int Errors, ref int Warnings)
        {
            string _folder = Path.GetDirectoryName(Name);
            if (!_exportFormats.Contains(Path.GetExtension(Name).ToLower()) || !Directory.Exists(_folder))
            {
                Errors = 1;
                return false;
            }
            StringBuilder _record = new StringBuilder();
            _record.AppendLine("source: " + _path);
            _record.AppendLine("target: " + Name);
            _record.AppendLine("3D: " + (ExportData is ExportPdfData && ((ExportPdfData)ExportData).ExportAs3D));
            _record.AppendLine("DXF/DWG at 1:1: " + (_app.GetUserPreferenceIntegerValue((int)swUserPreferenceIntegerValue_e.swDxfOutputNoScale) == 1));
            foreach (KeyValuePair<int, bool> _toggle in _toggles)
            {
                _record.AppendLine("toggle " + _toggle.Key + ": " + _toggle.Value);
            }
            Describe(_record);
            File.WriteAllText(Name, _record.ToString());
            return true;
        }

        protected virtual void Describe(StringBuilder record)
        {
        }
    }

    public class Layers : LayerMgr
    {
    }
}
