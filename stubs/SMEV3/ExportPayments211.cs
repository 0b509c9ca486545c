// Stands in for the data contract of the payments service's export of payments (SMEV 3, version
// 2.1.1): the answer the payments request keeps as XML, with the ids of the payments it found.
using System;
using System.Xml.Serialization;

namespace SMEV3.ExportPayments211
{
    [XmlRoot("ExportPaymentsResponse")]
    public class ExportPaymentsResponse
    {
        [XmlElement("PaymentInfo")]
        public ExportPaymentsResponsePaymentInfo[] PaymentInfo { get; set; }
    }

    public class ExportPaymentsResponsePaymentInfo
    {
        [XmlAttribute]
        public String paymentId { get; set; }
    }
}
