/*
 * Pairs an organisation number with its sender id. Both are text, with no validation.
 */
namespace GalveVia.Enteties
{
    public class SenderIdSetting
    {
        private string _orgNo;
        private string _senderId;

        public string OrgNo
        {
            get { return _orgNo; }
            set { _orgNo = value; }
        }

        public string SenderId
        {
            get { return _senderId; }
            set { _senderId = value; }
        }
    }
}
