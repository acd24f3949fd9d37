/*
 * Reads offer archive records through OOFBase, sorted by offer number. CreateOrder turns the
 * current offer into an order, links the new order back through its ConnectionNumber1 and returns
 * the order's document number.
 */
using Serilog;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class Offer : OOFBase
    {
        public Offer() : base((int)Api.eAdkDocumentType.AdkOeAffarerArkiv,
                                       (int)Api.eAdkDocumentTableType.AdkOeAffarerArkivFiles,
                                       Api.ADK_SORT_ORDER.eOfferNr)
        {
        }

        public Offer(bool goFirst) : base((int)Api.eAdkDocumentType.AdkOeAffarerArkiv,
                                       (int)Api.eAdkDocumentTableType.AdkOeAffarerArkivFiles,
                                       Api.ADK_SORT_ORDER.eOfferNr, goFirst)
        {
        }

        public string CreateOrder()
        {
            return CreateOrder(true);
        }

        public string CreateOrder(bool ignoreIfAlreadyCreated)
        {
            // A ConnectionNumber2 other than "0" is taken to mean an order already exists, and its
            // number is returned without creating another. Passing false skips this check.
            if (ignoreIfAlreadyCreated && ConnectionNumber2 != "0")
            {
                return ConnectionNumber2;
            }

            Order order = new Order(false);
            order.ConnectionNumber1 = DocumentNumber;
            // The number is read before CloseObject. On failure the order is still closed and an
            // empty string is returned.
            if (order.Add())
            {
                string ret = order.DocumentNumber;
                order.CloseObject();
                return ret;
            }
            else
            {
                order.CloseObject();
                return "";
            }
        }
    }
}
