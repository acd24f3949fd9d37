using System.Configuration;

namespace GalveVia.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a user setting that still holds its default value as empty text, which then
        /// reads back as another value; each value is set again first so that it is written as it is.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue propertyValue in PropertyValues)
            {
                propertyValue.PropertyValue = propertyValue.PropertyValue;
            }
            base.Save();
        }
    }
}
