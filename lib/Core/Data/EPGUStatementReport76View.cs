/*
 * Holds one row of a statistics report: for one service code and supply method, how many
 * applications came from persons and from organisations, and how many of each were done or
 * rejected, with and without an SMEV question.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Counts of the applications of one service and supply method, of persons and of organisations. Built by EPGUReportDAO.
    /// </summary>
    public class EPGUStatementReport76View : DomainObject
    {
        /// <summary>
        /// These two counts are not nullable, so they read 0 when unset; the nullable counts below
        /// can be null, which means no value rather than zero.
        /// </summary>
        public Int32 CountHasSMEVQuestionJuridical { get; set; }
        public Int32 CountHasSMEVQuestionPhysical { get; set; }
        public Int32? DoneStatementsJuridical { get; set; }
        public Int32? DoneStatementsJuridicalWithSMEVQuestion { get; set; }
        public Int32? DoneStatementsPhysical { get; set; }
        public Int32? DoneStatementsPhysicalWithSMEVQuestion { get; set; }
        public Int32? JuridicalCount { get; set; }
        public String LicenseSupplyMethod { get; set; }
        public Int32? PhysicalCount { get; set; }
        public Int32? RejectedStatementsJuridical { get; set; }
        public Int32? RejectedStatementsJuridicalWithSMEVQuestion { get; set; }
        public Int32? RejectedStatementsPhysical { get; set; }
        public Int32? RejectedStatementsPhysicalWithSMEVQuestion { get; set; }
        public String ServiceCode { get; set; }
    }
}
