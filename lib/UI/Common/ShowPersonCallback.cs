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
        /// <summary>
        /// Opens the owner's form (of the owners module) on a page; the start sets it.
        /// </summary>
        public static Action<PersonView, PersonOperationPage> CallbackEventHandler { get; set; } = (person, page) => { };
    }
}
