using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// Stand-in for the registration module's register of machines and thefts, which this program
    /// does not hold: no registered machine or theft is found for a number.
    /// </summary>
    public class CarOperationDAO
    {
        private readonly UnitOfWorkBase _context;

        public CarOperationDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The registration operation made for the application (from the operations that hold
        /// its portal number); null when there is none.
        /// </summary>
        public OperationView GetByEPGUStatementId(String pguId)
        {
            return new IS.GTNExpert.DAL.Operation.OperationDAO(_context).GetByEPGUStatementId(pguId);
        }

        /// <summary>
        /// The registered machine of the inspectorate that bears the registration mark; null when
        /// none does.
        /// </summary>
        public CarView GetCarIdByGrz(String grz, String enteredGrz, Int64 inspectorateId)
        {
            return null;
        }

        /// <summary>
        /// The registered machine that bears the registration mark; null when none does.
        /// </summary>
        public CarView GetCarIdByGrzAllInspectorate(String grz, String enteredGrz)
        {
            return null;
        }

        /// <summary>
        /// A registered machine (CarView) or a theft (Stealing) that already has the number just
        /// entered in the application, with the question to ask; null when there is none.
        /// </summary>
        public Object CheckNumbers(Object statement, String propertyName, out String confirmQuestion, Boolean allInspectorates)
        {
            confirmQuestion = null;
            return null;
        }

        /// <summary>
        /// The registered machine of the owner that bears the registration mark; null when none
        /// does.
        /// </summary>
        public CarView GetCarIdByGrzAndPersonId(String grz, Int64 personId, Int64 inspectorateId)
        {
            return null;
        }

        /// <summary>
        /// The registered machines of the owner; none here.
        /// </summary>
        public System.Collections.Generic.List<CarView> GetCarsByPersonId(Int64 personId)
        {
            return new System.Collections.Generic.List<CarView>();
        }

        /// <summary>
        /// The registered machine bearing the registration mark of the owner of that number, in
        /// any inspectorate; null when none does.
        /// </summary>
        public CarView GetCarIdByGrzAndPersonNumberAllInspectorate(String grz, Int64 personNumber, Object unused)
        {
            return null;
        }

        /// <summary>
        /// A registration operation of the register; null, the register not being held here.
        /// </summary>
        public CarOperation GetById(Int64 id)
        {
            return null;
        }

        /// <summary>
        /// The machine of the archive that bears the works number; null when none does.
        /// </summary>
        public Object CheckWorkNumberOnArchive(String workNumber)
        {
            return null;
        }
    }
}
