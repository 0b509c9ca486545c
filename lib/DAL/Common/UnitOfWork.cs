using System;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Common
{
    /// <summary>
    /// The unit of work that view models and DAOs share.
    /// </summary>
    public class UnitOfWork : UnitOfWorkBase
    {
        public UnitOfWork()
            : this(false)
        {
        }

        public UnitOfWork(Boolean readOnly)
            : base(readOnly)
        {
        }
    }
}
