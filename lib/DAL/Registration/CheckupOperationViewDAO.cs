using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The checkup operations as the registration module keeps them. That module's acts and
    /// protocols are not held by this program: a machine's document has no numbers.
    /// </summary>
    public class CheckupOperationViewDAO
    {
        public CheckupOperationViewDAO(UnitOfWorkBase context)
        {
        }

        /// <summary>
        /// The checkup act and protocol made for the machine of the application.
        /// </summary>
        public CheckupOperationView GetEPGUCheckupDocument(String pguId, Int64 checkupCarId)
        {
            return new CheckupOperationView();
        }
    }
}
