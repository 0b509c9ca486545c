using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу удостоверения тракториста-машиниста, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCertificateIssueStatement : InspectorateDomainObject
    {
        private String _pguId;
        private String _serviceCode;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        /// <summary>
        /// EPGUServiceType.ServiceCode.
        /// </summary>
        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }
    }
}
