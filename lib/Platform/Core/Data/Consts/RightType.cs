using System;

namespace IS.GTNExpert.Platform.Core.Data.Consts
{
    /// <summary>
    /// Codes of the rights a user may hold on a form.
    /// </summary>
    public static class RightType
    {
        public const String SELECT = "SELECT";
        public const String INSERT = "INSERT";
        public const String UPDATE = "UPDATE";
        public const String DELETE = "DELETE";
    }
}
