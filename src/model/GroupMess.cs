/*
 * Pairs a group's id and name with a sub-group's id and name; the four properties are independent,
 * so nothing ties SubGroupId to Id.
 */
namespace SearchTool.model
{
    public class GroupMess
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        private int _subGroupId;
        public int SubGroupId
        {
            get { return _subGroupId; }
            set { _subGroupId = value; }
        }

        private string _subGroupName;
        public string SubGroupName
        {
            get { return _subGroupName; }
            set { _subGroupName = value; }
        }
    }
}
