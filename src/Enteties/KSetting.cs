/*
 * Holds one package setting as raw strings. IsSettingVisible and IsUse turn the visible and use
 * flags into booleans through ParseUtils.
 */
using GalveVia.Common;

namespace GalveVia.Enteties
{
    public class KSetting
    {
        private string _SettingCode;
        private string _SettingVisible;
        private string _Mandatory;
        private string _Use;
        private string _DefaultValuePosible;
        private string _DefaultValue;
        
        public string SettingCode
        {
            get { return _SettingCode; }
            set { _SettingCode = value; }
        }

        public string SettingVisible
        {
            get { return _SettingVisible; }
            set { _SettingVisible = value; }
        }

        public bool IsSettingVisible
        {
            get
            {
                // The string is parsed on every read and nothing is cached, so a change to
                // SettingVisible shows up here at once.
                return ParseUtils.ParseBoolean(SettingVisible).Value();
            }
        }
        
        public string Mandatory
        {
            get { return _Mandatory; }
            set { _Mandatory = value; }
        }

        public string Use
        {
            get { return _Use; }
            set { _Use = value; }
        }
        public bool IsUse
        {
            get
            {
                // Same pattern, applied to Use. Mandatory and DefaultValuePosible have no boolean
                // view and stay as text.
                return ParseUtils.ParseBoolean(Use).Value();
            }
        }
        
        public string DefaultValuePosible
        {
            get { return _DefaultValuePosible; }
            set { _DefaultValuePosible = value; }
        }

        public string DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }
    }
}
