/*
 * Holds one attached certificate's scalar fields, each written through the inherited Set with a
 * reference to its backing field. The nullable EPGUCarCheckupStatement_Id links it to its
 * statement, and the navigation property below names that key as its foreign key.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Удостоверение тракториста-машиниста, приложенное к заявлению на технический осмотр.
    /// </summary>
    public class EPGUCheckupTrakMash : DomainObject
    {
        private Int32 _docIndex;
        private String _trakMashIssued;
        private DateTime? _trakMashIssueDate;
        private String _trakMashNumber;
        private String _trakMashSerie;
        private Int64? _ePGUCarCheckupStatement_Id;
        /// <summary>
        /// DocIndex is a non-nullable Int32, so a row whose index was never set reads 0.
        /// </summary>
        public Int32 DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public String TrakMashIssued
        {
            get { return _trakMashIssued; }
            set { Set(ref _trakMashIssued, value); }
        }

        public DateTime? TrakMashIssueDate
        {
            get { return _trakMashIssueDate; }
            set { Set(ref _trakMashIssueDate, value); }
        }

        public String TrakMashNumber
        {
            get { return _trakMashNumber; }
            set { Set(ref _trakMashNumber, value); }
        }

        public String TrakMashSerie
        {
            get { return _trakMashSerie; }
            set { Set(ref _trakMashSerie, value); }
        }

        public Int64? EPGUCarCheckupStatement_Id
        {
            get { return _ePGUCarCheckupStatement_Id; }
            set { Set(ref _ePGUCarCheckupStatement_Id, value); }
        }

        /// <summary>
        /// Unlike the scalar properties, this navigation is an auto-property and does not go
        /// through Set. Because its key is Int64?, the link is optional and a row may have no
        /// statement at all.
        /// </summary>
        [ForeignKey("EPGUCarCheckupStatement_Id")]
        public virtual EPGUCarCheckupStatement EPGUCarCheckupStatement { get; set; }
    }
}
