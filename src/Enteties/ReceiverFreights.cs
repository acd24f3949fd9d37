/*
 * Wraps an array of ReceiverFreight entries in one object, null until assigned.
 */
namespace GalveVia.Enteties
{
    public class ReceiverFreights
    {
        private ReceiverFreight[] _receiverArray;

        public ReceiverFreight[] ReceiverArray
        {
            get { return _receiverArray; }
            set { _receiverArray = value; }
        }
    }
}
