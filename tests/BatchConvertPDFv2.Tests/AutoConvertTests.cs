using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BatchConvertPDFv2.Tests
{
    public class AutoConvertTests
    {
        /// <summary>
        /// Output folder cells end with a directory separator, so expected values append this.
        /// </summary>
        private static readonly string _sep = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Finds a row by the path's position in Paths, which relies on Paths listing rows in grid
        /// order.
        /// </summary>
        private static string[] RowOf(Window window, string path)
        {
            return window.Row(Array.IndexOf(window.Paths, path));
        }

        [Fact]
        public void OptionsCheckedBeforeClosingAreCheckedAtTheNextStart()
        {
            // A default window shows Output checked and PNG enabled; the test then flips four
            // boxes and expects every state, checked or not, to return in a second window created
            // after Close.
            using (Window _first = new Window())
            {
                Assert.True(_first.Get<CheckBox>("chkOutput").Checked);
                Assert.True(_first.Get<CheckBox>("chkPNG").Enabled);
                _first.Check("chkCover", "chkSldprt", "chkSTEP");
                _first.Get<CheckBox>("chkOutput").Checked = false;
                _first.Form.Close();
                using (Window _next = new Window())
                {
                    Assert.True(_next.Get<CheckBox>("chkCover").Checked);
                    Assert.True(_next.Get<CheckBox>("chkSldprt").Checked);
                    Assert.True(_next.Get<CheckBox>("chkSTEP").Checked);
                    Assert.False(_next.Get<CheckBox>("chkOutput").Checked);
                    Assert.False(_next.Get<CheckBox>("chkPDF").Checked);
                    Assert.Empty(_next.Messages);
                }
            }
        }

        [Fact]
        public void PngIsUncheckedAndDisabledBeforeRevision26()
        {
            // A checked PNG state is saved first, so the revision check must win over it: at major
            // revision 25 the box ends unchecked and disabled.
            Window.Settings["Setting_chkPNG"] = 1;
            Window.Settings.Save();
            using (Window _window = new Window("25.0.0"))
            {
                Assert.False(_window.Get<CheckBox>("chkPNG").Checked);
                Assert.False(_window.Get<CheckBox>("chkPNG").Enabled);
            }
        }

        [Fact]
        public void AFolderAddsEverySolidWorksFileBelowItInAnyCase()
        {
            string _folder = Files.Project();
            using (Window _window = new Window())
            {
                _window.Add(_folder);
                // Both sides are sorted because row order is not part of the rule; the folder's
                // notes.txt must be absent, while A.SLDDRW in capitals and sub/c.sldasm one level
                // down must be present.
                Assert.Equal(new[] { "A.SLDDRW", "b.sldprt", "sub/c.sldasm" }.Select(n => Path.Combine(_folder, n)).OrderBy(p => p), _window.Paths.OrderBy(p => p));
            }
        }

        [Fact]
        public void DroppedSolidWorksFilesAreAddedAndOthersLeftOut()
        {
            string _folder = Files.Project();
            using (Window _window = new Window())
            {
                // The drop carries one part and one text file; DragEnter must offer a Link effect,
                // and the drop keeps only the part.
                DataObject _data = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(_folder, "b.sldprt"), Path.Combine(_folder, "notes.txt") });
                DragEventArgs _drag = new DragEventArgs(_data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                _window.Call("dgvFileList_DragEnter", null, _drag);
                Assert.Equal(DragDropEffects.Link, _drag.Effect);
                _window.Call("dgvFileList_DragDrop", null, _drag);
                Assert.Equal(new[] { Path.Combine(_folder, "b.sldprt") }, _window.Paths);
            }
        }

        [Fact]
        public void TheActiveDocumentOrAllOpenDocumentsAreAdded()
        {
            using (Window _window = new Window())
            {
                // With nothing open in SolidWorks the click adds no row and only shows the prompt.
                _window.Call("tsrActiveFile_Click", null, EventArgs.Empty);
                Assert.Empty(_window.Paths);
                Assert.Contains("提示: 当前活动窗口未打开文件", _window.Messages);
            }
            string _folder = Files.Project();
            string _drawing = Path.Combine(_folder, "A.SLDDRW");
            string _part = Path.Combine(_folder, "b.sldprt");
            using (Window _window = new Window(open: _drawing + ";" + _part))
            {
                _window.Call("tsrActiveFile_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { _part }, _window.Paths);
                // Every open document is appended in SolidWorks' order, drawing then part, and the
                // part already listed is not skipped, so it appears twice.
                _window.Call("tsrAllActiveFile_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { _part, _drawing, _part }, _window.Paths);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowsAndClearAsksFirst()
        {
            string _folder = Files.Project();
            using (Window _window = new Window())
            {
                _window.Add(_folder);
                string[] _paths = _window.Paths;
                // As a click on the first row, then a Ctrl+click on the third, leave them.
                _window.Grid.CurrentCell = _window.Grid.Rows[2].Cells[0];
                _window.Grid.ClearSelection();
                _window.Grid.Rows[0].Selected = true;
                _window.Grid.Rows[2].Selected = true;
                // Both selected rows go, leaving only the middle path.
                _window.Call("btnDelFile_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { _paths[1] }, _window.Paths);

                // Cancel at the confirmation keeps the remaining row and OK empties the list; the
                // prompt is shown on each attempt, hence a count of two.
                _window.Answer = DialogResult.Cancel;
                _window.Call("btnClearFile_Click", null, EventArgs.Empty);
                Assert.Single(_window.Paths);
                _window.Answer = DialogResult.OK;
                _window.Call("btnClearFile_Click", null, EventArgs.Empty);
                Assert.Empty(_window.Paths);
                Assert.Equal(2, _window.Messages.Count(m => m == "提示: 确定清空全部列表？"));
            }
        }

        [Fact]
        public void HelpHandsTheProgramsPdfToXdgOpen()
        {
            // An xdg-open first on PATH that writes down the argument it gets.
            string _folder = Files.NewFolder();
            string _script = Path.Combine(_folder, "xdg-open");
            // The script writes its first argument, with no newline, to a file named after itself
            // plus .arg, so the whole text can be compared to the expected path.
            File.WriteAllText(_script, "#!/bin/sh\nprintf '%s' \"$1\" > \"$0.arg\"\n");
            Process.Start("chmod", "+x \"" + _script + "\"").WaitForExit();
            string _path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first makes this script the xdg-open that is found; the old PATH
            // is restored in finally so later tests see the usual one.
            Environment.SetEnvironmentVariable("PATH", _folder + Path.PathSeparator + _path);
            try
            {
                using (Window _window = new Window())
                {
                    _window.Call("btnHelp_Click", null, EventArgs.Empty);
                    // The script may still be running when the click returns, so the test polls
                    // for up to ten seconds for a non-empty argument file.
                    DateTime _until = DateTime.Now.AddSeconds(10);
                    while ((!File.Exists(_script + ".arg") || new FileInfo(_script + ".arg").Length == 0) && DateTime.Now < _until) Thread.Sleep(20);
                    Assert.Equal(Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Help.pdf"), File.ReadAllText(_script + ".arg"));
                    Assert.Empty(_window.Messages);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", _path);
            }
        }

        [Fact]
        public void ConvertingBesideTheSourceNumbersRepeatsUnlessOverwriteIsChecked()
        {
            string _folder = Files.Project();
            using (Window _window = new Window())
            {
                _window.Add(_folder);
                // All three source types and PDF, DXF and STEP are checked: the drawing takes DXF
                // and PDF but not STEP, the part and assembly take STEP and PDF but not DXF,
                // giving 6 successes and 3 unsupported from 3 files.
                _window.Check("chkSlddrw", "chkSldprt", "chkSldasm", "chkPDF", "chkDXF", "chkSTEP");
                string _summary = _window.Convert();
                Assert.Contains("一共转换文件数目：3\r转换成功格式数目：6\r转换失败格式数目：0\r不支持的转换数目：3", _summary);
                // After the path come the formats saved, the formats not saved and the output
                // folder; by default output goes beside each source, so the assembly's folder is
                // sub.
                Assert.Equal(new[] { "DXF,PDF", "STEP", _folder + _sep }, RowOf(_window, Path.Combine(_folder, "A.SLDDRW")).Skip(1));
                Assert.Equal(new[] { "STEP,PDF", "DXF" }, RowOf(_window, Path.Combine(_folder, "b.sldprt")).Skip(1).Take(2));
                Assert.Equal(Path.Combine(_folder, "sub") + _sep, RowOf(_window, Path.Combine(_folder, "sub", "c.sldasm"))[3]);
                foreach (string _name in new[] { "A.DXF", "A.PDF", "b.STEP", "b.PDF", "sub/c.STEP", "sub/c.PDF" })
                {
                    Assert.Contains("target: " + Path.Combine(_folder, _name), File.ReadAllText(Path.Combine(_folder, _name)));
                }
                Assert.False(File.Exists(Path.Combine(_folder, "A.STEP")));
                Assert.False(File.Exists(Path.Combine(_folder, "b.DXF")));

                // Converting again with overwrite unchecked adds (2) before the extension instead
                // of replacing, so A.PDF gives A(2).PDF.
                _window.Convert();
                Assert.True(File.Exists(Path.Combine(_folder, "A(2).PDF")));
                Assert.True(File.Exists(Path.Combine(_folder, "sub", "c(2).STEP")));
                // With chkCover checked the plain name is reused: the deleted b.PDF is written
                // again and A.PDF is overwritten rather than numbered A(3).PDF.
                _window.Check("chkCover");
                File.Delete(Path.Combine(_folder, "b.PDF"));
                _window.Convert();
                Assert.True(File.Exists(Path.Combine(_folder, "b.PDF")));
                Assert.False(File.Exists(Path.Combine(_folder, "A(3).PDF")));
            }
        }

        [Fact]
        public void ASavePathTakesTheOutputsFlatOrMirroringTheSourceFolders()
        {
            string _folder = Files.Project();
            string _save = Files.NewFolder();
            using (Window _window = new Window())
            {
                _window.Add(_folder);
                _window.Check("chkSldprt", "chkSldasm", "chkPDF");
                // Without chkSubFolder outputs go straight into the save folder, so sub/c.sldasm
                // gives c.PDF there and its row shows the save folder.
                _window.ChooseSavePath(_save);
                _window.Convert();
                Assert.True(File.Exists(Path.Combine(_save, "b.PDF")));
                Assert.True(File.Exists(Path.Combine(_save, "c.PDF")));
                Assert.Equal(_save + _sep, RowOf(_window, Path.Combine(_folder, "sub", "c.sldasm"))[3]);

                // With chkSubFolder the source tree is mirrored under a folder named after the
                // added project folder, so project/sub/c.sldasm gives save/project/sub/c.PDF.
                _window.Check("chkSubFolder");
                _window.Convert();
                string _mirror = Path.Combine(_save, Path.GetFileName(_folder));
                Assert.True(File.Exists(Path.Combine(_mirror, "b.PDF")));
                Assert.True(File.Exists(Path.Combine(_mirror, "sub", "c.PDF")));
                Assert.Equal(Path.Combine(_mirror, "sub") + _sep, RowOf(_window, Path.Combine(_folder, "sub", "c.sldasm"))[3]);
            }
        }

        [Fact]
        public void DrawingOptionsColourDimensionsHideTypesAndScaleOneToOneForDxfOnly()
        {
            string _folder = Files.Project();
            using (Window _window = new Window())
            {
                _window.Add(Path.Combine(_folder, "A.SLDDRW"));
                // chkLineColor moves display dimensions (annotation type 4) onto the TorbeLor
                // layer it creates while the other note stays on no layer, and chkHideType turns
                // on swViewDisplayHideAllTypes; for PDF the sheet stays 1:1 and the named view
                // keeps its own 1:2.
                _window.Check("chkSlddrw", "chkPDF", "chkLineColor", "chkHideType");
                _window.Convert();
                string _pdf = File.ReadAllText(Path.Combine(_folder, "A.PDF"));
                Assert.Contains("layers: TorbeLor", _pdf);
                Assert.Contains("annotation 4: layer TorbeLor", _pdf);
                Assert.Contains("annotation 6: layer \n", _pdf.Replace("\r", ""));
                Assert.Contains("toggle 198: True", _pdf);
                Assert.Contains("sheet scale: 1:1", _pdf);
                Assert.Contains("view 7: scale 1:2, UseSheetScale 0", _pdf);

                _window.Get<CheckBox>("chkPDF").Checked = false;
                _window.Check("chkDXF");
                _window.Convert();
                string _dxf = File.ReadAllText(Path.Combine(_folder, "A.DXF"));
                Assert.Contains("DXF/DWG at 1:1: True", _dxf);
                Assert.Contains("sheet scale: 1:2", _dxf);
                Assert.Contains("view 7: scale 1:2, UseSheetScale 1", _dxf);
                Assert.Contains("view 4: scale 1:2, UseSheetScale 0, UseParentScale True", _dxf);
                Assert.Contains("view 3: scale 2:1, UseSheetScale 0, UseParentScale False", _dxf);
            }
        }

        [Fact]
        public void ThreeDPdfAndTheCustomFormatAreSavedWithTheirNames()
        {
            string _folder = Files.Project();
            using (Window _window = new Window())
            {
                _window.Add(Path.Combine(_folder, "b.sldprt"));
                // The 3D PDF gets a -3D suffix and is exported with ExportAs3D on; the custom
                // format, U3D here, is exported with it off, and both appear in the saved-formats
                // column.
                _window.Check("chkSldprt", "chk3DPDF", "chkDIY");
                _window.Convert();
                Assert.Equal("U3D,-3D.PDF", _window.Row(0)[1]);
                Assert.Contains("3D: True", File.ReadAllText(Path.Combine(_folder, "b-3D.PDF")));
                Assert.Contains("3D: False", File.ReadAllText(Path.Combine(_folder, "b.U3D")));
            }
        }

        [Fact]
        public void AFileThatCannotBeOpenedFailsForEveryFormat()
        {
            string _folder = Files.Project();
            // Another document is active in SolidWorks when the open fails.
            using (Window _window = new Window(open: Path.Combine(_folder, "A.SLDDRW")))
            {
                // b.sldprt is deleted after it is listed, so opening it fails while the drawing
                // stays active; no b.PDF may come from that active document.
                _window.Add(Path.Combine(_folder, "b.sldprt"), Path.Combine(_folder, "sub", "c.sldasm"));
                File.Delete(Path.Combine(_folder, "b.sldprt"));
                _window.Check("chkSldprt", "chkSldasm", "chkPDF", "chkSTEP");
                // The failed row is deleted before the conversion goes on to the next file.
                DataGridViewRow _failed = _window.Grid.Rows[0];
                _window.Meanwhile = () =>
                {
                    // Once the row has left the grid the handler does nothing, so later calls are
                    // harmless; the selection is reset so only the failed row is deleted.
                    if (_failed.DataGridView == null) return;
                    _window.Grid.ClearSelection();
                    _failed.Selected = true;
                    _window.Call("btnDelFile_Click", null, EventArgs.Empty);
                };
                string _summary = _window.Convert();
                // The removed row object still holds its cells: nothing saved, and both formats
                // recorded as not saved.
                Assert.Equal(new object[] { null, "STEP,PDF" }, new[] { _failed.Cells[1].Value, _failed.Cells[2].Value });
                Assert.False(File.Exists(Path.Combine(_folder, "b.PDF")));
                Assert.Contains("错误: " + Path.Combine(_folder, "b.sldprt") + "\r文件打开失败", _window.Messages);
                // After the removal the assembly is row 0 with both formats saved, and the summary
                // counts 2 files, 2 successes and 2 failures.
                Assert.Equal(new[] { Path.Combine(_folder, "sub", "c.sldasm"), "STEP,PDF", null, Path.Combine(_folder, "sub") + _sep }, _window.Row(0));
                Assert.Contains("一共转换文件数目：2\r转换成功格式数目：2\r转换失败格式数目：2", _summary);
            }
        }

        [Fact]
        public void ConvertingAsksForFilesSourceFormatsAndTargetFormatsFirst()
        {
            string _folder = Files.Project();
            using (Window _window = new Window())
            {
                // Checks come in this order: files listed, a source type checked, a target format
                // checked; each prompt is returned in place of a summary.
                Assert.Equal("提示: 请选择要转换的文件！", _window.Convert());
                _window.Add(_folder);
                Assert.Equal("提示: 请确定待转换文件的格式！", _window.Convert());
                _window.Check("chkSldprt");
                Assert.Equal("提示: 请选择转换后的文件格式！", _window.Convert());
                _window.Check("chkPDF");
                Assert.Contains("一共转换文件数目：1\r", _window.Convert());
                // Only the part type is checked, so one file is counted and the drawing's
                // saved-formats cell stays empty.
                Assert.Null(RowOf(_window, Path.Combine(_folder, "A.SLDDRW"))[1]);
            }
        }
    }
}
