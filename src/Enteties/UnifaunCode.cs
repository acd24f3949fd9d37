using System;

namespace GalveVia.Enteties
{
    /// <summary>
    /// Carrier service code paired with a friendlier name and its provider letter.
    /// </summary>
    public class UnifaunCode
    {
        private string _uniCode;
        private string _serviceName;

        /// <summary>
        /// Unifauns kod för fraktavtalet
        /// </summary>
        public string UniCode
        {
            get { return _uniCode; }
            set { _uniCode = value; }
        }

        /// <summary>
        /// Den vänliga versionen av unifauns kod
        /// </summary>
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; }
        }

        public string Provider { get; set; }

        /// <summary>
        /// Exact, case-sensitive match on the letter P; a null Provider gives false.
        /// </summary>
        public bool IsPostNord() {
            return "P".Equals(Provider);
        }
    }
}
