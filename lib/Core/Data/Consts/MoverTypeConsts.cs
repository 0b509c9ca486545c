using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// The kinds of mover of a mark.
    /// </summary>
    public static class MoverTypeConsts
    {
        public const Int64 Wheeled = 1;
        public const Int64 Catterpillar = 2;
    }
}
