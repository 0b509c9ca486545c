using System;
using System.Text;

namespace IS.GTNExpert.Platform.Common
{
    /// <summary>
    /// Messages of exceptions.
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// The message of the exception and of each inner one, a line each.
        /// </summary>
        public static String GetFullMessage(this Exception exception)
        {
            var text = new StringBuilder();
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (text.Length > 0)
                    text.AppendLine();
                text.Append(current.Message);
            }
            return text.ToString();
        }
    }
}
