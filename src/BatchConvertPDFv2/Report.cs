/*
 * Plain data holder for one batch run's result: Success, Fail and OutPath are independent strings
 * with no checks, and each stays null until it is set.
 */
namespace BatchConvertPDFv2
{
    internal class Report
    {
        private string _success;
        public string Success
        {
            get { return _success; }
            set { _success = value; }
        }
        private string _fail;
        public string Fail
        {
            get { return _fail; }
            set { _fail = value; }
        }
        private string _outPath;
        public string OutPath
        {
            get { return _outPath; }
            set { _outPath = value; }
        }
    }
}
