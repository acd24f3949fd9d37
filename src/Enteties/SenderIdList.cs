/*
 * Root object for XML serialization under the element name SenderIdList, holding the
 * SenderIdSetting array.
 */
using System.Xml.Serialization;

namespace GalveVia.Enteties
{
    [XmlRoot("SenderIdList")]
    public class SenderIdList
    {
        private SenderIdSetting[] _senderIds;

        public SenderIdSetting[] SenderIds
        {
            get { return _senderIds; }
            set { _senderIds = value; }
        }
    }
}
