using System;

namespace IS.GTNExpert.Platform.Core.Data.Consts
{
    /// <summary>
    /// Codes of the rights a user may hold on a form, as the module's commands ask for them
    /// ("IN" to add and change, "UP" to redirect).
    /// </summary>
    public static class RightType
    {
        public const String INSERT = "IN";
        public const String UPDATE = "UP";
    }
}
