using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// The documents of a record as rows to edit: adding and removing a row adds to and removes
    /// from the record's own collection, so saving the record saves them; removed rows that were
    /// stored are deleted by TotalSave.
    /// </summary>
    public class DocumentObservableCollection<T> : ObservableCollection<DocumentItemViewModel<T>>
        where T : DomainObject, new()
    {
        private readonly ICollection<T> _documents;
        private readonly AbstractDAO<T> _dao;
        private readonly List<T> _removed = new List<T>();

        public DocumentObservableCollection(ICollection<T> documents, AbstractDAO<T> dao, IList documentTypes, Boolean isReadOnly)
        {
            _documents = documents;
            _dao = dao;
            DocumentTypes = documentTypes;
            IsReadOnly = isReadOnly;
            foreach (T document in documents.ToList())
                base.InsertItem(Count, new DocumentItemViewModel<T>(document, this));
            AddCommand = new RelayCommand(() => Add(new T(), false), () => !IsReadOnly);
        }

        public DocumentObservableCollection(ICollection<T> documents, AbstractDAO<T> dao, IList documentTypes, Object other, Boolean isReadOnly)
            : this(documents, dao, documentTypes, isReadOnly)
        {
        }

        /// <summary>
        /// The kinds a document may be of (the look-up of each row).
        /// </summary>
        public IList DocumentTypes { get; private set; }

        public Boolean IsReadOnly { get; private set; }

        public ICommand AddCommand { get; private set; }

        /// <summary>
        /// Adds a document to the record; a copy of another record's document keeps its fields.
        /// </summary>
        public void Add(T document, Boolean isCopy)
        {
            _documents.Add(document);
            base.InsertItem(Count, new DocumentItemViewModel<T>(document, this));
        }

        public void Remove(DocumentItemViewModel<T> item)
        {
            _documents.Remove(item.Document);
            if (item.Document.Id != 0)
                _removed.Add(item.Document);
            base.Remove(item);
        }

        /// <summary>
        /// The photocopies of all the documents.
        /// </summary>
        public List<EPGUPhotocopy> TotalGetImagesEPGU()
        {
            return this.Where(x => x.ImageControlModel != null).SelectMany(x => x.ImageControlModel.ImagesEPGU).ToList();
        }

        /// <summary>
        /// After the record is saved: stores the photocopies of each document under its Id and
        /// deletes the removed documents.
        /// </summary>
        public void TotalSave()
        {
            foreach (DocumentItemViewModel<T> item in this.Where(x => x.ImageControlModel != null))
            {
                item.ImageControlModel.CurrentObjectId = item.Document.Id;
                item.ImageControlModel.SaveImages();
            }
            foreach (T document in _removed)
                _dao.DeleteAndCommit(document);
            _removed.Clear();
        }

        /// <summary>
        /// Forgets the removals (the record is not saved).
        /// </summary>
        public void TotalClearListImagesForDeleteEPGU()
        {
            _removed.Clear();
        }
    }
}
