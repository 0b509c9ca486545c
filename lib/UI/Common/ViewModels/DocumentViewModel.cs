using System;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A document row of a record's documents, as its callers read the document (Model).
    /// </summary>
    public abstract class DocumentViewModel<T>
    {
        protected DocumentViewModel(T model)
        {
            Model = model;
        }

        public T Model { get; private set; }
    }
}
