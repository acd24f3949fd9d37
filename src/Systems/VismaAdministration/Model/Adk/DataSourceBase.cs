/*
 * Gives detached data objects a reflection-based copy. Clone builds a new instance and fills it
 * from this one, and SetBaseVaules fills this object from another; both copy each property by name
 * through CloneValues. A property named Rows is handled on its own, with every DocumentRow cloned
 * and appended.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using GalveVia.Systems.VismaAdministration.Model.Adk.Utils;

    public class DataSourceBase
    {
        public DataSourceBase()
        {
        }

        /// <summary>
        /// Calls the first constructor that reflection returns, passing null for each parameter,
        /// then overwrites its properties from this object. Constructors must therefore accept
        /// all-null arguments. The result is default(T) when the type has no public constructor.
        /// </summary>
        public virtual T Clone<T>()
        {
            var ctor = GetType().GetConstructors();
            if (ctor.Count() > 0)
            {
                int numOfParameters = ctor[0].GetParameters().GetLength(0);
                List<object> nulls = new List<object>();
                for (int i = 0; i < numOfParameters; i++)
                {
                    nulls.Add(null);
                }
                var clone = (T)ctor[0].Invoke(nulls.ToArray());
                CloneValues(clone, this);

                return clone;
            }
            return default(T);
        }

        /// <summary>
        /// A null argument leaves the object unchanged; otherwise every property of baseValues is
        /// copied into this one.
        /// </summary>
        protected void SetBaseVaules(object baseValues = null)
        {
            if (baseValues == null)
            {
                return;
            }

            CloneValues(this, baseValues);
        }

        private void CloneValues(object toObject, object fromObject)
        {
            var dict = ObjectInformation<object>.GetObjectPropertiesAndValue(fromObject);

            var properties = TypeDescriptor.GetProperties(fromObject);
            foreach (PropertyDescriptor item in properties)
            {
                if (item.Name != "Rows")
                {
                    // The lookup uses this object's type, so every property of fromObject needs a
                    // settable property of the same name here.
                    var objectsProperty = GetType().GetProperty(item.Name);
                    objectsProperty.SetValue(toObject, dict[item.Name], null);
                }
                else if (item.Name == "Rows")// DocumentRow
                {
                    // Rows are deep-cloned and appended to the target's existing list, which must
                    // already exist; rows it already holds are kept.
                    var documentRows = (List<DocumentRow>)dict[item.Name];
                    var toRows = (List<DocumentRow>)toObject.GetType().GetProperty(item.Name).GetValue(toObject, null);
                    foreach (var row in documentRows)
                    {
                        var documentRowClone = row.Clone<DocumentRow>();
                        toRows.Add(documentRowClone);
                    }
                }
            }
        }
    }
}
