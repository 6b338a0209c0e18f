/*
 * Lets the user gather SolidWorks part, drawing and assembly files in a grid, pick which source
 * extensions to process and which formats to export, and then converts them in a background call.
 * btnOK_Click starts SaveAsMethod through a delegate's BeginInvoke. SaveAsMethod opens each listed
 * file in the SolidWorks instance taken from ConnectSW.iSwApp, applies the checked advanced
 * options, and calls SaveAsType once per target format; SaveAsType builds the output path and
 * saves. Outcomes gather in one Report per row and are written back to the grid, while cell
 * changes, progress and message boxes reach the window's thread through Invoke. The static
 * _savePath and _commonFolder link the save-folder link label, SaveAsMethod and SaveAsType, and
 * checkbox states persist through application settings between Load and FormClosing.
 */
using MD_SW_ConnectSW;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using View = SolidWorks.Interop.sldworks.View;

namespace BatchConvertPDFv2
{
    public partial class AutoConvert : Form
    {
        #region 公共变量
        /// <summary>
        /// Empty until a folder is chosen through linkLblSelNewPath; after that it holds that
        /// folder plus a trailing separator, and SaveAsType uses it as the output root.
        /// </summary>
        private static string _savePath = string.Empty;
        /// <summary>
        /// Set to the last folder picked in tsrSelFolder_Click.
        /// </summary>
        private static string _selFolderPath = string.Empty;
        /// <summary>
        /// Common folder prefix of the listed files. SaveAsMethod computes it only when a save
        /// folder is chosen and subfolders are checked; otherwise it keeps what an earlier run
        /// left, starting empty.
        /// </summary>
        private static string _commonFolder = string.Empty;
        /// <summary>
        /// Helper for extension parsing, format checks and output-path building used throughout the
        /// conversion.
        /// </summary>
        private StringOperate _strOper = new StringOperate();
        /// <summary>
        /// Re-read from ConnectSW.iSwApp at the start of Load, SaveAsMethod and GetActiveDoc.
        /// SaveAsType uses it for export data, and the conversion loop uses it for preferences.
        /// </summary>
        private SldWorks _swApp = null;
        /// <summary>
        /// Platform separator as a string, used both to append to built paths and to collapse
        /// doubled separators in them.
        /// </summary>
        private static readonly string _sep = Path.DirectorySeparatorChar.ToString();
        #endregion

        #region 构造函数
        public AutoConvert()
        {
            InitializeComponent();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Runs on a thread-pool thread started by btnOK_Click, so grid cells, the progress bar and
        /// message boxes are reached through Invoke. It rejects an empty list or an empty format
        /// selection first. It then opens each row's file, converts it to every checked target,
        /// records the outcome in a Report, and finally writes all reports back and shows the
        /// totals.
        /// </summary>
        private void SaveAsMethod()
        {
            if (dgvFileList.Rows.Count == 0)
            {
                ShowMessage("请选择要转换的文件！", "提示");
                return;
            }
            List<string> _waitFormat = GetWaitFormat();
            if (_waitFormat.Count == 0)
            {
                ShowMessage("请确定待转换文件的格式！", "提示");
                return;
            }
            List<string> _transFormat = GetTransFormat();
            if (_transFormat.Count == 0)
            {
                ShowMessage("请选择转换后的文件格式！", "提示");
                return;
            }
            try
            {
                // Returns without a message when SolidWorks is not connected; AsyncCallback still
                // re-enables the button afterwards.
                _swApp = ConnectSW.iSwApp;
                if (_swApp == null) return;
                // Snapshot of the advanced options taken once per run; CheckedItemList documents
                // what each index holds.
                bool[] _checkedItem = CheckedItemList();
                //清空之前的结果
                // The rows are taken on the window's thread as they stand now: the list may change
                // while the files are converted, and each report goes back to its own row.
                DataGridViewRow[] _rows = null;
                // Invoke blocks this thread until the UI thread has taken the row snapshot and
                // blanked the success, failure and output-path columns.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    _rows = dgvFileList.Rows.Cast<DataGridViewRow>().ToArray();
                    for (int i = 0; i < dgvFileList.Rows.Count; i++)
                    {
                        dgvFileList.Rows[i].Cells[1].Value = string.Empty;
                        dgvFileList.Rows[i].Cells[2].Value = string.Empty;
                        dgvFileList.Rows[i].Cells[3].Value = string.Empty;
                    }
                }));
                #region 将子目录选项关联到共同前缀
                // Index 5 is true once a save folder has been chosen, and index 6 when the
                // subfolder option is checked. The prefix is needed only when outputs mirror the
                // source tree under that folder.
                if (_checkedItem[5] && _checkedItem[6])
                {
                    List<string> oldPathList = new List<string>();
                    foreach (DataGridViewRow dgvr in _rows)
                    {
                        // Keeps only the folder part, without the trailing separator, e.g.
                        // "D:\a\b\p.sldprt" gives "D:\a\b".
                        oldPathList.Add(dgvr.Cells[0].Value.ToString().Remove(dgvr.Cells[0].Value.ToString().LastIndexOf(Path.DirectorySeparatorChar)));
                    }
                    // SaveAsType strips this prefix from each file's folder, so only the part of
                    // the source tree below it is rebuilt under the save folder.
                    _commonFolder = _strOper.GetMaxSubstring(oldPathList);
                }
                #endregion

                List<Report> _reportList = new List<Report>();
                string _openFilePath = string.Empty;
                int _success = 0;
                int _fail = 0;
                int _unsupport = 0;
                int _noChoose = 0;
                int _counter = 0;
                // Progress counts one step per row and target format. For example, 3 rows and 2
                // formats give 6 steps, and after the fourth step SetProgress gets 100 * 4 / 6 =
                // 66.
                int _total = _rows.Length * _transFormat.Count;
                for (int i = 0; i < _rows.Length; i++)
                {
                    // Column 0 holds the full path that AddFilePath placed there.
                    _openFilePath = _rows[i].Cells[0].Value.ToString();
                    Report _report = new Report();
                    // Rows whose extension is not among the checked source formats are skipped,
                    // but they still get an empty Report. report_list must stay index-aligned with
                    // _rows for OutPutReport.
                    if (_strOper.CheckFormat(_strOper.SubFormat(_openFilePath), _waitFormat))//校验待转换的格式
                    {
                        try
                        {
                            // Takes the just-opened document from OpenDoc's return value, which is
                            // null when the open fails, whatever document is active.
                            ModelDoc2 _modelDoc2 = (ModelDoc2)_swApp.OpenDoc(_openFilePath, _strOper.Type(_strOper.SubFormat(_openFilePath)));
                            // If OpenDoc returned null, this call throws, and the file-level catch
                            // below handles it.
                            _modelDoc2.ViewZoomtofit2();//根据窗口调整图纸视图
                            // Every checked target is tried for this file, in the order
                            // GetTransFormat returned them.
                            foreach (string _item in _transFormat)
                            {
                                try
                                {
                                    // Pairs rejected by ConvertMatch count as unsupported rather
                                    // than failed, though both kinds end up in the Fail column.
                                    if (_strOper.ConvertMatch(_strOper.SubFormat(_openFilePath), _item))
                                    {
                                        #region 高级选项
                                        // The options are applied again before each target format,
                                        // on the same open document, so their changes stay in
                                        // place for the following formats of this file.
                                        if (_checkedItem[0])//尺寸线颜色加深
                                        {
                                            if (_modelDoc2.GetType() == (int)swDocumentTypes_e.swDocDRAWING)
                                            {
                                                // SetAnnotation moves every display dimension of the
                                                // drawing onto one dedicated layer.
                                                DrawingDoc _drawingDoc = (DrawingDoc)_swApp.ActiveDoc;
                                                SetAnnotation(_modelDoc2, _drawingDoc);
                                            }
                                        }
                                        if (_checkedItem[1])//隐藏所有类型显示的参考几何体
                                        {
                                            // This is a document-level toggle, so it also holds
                                            // for later formats saved from the same open file.
                                            _modelDoc2.SetUserPreferenceToggle((int)swUserPreferenceToggle_e.swViewDisplayHideAllTypes, true);
                                        }
                                        // The scale rework below runs only for drawings and only
                                        // when the current target is DXF or DWG.
                                        if (_checkedItem[3] && _modelDoc2.GetType() == (int)swDocumentTypes_e.swDocDRAWING)//图纸1:1导出
                                        {
                                            if (_item.Equals(".DXF") || _item.Equals(".DWG"))
                                            {
                                                // DXF/DWG output at 1:1 scale. This is an application-wide
                                                // preference. It is put back to 0 after the file is closed, below.
                                                _swApp.SetUserPreferenceIntegerValue((int)swUserPreferenceIntegerValue_e.swDxfOutputNoScale, 1);
                                                DrawingDoc _draw = (DrawingDoc)_modelDoc2;
                                                Sheet _sheet = _draw.GetCurrentSheet();
                                                // A drawing without a current sheet moves on to the
                                                // next target format without saving this one.
                                                if (_sheet == null) continue;
                                                object[] _views = _sheet.GetViews();
                                                if (_views == null) _views = new object[0];
                                                // The first named view found gives the sheet its
                                                // scale from the view's ratio pair. For example, a
                                                // view at 1:2 makes the sheet 1:2.
                                                foreach (View _view in _views)
                                                {
                                                    if (_view.Type == (int)swDrawingViewTypes_e.swDrawingNamedView)//命名视图
                                                    {
                                                        double[] _scaleRatio = _view.ScaleRatio;
                                                        _sheet.SetScale(_scaleRatio[0], _scaleRatio[1], true, false);
                                                        break;
                                                    }
                                                }
                                                // With the sheet scale fixed, detail views keep
                                                // their own scale and named views follow the sheet.
                                                // Every other view follows its parent, with a
                                                // rebuild after each one.
                                                foreach (View _view in _views)
                                                {
                                                    switch ((swDrawingViewTypes_e)_view.Type)
                                                    {
                                                        case swDrawingViewTypes_e.swDrawingDetailView:
                                                            break;
                                                        case swDrawingViewTypes_e.swDrawingNamedView:
                                                            _view.UseSheetScale = 1;
                                                            break;
                                                        default:
                                                            _view.UseParentScale = true;
                                                            _modelDoc2.EditRebuild3();
                                                            break;
                                                    }
                                                }
                                                _modelDoc2.EditRebuild3();
                                            }
                                        }
                                        #endregion

                                        // SaveAsType builds the output path, fills report.OutPath
                                        // and returns whether the save counted as done.
                                        if (SaveAsType(_modelDoc2, _openFilePath, _item, _report, _checkedItem))
                                        {
                                            _success++;
                                            // Formats are appended without the dot and with a
                                            // trailing comma. For example, ".PDF" then ".DWG" give
                                            // "PDF,DWG,", which the finally block trims to
                                            // "PDF,DWG".
                                            _report.Success = _report.Success + _item.TrimStart(new char[] { '.' }) + ",";
                                        }
                                        else
                                        {
                                            _fail++;
                                            _report.Fail = _report.Fail + _item.TrimStart(new char[] { '.' }) + ",";
                                        }
                                    }
                                    else
                                    {
                                        _unsupport++;
                                        _report.Fail = _report.Fail + _item.TrimStart(new char[] { '.' }) + ",";
                                    }
                                }
                                catch (Exception _ex)
                                {
                                    _fail++;
                                    _report.Fail = _report.Fail + _item.TrimStart(new char[] { '.' }) + ",";
                                    ShowMessage(_ex.Message, "错误");
                                }
                                // Counted whether the format succeeded, failed or was unsupported.
                                _counter++;
                                #region 事件报告
                                SetProgress((100 * _counter) / _total);
                                #endregion
                            }
                        }
                        catch (Exception)
                        {
                            foreach (string _item in _transFormat)
                            {
                                _fail++;
                                _report.Fail = _report.Fail + _item.TrimStart(new char[] { '.' }) + ",";
                                _counter++;
                                #region 事件报告
                                SetProgress((100 * _counter) / _total);
                                #endregion
                            }
                            ShowMessage(_openFilePath + "\r" + "文件打开失败", "错误");
                            // The finally block still runs, closing the path and adding the
                            // report, but the preference reset after it is skipped for this row.
                            continue;
                        }
                        finally
                        {
                            // Runs after success and failure alike, so each processed row closes
                            // its document by path and adds exactly one report.
                            _swApp.CloseDoc(_openFilePath);
                            if (_report.Success != null)
                            {
                                _report.Success = _report.Success.TrimEnd(new char[] { ',' });
                            }
                            if (_report.Fail != null)
                            {
                                _report.Fail = _report.Fail.TrimEnd(new char[] { ',' });
                            }
                            _reportList.Add(_report);
                        }
                        // Restores the 1:1 output preference possibly set by the 1:1 export
                        // above.
                        if (_swApp.GetUserPreferenceIntegerValue((int)swUserPreferenceIntegerValue_e.swDxfOutputNoScale) == 1)
                        {
                            _swApp.SetUserPreferenceIntegerValue((int)swUserPreferenceIntegerValue_e.swDxfOutputNoScale, 0);
                        }
                    }
                    else
                    {
                        // Skipped rows advance progress by the full number of target formats. For
                        // example, with 2 rows and 3 formats and the first row skipped, progress
                        // reaches 100 * 3 / 6 = 50.
                        _noChoose++;
                        _reportList.Add(_report);
                        _counter += _transFormat.Count;
                        #region 事件报告
                        SetProgress((100 * _counter) / _total);
                        #endregion
                    }
                }
                //输出结果
                this.Invoke(new MethodInvoker(delegate () { OutPutReport(_reportList, _rows); }));

                // The file count leaves out rows skipped for their source extension but includes
                // files that failed to open.
                ShowMessage("一共转换文件数目：" + (_rows.Length - _noChoose) + "\r" +
                    "转换成功格式数目：" + _success + "\r" +
                    "转换失败格式数目：" + _fail + "\r" +
                    "不支持的转换数目：" + _unsupport + "\r" +
                    "详情请查看报表", "统计报表", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
            catch (Exception _ex)
            {
                // Matches the localized COM error text seen when the SolidWorks process behind
                // _swApp can no longer be reached.
                if (_ex.Message.Contains("RPC 服务器不可用"))
                {
                    ShowMessage("插件已断开与SolidWorks的连接，请重新启动插件", "严重错误");
                }
                else
                {
                    ShowMessage(_ex.Message, "错误");
                }
                return;
            }
        }
        /// <summary>
        /// 获取选中的待转换文件格式
        /// </summary>
        /// <returns></returns>
        private List<string> GetWaitFormat()
        {
            List<string> list = new List<string>();
            foreach (Control control in grpFormat.Controls)
            {
                if (control is CheckBox && ((CheckBox)control).Checked)
                {
                    // Takes the extension between the last dot and the closing parenthesis. In
                    // "图纸(.slddrw)" the dot is at 3 and ")" at 10, so Substring(3, 7) gives
                    // ".slddrw".
                    list.Add(control.Text.Substring(control.Text.LastIndexOf("."), control.Text.LastIndexOf(")") - control.Text.LastIndexOf(".")));
                }
            }
            return list;
        }
        /// <summary>
        /// 获取选中的转换后格式
        /// </summary>
        /// <returns></returns>
        private List<string> GetTransFormat()
        {
            List<string> list = new List<string>();
            // The order of grpTransFormat.Controls decides the order in which formats are tried
            // and listed in the report.
            foreach (Control control in grpTransFormat.Controls)
            {
                if (control is CheckBox && ((CheckBox)control).Checked)
                {
                    // The custom box contributes whatever is typed in txtDIY (".U3D" by default),
                    // and the 3D PDF box contributes the marker "-3D.PDF". SaveAsType recognises
                    // that marker, and it is also appended to the output file name. Every other
                    // box contributes its own text, such as ".PDF".
                    if (control.Name.Equals("chkDIY")) list.Add(txtDIY.Text);
                    else if (control.Name.Equals("chk3DPDF")) list.Add("-3D.PDF");
                    else list.Add(control.Text);
                }
            }
            return list;
        }
        /// <summary>
        /// 获取当前活动窗口的全部文件
        /// </summary>
        /// <param name="type">true：当前活动文件</param>
        private void GetActiveDoc(bool type)
        {
            try
            {
                _swApp = ConnectSW.iSwApp;
                if (_swApp == null) return;//连接了SW才跳转
                // With no open documents, only a notice is shown and nothing is added.
                if (_swApp.GetDocumentCount() > 0)
                {
                    string[] model_path = null;
                    if (type)
                    {
                        // Only the active document's path is taken. If no document is active, the
                        // cast gives null, GetPathName throws, and the catch below shows the
                        // message.
                        ModelDoc2 _modelDoc2 = (ModelDoc2)_swApp.ActiveDoc;
                        model_path = new string[] { _modelDoc2.GetPathName() };
                    }
                    else
                    {
                        // The array is sized for all documents but filled only with visible ones.
                        // Hidden documents leave null entries at the end, and AddFilePath passes
                        // over them because Directory.Exists and File.Exists return false for
                        // null.
                        model_path = new string[_swApp.GetDocumentCount()];
                        int i = 0;
                        foreach (ModelDoc2 _modelDoc2 in (IEnumerable)_swApp.GetDocuments())
                        {
                            if (_modelDoc2.Visible)//当前可见文档
                            {
                                model_path[i] = _modelDoc2.GetPathName();
                                i++;
                            }
                        }
                    }
                    AddFilePath(model_path);
                }
                else
                {
                    MessageBox.Show("当前活动窗口未打开文件", "提示");
                }
            }
            catch (Exception _ex)
            {
                if (_ex.Message.Contains("RPC 服务器不可用"))
                {
                    MessageBox.Show("插件已断开与SolidWorks的连接，请重新启动插件", "严重错误");
                }
                else
                {
                    MessageBox.Show(_ex.Message, "错误");
                }
            }
        }
        /// <summary>
        /// 在界面显示文件路径
        /// </summary>
        /// <param name="path_list"></param>
        private void AddFilePath(string[] path_list)
        {
            // The pattern matches only at the end of the string, after a dot and one of the three
            // extensions, in any letter case. So "a.SLDPRT" is accepted and "a.sldprt.bak" is not.
            Regex _reg = new Regex(@"$(?<=\.(sldprt|slddrw|sldasm))", RegexOptions.IgnoreCase);
            foreach (string _path in path_list)
            {
                // A folder is searched through all its subfolders. A path that is neither an
                // existing folder nor an existing matching file is ignored.
                if (Directory.Exists(_path))
                {
                    var folders = from f in Directory.GetFiles(_path, "*.*", SearchOption.AllDirectories)
                                  where _reg.IsMatch(f)
                                  select f;
                    if (folders != null)
                    {
                        foreach (var str in folders)
                        {
                            // Nothing checks for duplicates, so adding the same file twice gives
                            // two rows, and both are converted.
                            dgvFileList.Rows.Add(str);
                        }
                    }
                }
                else if (File.Exists(_path) && _reg.IsMatch(_path))
                {
                    dgvFileList.Rows.Add(_path);
                }
            }
        }
        /// <summary>
        /// 输出报表
        /// </summary>
        /// <param name="report_list"></param>
        /// <param name="rows">the rows converted, one per entry of report_list, in the same order</param>
        private void OutPutReport(List<Report> report_list, DataGridViewRow[] rows)
        {
            // Each report goes to the row it was made for, even if rows were added, deleted or
            // sorted meanwhile; a row added meanwhile stays blank.
            for (int i = 0; i < rows.Length; i++)
            {
                // Cells 1 to 3 are the Success, Fail and OutPath columns set up in the designer.
                rows[i].Cells[1].Value = report_list[i].Success;
                rows[i].Cells[2].Value = report_list[i].Fail;
                rows[i].Cells[3].Value = report_list[i].OutPath;
            }
        }
        /// <summary>
        /// 高级选项传参
        /// </summary>
        /// <returns></returns>
        private bool[] CheckedItemList()
        {
            // Index map read by SaveAsMethod and SaveAsType: 0 darker dimension lines, 1 hide all
            // types, 2 overwrite existing files, 3 1:1 DWG/DXF output, 4 layer colour option, 5
            // whether a save folder has been chosen (the subfolder box becomes visible only then),
            // 6 the subfolder option.
            bool[] _checkedItem = new bool[7];
            _checkedItem[0] = chkLineColor.Checked;
            _checkedItem[1] = chkHideType.Checked;
            _checkedItem[2] = chkCover.Checked;
            _checkedItem[3] = chkOutput.Checked;
            _checkedItem[4] = chkCoverageColor.Checked;
            _checkedItem[5] = chkSubFolder.Visible;
            // Index 6 simply mirrors the subfolder box's checked state.
            if (chkSubFolder.Checked)
            {
                _checkedItem[6] = chkSubFolder.Checked;
            }
            else
            {
                _checkedItem[6] = false;
            }
            return _checkedItem;
        }
        /// <summary>
        /// 保存为指定格式的文件
        /// </summary>
        /// <param name="modelDoc2"></param>
        /// <param name="fullName">打开的文件路径</param>
        /// <param name="item">目标格式</param>
        /// <param name="report"></param>
        /// <param name="checkedItem"></param>
        /// <returns></returns>
        private bool SaveAsType(ModelDoc2 modelDoc2, string fullName, string item, Report report, bool[] checkedItem)
        {
            string _outputFile = string.Empty;
            // The same PDF export data is handed to SaveAs for every target format; only the 3D
            // marker sets its ExportAs3D flag.
            ExportPdfData exportPdfData = (ExportPdfData)_swApp.GetExportFileData((int)swExportDataFileType_e.swExportPdfData);
            int _eError = 0;
            int _eWarning = 0;
            //将PDF导出或将U3D导出为3D PDF
            if (item.Equals("-3D.PDF")) exportPdfData.ExportAs3D = true;
            //根据高级选项的输出路径选项，获取转换后的带路径的文件名
            if (!checkedItem[5])
            {
                // Without a chosen save folder, the output is placed beside the source. With
                // overwrite on, the built name is used as is; otherwise it first goes through
                // GetNewPathForDupes.
                if (checkedItem[2])
                {
                    _outputFile = _strOper.BuildSavePath(fullName) + item;
                }
                else
                {
                    _outputFile = _strOper.GetNewPathForDupes(_strOper.BuildSavePath(fullName) + item);
                }
            }
            else
            {
                // Keeps the leading separator, e.g. "\p.sldprt". The doubled separators this
                // produces are collapsed later with Replace(_sep + _sep, _sep).
                string file = fullName.Remove(0, fullName.LastIndexOf(Path.DirectorySeparatorChar));
                // Drops everything up to the first full-width colon. A plain folder path has none,
                // so IndexOf gives -1 and Remove(0, 0) leaves _savePath whole.
                string _tempSavePath = _savePath.Remove(0, _savePath.IndexOf("：") + 1);
                if (checkedItem[6]) //创建子目录保留选中项
                {
                    // The mirrored subfolder is built only when the chosen folder exists and the
                    // path is not empty.
                    if (new DirectoryInfo(_savePath).Exists && _savePath.Length > 0)
                    {
                        // The file-name part is removed from the relative path, leaving only the
                        // folders to recreate under the save folder.
                        string _makepath = _strOper.MakeRelativePath(fullName, _savePath).Replace(file, "");//新建的目录
                        string _new_savepath = string.Empty;//原始文件相对于公共前缀的相对目录+待保存路径
                        // A result that still holds a drive root is treated as absolute. For
                        // example, "D:\proj\sub" with _commonFolder "D:\proj" gives "\sub", and
                        // "E:\out\" plus that collapses to "E:\out\sub".
                        if (_makepath.Contains(":\\"))
                        {
                            if (_commonFolder.Length > 0)
                            {
                                _new_savepath = _savePath + _makepath.Replace(_commonFolder, "").Replace(_sep + _sep, _sep);
                            }
                            else
                            {
                                // With no common prefix known, only the two-character drive part
                                // is dropped, so "D:\proj" becomes "\proj" under the save folder.
                                _new_savepath = (_savePath + _makepath.Remove(0, 2)).Replace(_sep + _sep, _sep);
                            }
                        }
                        else
                        {
                            // For a relative result, doubled separators are collapsed and ".."
                            // segments are reduced to a separator, so upward steps are dropped
                            // rather than followed.
                            _new_savepath = (_savePath + _makepath).Replace(_sep + _sep, _sep).Replace(_sep + "..", _sep).Replace(".." + _sep, _sep);
                        }
                        if (!Directory.Exists(_new_savepath))
                        {
                            // CreateDirectory also creates any missing parent folders.
                            Directory.CreateDirectory(_new_savepath);
                        }
                        // The file part carries its own leading separator, hence the collapse
                        // here.
                        string _nam_sav = (_new_savepath + file).Replace(_sep + _sep, _sep);
                        if (checkedItem[2])
                        {
                            _outputFile = _strOper.BuildSavePath(_nam_sav) + item;
                        }
                        else
                        {
                            _outputFile = _strOper.GetNewPathForDupes(_strOper.BuildSavePath(_nam_sav) + item);
                        }
                    }
                }
                else//无子目录
                {
                    // Without subfolders, every output lands directly in the save folder.
                    // Same-named files from different source folders then meet there, and the
                    // overwrite setting decides how their names are built.
                    if (checkedItem[2])
                    {
                        _outputFile = _strOper.BuildSavePath(_tempSavePath + file) + item;
                    }
                    else
                    {
                        _outputFile = _strOper.GetNewPathForDupes(_strOper.BuildSavePath(_tempSavePath + file) + item);
                    }
                }

            }
            // The output folder with a trailing separator, shown in the grid's OutPath column.
            report.OutPath = (_outputFile.Remove(_outputFile.LastIndexOf(Path.DirectorySeparatorChar)) + _sep).Replace(_sep + _sep, _sep);
            //导出PDF需要配置PDFData
            if (item.Equals("-3D.PDF"))
            {
                modelDoc2.Extension.SaveAs(_outputFile.Replace(_sep + _sep, _sep), (int)swSaveAsVersion_e.swSaveAsCurrentVersion, (int)swSaveAsOptions_e.swSaveAsOptions_Silent, exportPdfData, ref _eError, ref _eWarning);
                return true;
            }
            else
            {
                // For other targets, the extension at the end of the path tells SaveAs which
                // format to write, and SaveAs's boolean becomes this format's success or failure.
                return modelDoc2.Extension.SaveAs(_outputFile.Replace(_sep + _sep, _sep), (int)swSaveAsVersion_e.swSaveAsCurrentVersion, (int)swSaveAsOptions_e.swSaveAsOptions_Silent, exportPdfData, ref _eError, ref _eWarning);
            }
        }
        /// <summary>
        /// 代理方法
        /// </summary>
        /// <param name="ipos"></param>
        private delegate void SetPos(int ipos);
        /// <summary>
        /// Calls itself again through Invoke when run from the worker thread, so prgTrans.Value is
        /// only set on the UI thread. The values range from 0 to 100 as computed by SaveAsMethod.
        /// </summary>
        private void SetProgress(int ipos)
        {
            if (this.InvokeRequired)
            {
                SetPos setpos = new SetPos(SetProgress);
                this.Invoke(setpos, new object[] { ipos });
            }
            else
            {
                prgTrans.Value = ipos;
            }
        }
        /// <summary>
        /// Shows SaveAsMethod's message boxes on the UI thread, as SetProgress does for the
        /// progress bar and SaveAsMethod for the grid's cells. Under Mono, a box drawn or a cell
        /// invalidated on the worker thread while the window draws corrupts its state.
        /// </summary>
        private void ShowMessage(string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            // Invoke is synchronous, so the worker thread waits until the box is closed, and
            // conversion pauses while a message is open.
            this.Invoke(new MethodInvoker(() => MessageBox.Show(text, caption, buttons, icon)));
        }
        /// <summary>
        /// Called on the pool thread when SaveAsMethod ends. EndInvoke, on the delegate passed as
        /// state, completes the call begun in btnOK_Click; the button and progress bar are then
        /// restored through Invoke.
        /// </summary>
        private void AsyncCallback(IAsyncResult ar)
        {
            (ar.AsyncState as System.Action).EndInvoke(ar);

            MethodInvoker invoker = new MethodInvoker(delegate () { btnOK.Enabled = true; });
            MethodInvoker prgbar = new MethodInvoker(delegate () { prgTrans.Visible = false; });

            if (this.InvokeRequired)
            {
                this.Invoke(invoker);
                this.Invoke(prgbar);
            }
            else
            {
                invoker.Invoke();
                prgbar.Invoke();
            }
        }
        /// <summary>
        /// 图纸尺寸线颜色加深
        /// </summary>
        /// <param name="modelDoc2"></param>
        /// <param name="drawingDoc"></param>
        private void SetAnnotation(ModelDoc2 modelDoc2, DrawingDoc drawingDoc)
        {
            // Display dimensions are moved onto this one layer, which CreateLayer adds to the
            // drawing; other annotation types stay on their layers.
            string _layName = "TorbeLor";
            modelDoc2.ClearSelection2(true);
            LayerMgr layerMgr = (LayerMgr)modelDoc2.GetLayerManager();
            drawingDoc.CreateLayer(_layName, "黑色", 0, 0, -1, true);

            try
            {
                // Walks the views through GetFirstView and GetNextView and, inside each view, the
                // annotation chain through GetNext3, stopping when either returns null.
                View pNextView = (View)drawingDoc.GetFirstView();
                while (pNextView != null)
                {
                    Annotation pAnnotation = pNextView.GetFirstAnnotation3();
                    while (pAnnotation != null)
                    {
                        if (pAnnotation.GetType() == (int)swAnnotationType_e.swDisplayDimension)
                        {
                            pAnnotation.Layer = _layName;
                        }
                        pAnnotation = pAnnotation.GetNext3();
                    }
                    pNextView = (View)pNextView.GetNextView();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }
        #endregion

        #region 操作事件
        /// <summary>
        /// Sets the tooltips, restores every checkbox from the 0/1 integers that FormClosing saves,
        /// then disables PNG for older SolidWorks revisions.
        /// </summary>
        private void AutoConvert_Load(object sender, EventArgs e)
        {
            tipChk.SetToolTip(chkPDF, "通用转换格式");
            tipChk.SetToolTip(chkJPG, "通用转换格式");
            tipChk.SetToolTip(chkPNG, "通用转换格式");
            tipChk.SetToolTip(chk3DPDF, "图纸不支持转换");
            tipChk.SetToolTip(chkDWG, "零件、装配体不支持转换");
            tipChk.SetToolTip(chkDXF, "零件、装配体不支持转换");
            tipChk.SetToolTip(chkSTL, "图纸不支持转换");
            tipChk.SetToolTip(chkIGS, "图纸不支持转换");
            tipChk.SetToolTip(chkSTEP, "图纸不支持转换");
            Icon = Properties.Resources.mdico;
            // The bar is shown only while a conversion runs, between btnOK_Click and
            // AsyncCallback.
            prgTrans.Visible = false;
            #region 读取保存的设置
            chkLineColor.Checked = Properties.Settings.Default.Setting_chkLineColor == 0 ? false : true;
            chkHideType.Checked = Properties.Settings.Default.Setting_chkHideType == 0 ? false : true;
            chkCover.Checked = Properties.Settings.Default.Setting_chkCover == 0 ? false : true;
            chkOutput.Checked = Properties.Settings.Default.Setting_chkOutput == 0 ? false : true;
            chkCoverageColor.Checked = Properties.Settings.Default.Setting_chkCoverageColor == 0 ? false : true;
            chkSubFolder.Checked = Properties.Settings.Default.Setting_chkSubFolder == 0 ? false : true;

            chkSlddrw.Checked = Properties.Settings.Default.Setting_chkSlddrw == 0 ? false : true;
            chkSldprt.Checked = Properties.Settings.Default.Setting_chkSldprt == 0 ? false : true;
            chkSldasm.Checked = Properties.Settings.Default.Setting_chkSldasm == 0 ? false : true;

            chkPDF.Checked = Properties.Settings.Default.Setting_chkPDF == 0 ? false : true;
            chk3DPDF.Checked = Properties.Settings.Default.Setting_chk3DPDF == 0 ? false : true;
            chkPNG.Checked = Properties.Settings.Default.Setting_chkPNG == 0 ? false : true;
            chkDWG.Checked = Properties.Settings.Default.Setting_chkDWG == 0 ? false : true;
            chkSTL.Checked = Properties.Settings.Default.Setting_chkSTL == 0 ? false : true;
            chkJPG.Checked = Properties.Settings.Default.Setting_chkJPG == 0 ? false : true;
            chkDXF.Checked = Properties.Settings.Default.Setting_chkDXF == 0 ? false : true;
            chkIGS.Checked = Properties.Settings.Default.Setting_chkIGS == 0 ? false : true;
            chkSTEP.Checked = Properties.Settings.Default.Setting_chkSTEP == 0 ? false : true;
            chkDIY.Checked = Properties.Settings.Default.Setting_chkDIY == 0 ? false : true;
            #endregion
            #region 转换的文件格式与SW绑定
            try
            {
                // The first two characters of RevisionNumber are read as the major version; a
                // revision starting with "25", for example, clears and disables the PNG box. If
                // SolidWorks is not connected, the call throws and the message is shown.
                _swApp = ConnectSW.iSwApp;
                //版本SW2018（版本号26）以后支持PNG格式
                if (int.Parse(_swApp.RevisionNumber().Substring(0, 2)) < 26)
                {
                    chkPNG.Checked = false;
                    chkPNG.Enabled = false;
                }
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message, "错误");
                return;
            }
            #endregion
        }
        private void tsrAddFile_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the add-file menu without a click.
            tsrAddFile.ShowDropDown();
        }

        private void tsrSelFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd1 = new OpenFileDialog();
            // Several files may be picked at once. The chosen names still pass through
            // AddFilePath's extension check.
            ofd1.Multiselect = true;
            ofd1.Title = "请选择一个或多个要转换的文件!";
            ofd1.Filter = "零件、图纸、装配体|*.sldprt;*.slddrw;*.sldasm";
            try
            {
                ofd1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message, "错误");
            }
            if (ofd1.ShowDialog() == DialogResult.OK)
            {
                AddFilePath(ofd1.FileNames);
            }
        }

        private void tsrSelFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd1 = new FolderBrowserDialog();
            fbd1.Description = "请选择要转换的文件夹！";
            try
            {
                string selpath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (selpath.Length > 0)
                {
                    fbd1.SelectedPath = selpath;
                }
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message, "错误");
            }
            if (fbd1.ShowDialog() == DialogResult.OK)
            {
                // The folder goes through AddFilePath, which adds every matching file below it.
                _selFolderPath = fbd1.SelectedPath;
                string[] tmpPath = { _selFolderPath };
                AddFilePath(tmpPath);
            }
        }

        private void tsrActiveFile_Click(object sender, EventArgs e)
        {
            GetActiveDoc(true);
        }

        private void tsrAllActiveFile_Click(object sender, EventArgs e)
        {
            GetActiveDoc(false);
        }

        private void dgvFileList_DragEnter(object sender, DragEventArgs e)
        {
            // Link is the accepted effect. A drag that does not carry files is refused, so
            // DragDrop fires only for file drops.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Link; //如果拖放的路径是文件，将注册效果修改为允许连接，拖放后对应的拖放事件激发
            else e.Effect = DragDropEffects.None;
        }

        private void dgvFileList_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            string[] filePathList = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (filePathList == null || filePathList.Length == 0) return;
            // Dropped folders are searched recursively, and dropped files are kept only if their
            // extension matches.
            AddFilePath(filePathList);
        }

        private void btnDelFile_Click(object sender, EventArgs e)
        {
            if (dgvFileList.SelectedRows.Count > 0)
            {
                // Removes rows from the end of SelectedRows backwards. Each removal shrinks that
                // collection, and counting down keeps index i - 1 valid.
                for (int i = dgvFileList.SelectedRows.Count; i > 0; i--)
                {
                    dgvFileList.Rows.Remove(dgvFileList.SelectedRows[i - 1]);
                }
            }
        }

        private void btnClearFile_Click(object sender, EventArgs e)
        {
            // Clearing needs confirmation, and Rows.Clear then removes every row.
            if (MessageBox.Show("确定清空全部列表？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                dgvFileList.Rows.Clear();
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // A missing folder, or one with no PDF, does nothing; errors from the search or the
            // launch are shown in a box.
            string _projectDir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            try
            {
                if (Directory.Exists(_projectDir))
                {
                    string[] files = Directory.GetFiles(_projectDir, "*.pdf", SearchOption.AllDirectories);
                    if (files.Count() > 0)
                    {
                        // Opens the first PDF found under the application folder with the system's
                        // default handler; on Unix that is xdg-open, which Mono does not hand a document to.
                        using (Process pdf = Environment.OSVersion.Platform == PlatformID.Unix ? Process.Start("xdg-open", "\"" + files[0] + "\"") : Process.Start(files[0])) { }
                    }
                }
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message, "错误");
            }
        }

        private void linkLblSelNewPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fbd2 = new FolderBrowserDialog();
            fbd2.Description = "请选择保存路径，默认与文件路径相同！";
            try
            {
                string selpath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (selpath.Length > 0)
                {
                    fbd2.SelectedPath = selpath;
                }
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message, "错误");
            }
            if (fbd2.ShowDialog() == DialogResult.OK)
            {
                // Choosing a folder makes chkSubFolder visible. CheckedItemList reports that as
                // index 5, and it makes SaveAsType write under this folder instead of beside the
                // sources.
                _savePath = fbd2.SelectedPath;
                linkLblSelNewPath.Text = "保存路径：" + _savePath;
                chkSubFolder.Visible = true;
                // The trailing separator is added after the label text is set, and the save-path
                // concatenation in SaveAsType relies on it.
                _savePath += _sep;//作为目标路径，方便处理
            }
        }

        private void chkOutput_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            #region 创建异步线程避免假死状态 
            // The button stays disabled until AsyncCallback re-enables it, so a second run cannot
            // start while one is in progress.
            btnOK.Enabled = false;
            prgTrans.Visible = true;
            // BeginInvoke runs SaveAsMethod on a thread-pool thread and passes the delegate itself
            // as state, so AsyncCallback can call EndInvoke on it.
            System.Action action = SaveAsMethod;
            //异步调用：开始异步操作
            action.BeginInvoke(AsyncCallback, action);
            #endregion
        }

        private void AutoConvert_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 保存高级选项设置
            // Each box is stored as 0 or 1 under the same settings that AutoConvert_Load reads,
            // and Save at the end writes them all out.
            Properties.Settings.Default.Setting_chkLineColor = chkLineColor.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkHideType = chkHideType.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkCover = chkCover.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkOutput = chkOutput.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkCoverageColor = chkCoverageColor.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkSubFolder = chkSubFolder.Checked == false ? 0 : 1;

            Properties.Settings.Default.Setting_chkSlddrw = chkSlddrw.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkSldprt = chkSldprt.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkSldasm = chkSldasm.Checked == false ? 0 : 1;

            Properties.Settings.Default.Setting_chkPDF = chkPDF.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chk3DPDF = chk3DPDF.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkPNG = chkPNG.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkDWG = chkDWG.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkSTL = chkSTL.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkJPG = chkJPG.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkDXF = chkDXF.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkIGS = chkIGS.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkSTEP = chkSTEP.Checked == false ? 0 : 1;
            Properties.Settings.Default.Setting_chkDIY = chkDIY.Checked == false ? 0 : 1;

            Properties.Settings.Default.Save();
            #endregion
        }
        #endregion
    }
}
