using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;

namespace IS.GTNExpert.UI.Common
{
    /// <summary>
    /// Opens the owner's form of the owners module on a page; the start hands in the handler.
    /// </summary>
    public static class ShowPersonCallback
    {
        public static Action<PersonView, PersonOperationPage> Handler { get; set; }

        public static void CallbackEventHandler(PersonView person, PersonOperationPage page)
        {
            if (Handler != null)
                Handler(person, page);
        }
    }
}
