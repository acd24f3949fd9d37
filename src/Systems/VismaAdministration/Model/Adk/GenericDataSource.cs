/*
 * A string-keyed dictionary of arbitrary objects with no members beyond an empty constructor.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class GenericDataSource : Dictionary<string, object>
    {
        public GenericDataSource()
        {

        }
    }
}
