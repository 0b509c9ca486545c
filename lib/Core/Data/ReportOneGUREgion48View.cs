/*
 * Flat row of twenty integer counters for one report, with no logic of its own. The counter names
 * combine a channel (EPGU, MFC, Manually, RPGU) with the physical or juridical side and a
 * positive, negative or stopped outcome.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Form 1-GU: counts of the applications of a service by the way they came and their result. Built by EPGUStatementViewDAO.
    /// </summary>
    public class ReportOneGUREgion48View : DomainObject
    {
        /// <summary>
        /// These are plain auto-properties rather than Set(ref ...) properties, so any counter the
        /// builder leaves unset stays 0.
        /// </summary>
        public Int32 CountIsEPGU { get; set; }
        public Int32 CountIsMFC { get; set; }
        public Int32 CountIsManually { get; set; }
        public Int32 CountIsNegativeJurical { get; set; }
        public Int32 CountIsNegativePhysical { get; set; }
        public Int32 CountIsPhysicalIsEPGU { get; set; }
        public Int32 CountIsPhysicalIsMFC { get; set; }
        public Int32 CountIsPhysicalIsManually { get; set; }
        public Int32 CountIsPhysicalIsPositiveIsEPGU { get; set; }
        public Int32 CountIsPhysicalIsPositiveIsMFC { get; set; }
        public Int32 CountIsPhysicalIsPositiveIsManually { get; set; }
        public Int32 CountIsPhysicalIsPositiveIsRPGU { get; set; }
        public Int32 CountIsPhysicalIsRPGU { get; set; }
        public Int32 CountIsPositiveIsEPGU { get; set; }
        public Int32 CountIsPositiveIsMFC { get; set; }
        public Int32 CountIsPositiveIsManually { get; set; }
        public Int32 CountIsPositiveIsRPGU { get; set; }
        public Int32 CountIsRPGU { get; set; }
        public Int32 CountJuricalStopped { get; set; }
        public Int32 CountPhysicalStopped { get; set; }
    }
}
