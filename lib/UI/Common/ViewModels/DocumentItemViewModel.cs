/*
 * One document row inside a DocumentObservableCollection. The row reads DocumentTypes and
 * IsReadOnly from the collection that owns it, so all rows share them.
 */
using System;
using System.Collections;
using System.Windows.Input;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A row of DocumentObservableCollection: the document, its photocopies and its delete
    /// command.
    /// </summary>
    public class DocumentItemViewModel<T> : DocumentViewModel<T>
        where T : DomainObject, new()
    {
        private readonly DocumentObservableCollection<T> _owner;

        public DocumentItemViewModel(T document, DocumentObservableCollection<T> owner)
            : base(document)
        {
            Document = document;
            _owner = owner;
            // Delete removes this row from its owner and is disabled while the owner is read-only.
            // The check reads the owner's current state each time it is evaluated, so changing the
            // owner's mode needs no change to the row.
            DeleteCommand = new RelayCommand(() => _owner.Remove(this), () => !_owner.IsReadOnly);
        }

        public T Document { get; private set; }

        public ImageControlViewModel ImageControlModel { get; set; }

        public IList DocumentTypes
        {
            get { return _owner.DocumentTypes; }
        }

        public Boolean IsReadOnly
        {
            get { return _owner.IsReadOnly; }
        }

        public ICommand DeleteCommand { get; private set; }
    }
}
