using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// The printed templates, by the name of their file in the templates folder.
    /// </summary>
    public static class PrintTypeConsts
    {
        public const String Print48DeclarationOnCertificate = "Print48DeclarationOnCertificate";
    }
}
