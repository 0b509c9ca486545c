using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// The groups of marks the category of a machine follows (ids of MarkGroup).
    /// </summary>
    public static class MarkGroupConsts
    {
        public const Int64 Agricultural = 1;
        public const Int64 Trailer = 2;
        public const Int64 Other = 3;
        public const Int64 Snowmobile = 4;
        public const Int64 Moto = 5;
        public const Int64 Kvadro = 6;
    }
}
