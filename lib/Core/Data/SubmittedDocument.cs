/*
 * Plain holder of a document's type name, number, issuer and issue date, with no base class or
 * tracking.
 */
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// 
    /// </summary>
    public class SubmittedDocument
    {

        public DateTime? IssueDate { get; set; }

        public String Issued { get; set; }

        public String Number { get; set; }

        public String SubmittedDocumentTypeName { get; set; }
    }
}
