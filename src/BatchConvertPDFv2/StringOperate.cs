/*
 * String helpers for a SolidWorks batch converter: they take a lower-cased extension from a file
 * name, map it to a SolidWorks document type, test whether a source extension may be exported to a
 * target one, and build output paths. SubFormat feeds Type, CheckFormat and ConvertMatch, and Type
 * compares only against lower-case literals. BuildSavePath strips the extension,
 * GetNewPathForDupes finds a free numbered name, and MakeRelativePath and GetMaxSubstring work on
 * paths. The class holds no state.
 */
using SolidWorks.Interop.swconst;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BatchConvertPDFv2
{
    internal class StringOperate
    {
        /// <summary>
        /// Keeps the text from the last dot on and lower-cases it, so "C:\Jobs\Plate.SLDPRT" gives
        /// ".sldprt"; a name with no dot makes Remove throw ArgumentOutOfRangeException.
        /// </summary>
        internal string SubFormat(string fullName)
        {
            return fullName.Remove(0, fullName.LastIndexOf(".")).ToLower();
        }

        /// <summary>
        /// Matches exactly, so it expects the lower-case output of SubFormat; any other text,
        /// including ".SLDPRT", falls through to -404.
        /// </summary>
        internal int Type(string format)
        {
            if (format.Equals(".slddrw"))
            {
                return (int)swDocumentTypes_e.swDocDRAWING;
            }
            else if (format.Equals(".sldasm"))
            {
                return (int)swDocumentTypes_e.swDocASSEMBLY;
            }
            else if (format.Equals(".sldprt"))
            {
                return (int)swDocumentTypes_e.swDocPART;
            }
            else
            {
                return -404;
            }
        }

        /// <summary>
        /// List.Contains uses ordinal string equality, so this check is case-sensitive.
        /// </summary>
        internal bool CheckFormat(string format, List<string> waitFormat)
        {
            if (waitFormat.Contains(format))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Both arguments are lower-cased here; drawings are refused for .stl, .igs, .step and
        /// -3d.pdf, parts and assemblies for .dwg and .dxf, and every other pair passes, unknown
        /// extensions included.
        /// </summary>
        internal bool ConvertMatch(string format, string transFormat)
        {
            if (format.ToLower().Equals(".slddrw"))
            {
                if (transFormat.ToLower().Equals(".stl") || transFormat.ToLower().Equals(".igs") || transFormat.ToLower().Equals(".step") || transFormat.ToLower().Equals("-3d.pdf"))
                {
                    return false;
                }
            }
            if (format.ToLower().Equals(".sldprt"))
            {
                if (transFormat.ToLower().Equals(".dwg") || transFormat.ToLower().Equals(".dxf"))
                {
                    return false;
                }
            }
            if (format.ToLower().Equals(".sldasm"))
            {
                if (transFormat.ToLower().Equals(".dwg") || transFormat.ToLower().Equals(".dxf"))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Cuts at the last dot, so "D:\Out\Plate.sldprt" becomes "D:\Out\Plate"; a name without a
        /// dot makes Substring throw.
        /// </summary>
        internal string BuildSavePath(string fullName)
        {
            return fullName.Substring(0, fullName.LastIndexOf("."));
        }

        internal string GetNewPathForDupes(string path)
        {
            string result = path.Trim();

            if (System.IO.File.Exists(path))
            {
                var root = System.IO.Path.GetDirectoryName(path);
                var filename = System.IO.Path.GetFileNameWithoutExtension(path);
                var extension = System.IO.Path.GetExtension(path);
                string tempFileName = string.Empty;

                // Numbering starts at 2: if "a.pdf" exists it tries "a(2).pdf", then "a(3).pdf",
                // until a name is free; a path that does not exist comes back trimmed and
                // otherwise unchanged.
                int index = 2;
                do
                {
                    tempFileName = string.Format("{0}({1}){2}", filename, index, extension);
                    result = System.IO.Path.Combine(root, tempFileName);
                    index += 1;
                } while (System.IO.File.Exists(result));
            }

            return result;
        }

        internal string MakeRelativePath(string fullName, string savePath)
        {
            if (string.IsNullOrEmpty(fullName))
            {
                throw new ArgumentNullException("fullName");
            }
            if (string.IsNullOrEmpty(savePath))
            {
                throw new ArgumentNullException("savePath");
            }

            // Both paths must be absolute or the Uri constructor throws; the result is fullName
            // relative to savePath, with escapes undone and slashes turned to the directory
            // separator.
            Uri fullNameUri = new Uri(fullName);
            Uri savePathUri = new Uri(savePath);
            return Uri.UnescapeDataString(savePathUri.MakeRelativeUri(fullNameUri).ToString()).Replace('/', System.IO.Path.DirectorySeparatorChar);
        }


        /// <summary>
        /// An empty list throws on list[0]. Each pass keeps the longest prefix of the current
        /// common string that appears anywhere in the next entry, so ["report-a", "report-b"] gives
        /// "report-"; the first pass compares list[0] with itself.
        /// </summary>
        public string GetMaxSubstring(List<string> list)
        {
            string common = list[0]; //公子串，初始化为第一个字符串。
            for (int i = 0; i < list.Count; i++)
            {
                common = GetCommonStr(list[i], common);
                if (common.Length == 0) //如果已经为空字符串，则整个list集合中元素就没有公共子串，返回空字符串。
                {
                    return string.Empty;
                }
            }
            return common;
        }

        /// <summary>
        /// 用指定的字符串common与str比较，如果有公共子串则返回该公共子串，如果没有则返回空字符串。
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="common">指定字符串</param>
        /// <returns></returns>
        private string GetCommonStr(string str, string common)
        {
            string temp = string.Empty;
            // Tries prefixes from longest to shortest, so the first hit is the longest one.
            for (int i = common.Length; i > 0; i--)
            {
                temp = common.Substring(0, i);
                if (str.Contains(temp))
                {
                    return temp;
                }
            }
            return string.Empty; //如果没有公共子串则返回空字符串
        }
    }
}
