// Stand-in for SolidWorks, which is a CAD host and is not rebuilt here: a drawing with one sheet
// at 1:1 holding a named view (1:2) with a dimension and a note, a projected view (1:2) and a
// detail view (2:1).
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SldWorks.StandIn
{
    public class Drawing : Document, DrawingDoc, Sheet
    {
        private readonly List<string> _layers = new List<string>();
        private readonly DrawingView _sheetView;
        private readonly List<DrawingView> _views = new List<DrawingView>();
        private double[] _scale = { 1, 1 };

        public Drawing(string path, Application app) : base(path, (int)swDocumentTypes_e.swDocDRAWING, app)
        {
            _sheetView = new DrawingView(this, null, (int)swDrawingViewTypes_e.swDrawingSheet, 1, 1);
            DrawingView _named = new DrawingView(this, null, (int)swDrawingViewTypes_e.swDrawingNamedView, 1, 2);
            _named.Add(new Note((int)swAnnotationType_e.swDisplayDimension));
            _named.Add(new Note(6));
            _views.Add(_named);
            _views.Add(new DrawingView(this, _named, (int)swDrawingViewTypes_e.swDrawingProjectedView, 1, 2));
            _views.Add(new DrawingView(this, _named, (int)swDrawingViewTypes_e.swDrawingDetailView, 2, 1));
        }

        internal double[] Scale
        {
            get { return _scale; }
        }

        internal object Next(DrawingView view)
        {
            int _index = view == _sheetView ? 0 : _views.IndexOf(view) + 1;
            return _index < _views.Count ? _views[_index] : null;
        }

        public object GetFirstView()
        {
            return _sheetView;
        }

        /// <summary>
        /// The drawing here has a single sheet and is that sheet itself, unlike SolidWorks, where
        /// sheets are separate objects and a drawing may hold several.
        /// </summary>
        public Sheet GetCurrentSheet()
        {
            return this;
        }

        /// <summary>
        /// Only the layer name is kept and true is returned; description, colour, style, width and
        /// visibility are ignored, whereas SolidWorks creates the layer with them.
        /// </summary>
        public bool CreateLayer(string Layername, string LayerDesc, int LayerColor, int LayerStyle, int LayerWidth, bool BOn)
        {
            if (!_layers.Contains(Layername)) _layers.Add(Layername);
            return true;
        }

        /// <summary>
        /// Only the ratio is stored; both annotation flags are ignored, whereas SolidWorks uses
        /// them to scale annotation positions and text heights with the sheet.
        /// </summary>
        public bool SetScale(double Numerator, double Denominator, bool ScaleAnnoPosition, bool ScaleAnnoTextHeight)
        {
            _scale = new[] { Numerator, Denominator };
            return true;
        }

        public object[] GetViews()
        {
            return _views.Cast<object>().ToArray();
        }

        protected override void Describe(StringBuilder record)
        {
            record.AppendLine("layers: " + string.Join(",", _layers));
            record.AppendLine("sheet scale: " + _scale[0] + ":" + _scale[1]);
            foreach (DrawingView _view in _views)
            {
                _view.Describe(record);
            }
        }
    }

    public class DrawingView : View
    {
        private readonly Drawing _drawing;
        private readonly DrawingView _parent;
        private readonly double[] _scale;
        private readonly List<Note> _notes = new List<Note>();

        public DrawingView(Drawing drawing, DrawingView parent, int type, double numerator, double denominator)
        {
            _drawing = drawing;
            _parent = parent;
            _scale = new[] { numerator, denominator };
            Type = type;
        }

        internal void Add(Note note)
        {
            if (_notes.Count > 0) _notes[_notes.Count - 1].Next = note;
            _notes.Add(note);
        }

        public object GetNextView()
        {
            return _drawing.Next(this);
        }

        public int UseSheetScale { get; set; }

        /// <summary>
        /// The scale in effect: the sheet's when UseSheetScale is 1, the parent view's when
        /// UseParentScale is set, the view's own otherwise.
        /// </summary>
        public double[] ScaleRatio
        {
            get
            {
                if (UseSheetScale == 1) return _drawing.Scale;
                if (UseParentScale && _parent != null) return _parent.ScaleRatio;
                return _scale;
            }
        }

        public int Type { get; private set; }

        public bool UseParentScale { get; set; }

        public Annotation GetFirstAnnotation3()
        {
            return _notes.FirstOrDefault();
        }

        internal void Describe(StringBuilder record)
        {
            record.AppendLine("view " + Type + ": scale " + ScaleRatio[0] + ":" + ScaleRatio[1] + ", UseSheetScale " + UseSheetScale + ", UseParentScale " + UseParentScale);
            foreach (Note _note in _notes)
            {
                record.AppendLine("  annotation " + ((IAnnotation)_note).GetType() + ": layer " + _note.Layer);
            }
        }
    }

    public class Note : Annotation
    {
        private readonly int _type;

        public Note(int type)
        {
            _type = type;
            Layer = string.Empty;
        }

        internal Note Next { get; set; }

        int IAnnotation.GetType()
        {
            return _type;
        }

        public string Layer { get; set; }

        public Annotation GetNext3()
        {
            return Next;
        }
    }
}
