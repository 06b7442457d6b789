/*
 * Holds one report entry: department, user, creation time, error class, state, error code and
 * error message, each a plain property with no validation.
 */
namespace SearchTool.model
{
    public class Report
    {
        private string _belongDepartment;
        public string BelongDepartment
        {
            get { return _belongDepartment; }
            set { _belongDepartment = value; }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// CreateTime is a string, so no date format or parsing is enforced here.
        /// </summary>
        private string _createTime;
        public string CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        /// <summary>
        /// ErrorClass and State are bare ints; this class gives no meaning to their values.
        /// </summary>
        private int _errorClass;
        public int ErrorClass
        {
            get { return _errorClass; }
            set { _errorClass = value; }
        }

        private int _state;
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _errorCode;
        public string ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private string _errorMsg;
        public string ErrorMsg
        {
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }
    }
}
