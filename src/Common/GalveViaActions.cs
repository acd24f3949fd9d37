/*
 * Lists the GalveViaAction enum values, either all of them or every value except SETUP.
 */
using System;

namespace GalveVia.Common
{
    public static class GalveViaActions
    {
        public static SList<GalveViaAction> All()
        {
            return SList<GalveViaAction>.WithEnumValues();
        }

        public static SList<GalveViaAction> AllExclSetup()
        {
            return All().Filter(action => !action.Equals(GalveViaAction.SETUP));
        }
    }
}
