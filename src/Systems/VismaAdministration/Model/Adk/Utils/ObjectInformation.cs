/*
 * Reflection helpers for type T: list property names, get a property's type, and read one or all
 * property values of an instance. Names come from TypeDescriptor, while types and values come from
 * Type.GetProperty, so each name is looked up a second time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalveVia.Systems.VismaAdministration.Model.Adk.Utils
{
    public static class ObjectInformation<T>
    {
        public static List<string> GetObjectProperties()
        {
            List<string> returnValue = new List<string>();
            foreach(PropertyDescriptor descriptor in TypeDescriptor.GetProperties(typeof(T)))
            {
                returnValue.Add(descriptor.Name);
            }
            return returnValue;
        }

        public static Dictionary<string, object> GetObjectPropertiesAndValue(T obj)
        {
            Dictionary<string, object> returnValue = new Dictionary<string, object>();
            // The instance overload of GetProperties is used, so a runtime subtype's properties
            // are included. GetObjectProperties, by contrast, looks only at typeof(T).
            foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(obj))
            {
                returnValue.Add(descriptor.Name,obj.GetType().GetProperty(descriptor.Name).GetValue(obj, null));
            }
            return returnValue;
        }

        public static Type GetPropertyType(string propertyName)
        {
            return typeof(T).GetProperty(propertyName).PropertyType;
        }

        public static object GetPropertyValue(T obj, string propertyName)
        {
            // The lookup uses the object's runtime type, so a property declared only on a subtype
            // can still be read.
            return obj.GetType().GetProperty(propertyName).GetValue(obj, null);
        }
    }
}
