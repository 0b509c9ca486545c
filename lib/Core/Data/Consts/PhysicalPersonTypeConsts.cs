using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Ids of the physical person types (PhysicalPersonType).
    /// </summary>
    public static class PhysicalPersonTypeConsts
    {
        public const Int64 PrivatePerson = 1;
        public const Int64 IP = 2;
        public const Int64 KFH = 3;
    }
}
