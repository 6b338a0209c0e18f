using Microsoft.VisualBasic;
using SolidWorks.Interop.sldworks;

namespace MD_SW_ConnectSW
{
    /// <summary>
    /// 连接SolidWorks
    /// </summary>
    public class ConnectSW
    {
        private static SldWorks _iSwApp = null;

        /// <summary>
        /// The SolidWorks application object, created on first use and kept for later calls. When
        /// SolidWorks can't be reached the exception goes on to the caller.
        /// </summary>
        public static SldWorks iSwApp
        {
            get
            {
                if (_iSwApp == null)
                {
                    _iSwApp = (SldWorks)Interaction.CreateObject("SldWorks.Application");
                }
                return _iSwApp;
            }
        }
    }
}
