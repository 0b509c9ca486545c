using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// The categories of machines (ids of Category).
    /// </summary>
    public static class CategoryConsts
    {
        public const Int64 AI = 1;
        public const Int64 AII = 2;
        public const Int64 AIII = 3;
        public const Int64 AIV = 4;
        public const Int64 B = 5;
        public const Int64 C = 6;
        public const Int64 D = 7;
        public const Int64 E = 8;
        public const Int64 F = 9;
    }
}
