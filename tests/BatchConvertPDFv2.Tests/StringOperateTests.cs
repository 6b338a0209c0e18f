/*
 * Checks StringOperate's path and format helpers: which target formats each SolidWorks document
 * type accepts, extension and type lookup, save-path building, duplicate-name numbering against
 * real files in a fresh temporary folder, and the longest shared substring of a path list.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace BatchConvertPDFv2.Tests
{
    public class StringOperateTests
    {
        private readonly StringOperate _strOper = new StringOperate();

        [Fact]
        public void ConvertMatchRefusesOnlyThreeDFormatsForDrawingsAndDrawingFormatsForModels()
        {
            // Drawings refuse these 3D formats while parts accept them, whatever the case of the
            // source extension.
            foreach (string _item in new[] { ".STL", ".IGS", ".STEP", "-3D.PDF" })
            {
                Assert.False(_strOper.ConvertMatch(".slddrw", _item));
                Assert.True(_strOper.ConvertMatch(".sldprt", _item));
            }
            // DWG and DXF are refused for parts and assemblies, including an uppercase ".SLDASM",
            // and allowed for drawings.
            foreach (string _item in new[] { ".DWG", ".DXF" })
            {
                Assert.False(_strOper.ConvertMatch(".sldprt", _item));
                Assert.False(_strOper.ConvertMatch(".SLDASM", _item));
                Assert.True(_strOper.ConvertMatch(".slddrw", _item));
            }
            Assert.True(_strOper.ConvertMatch(".slddrw", ".PDF"));
            Assert.True(_strOper.ConvertMatch(".sldasm", ".U3D"));
        }

        [Fact]
        public void SubFormatAndTypeGiveTheLowercasedLastExtensionAndItsDocumentType()
        {
            // Only the last extension counts; dots in folder and file names before it are kept
            // out.
            Assert.Equal(".sldprt", _strOper.SubFormat("/a.b/X.Y.SLDPRT"));
            Assert.Equal(1, _strOper.Type(".sldprt"));
            Assert.Equal(2, _strOper.Type(".sldasm"));
            Assert.Equal(3, _strOper.Type(".slddrw"));
            // Type matches case-sensitively, so the uppercase drawing extension gets -404.
            Assert.Equal(-404, _strOper.Type(".SLDDRW"));
            Assert.ThrowsAny<System.ArgumentException>(() => _strOper.SubFormat("noextension"));
        }

        [Fact]
        public void BuildSavePathStripsOnlyTheFinalExtension()
        {
            Assert.Equal("/a.b/x.y", _strOper.BuildSavePath("/a.b/x.y.sldprt"));
        }

        [Fact]
        public void GetNewPathForDupesNumbersFromTwoUntilANameIsFree()
        {
            string _folder = Files.NewFolder();
            string _pdf = Path.Combine(_folder, "x.PDF");
            // With no file at the path yet, the path comes back unchanged.
            Assert.Equal(_pdf, _strOper.GetNewPathForDupes(_pdf));
            File.WriteAllText(_pdf, "");
            // The number goes before the extension and counts up: x.PDF taken gives x(2).PDF, both
            // taken give x(3).PDF.
            Assert.Equal(Path.Combine(_folder, "x(2).PDF"), _strOper.GetNewPathForDupes(_pdf));
            File.WriteAllText(Path.Combine(_folder, "x(2).PDF"), "");
            Assert.Equal(Path.Combine(_folder, "x(3).PDF"), _strOper.GetNewPathForDupes(_pdf));
        }

        [Fact]
        public void GetMaxSubstringIsTheLongestPrefixOfTheFirstFoundInAll()
        {
            // "/w/src/" sits mid-string in the third path, so the result need not be a prefix of
            // every path.
            Assert.Equal("/w/src/", _strOper.GetMaxSubstring(new List<string> { "/w/src/a", "/w/src/b/c", "/x/w/src/" }));
            Assert.Equal(string.Empty, _strOper.GetMaxSubstring(new List<string> { "abc", "xyz" }));
        }
    }
}
