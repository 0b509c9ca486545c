using System;

namespace IS.GTNExpert.UI.Common.Helpers
{
    /// <summary>
    /// The kind of the templates the workplace prints with, and what a template that could not be
    /// loaded does to a print.
    /// </summary>
    public static class PrintHelper
    {
        /// <summary>
        /// The values of ClientOptionManager.TemplatesType.
        /// </summary>
        public static class PrintType
        {
            public const String Word = "1";
            public const String OpenOffice = "2";
        }

        public static Boolean IsService { get; set; }

        /// <summary>
        /// Ends the print: its template could not be loaded.
        /// </summary>
        public static void NotLoadTemplateInOpenOffice(Boolean isService)
        {
            throw new Exception(isService
                ? "Не удалось загрузить шаблон печатной формы."
                : "Не удалось загрузить шаблон печатной формы. Проверьте, что шаблоны бланков установлены в папку шаблонов программы.");
        }
    }
}
