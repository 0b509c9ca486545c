using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A list of records whose rows are the records themselves.
    /// </summary>
    public abstract class AbstractDataViewModel<T, TDAO, TView> : AbstractDataViewModel<T, T, TDAO, TView>
        where T : DomainObject, new()
        where TView : IDataView<T>
    {
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
            : base(executeType, view)
        {
        }

        protected AbstractDataViewModel(TView view)
            : base(view)
        {
        }
    }

    /// <summary>
    /// A list of rows (TItem) that stand for records (T): the toolbar with its standard commands,
    /// the rows, the selected row, and the edit form the view opens.
    /// </summary>
    public abstract class AbstractDataViewModel<TItem, T, TDAO, TView> : AbstractViewModel, IAbstractDataViewModel
        where TItem : DomainObject
        where T : DomainObject, new()
        where TView : IDataView<T>
    {
        protected TView _view;
        private TItem _selectedItem;

        /// <summary>
        /// The properties the last form opened from the list got.
        /// </summary>
        protected Object[] properties;

        protected AbstractDataViewModel(TView view)
            : this(DataFormExecuteType.Page, view)
        {
        }

        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
        {
            _view = view;
            Client = GetDAO<TDAO>();
            Bars = new ObservableCollection<BarModel>();
            DataCollection = new RangeListCollectionView(new List<TItem>());
            AddCommand = new MyCommand(Add) { Caption = "Добавить" };
            EditCommand = new MyCommand(() => { if (SelectedItem != null && CheckCanEdit(SelectedItem)) Edit(); }) { Caption = "Изменить" };
            DeleteCommand = new MyCommand(() => { if (SelectedItem != null && ConfirmDelete()) Delete(); }) { Caption = "Удалить" };
            ShowCommand = new MyCommand(() => { if (SelectedItem != null) Show(); }) { Caption = "Просмотр" };
            RefreshCommand = new MyCommand(RefreshCollection) { Caption = "Обновить" };
        }

        protected TDAO Client { get; private set; }

        public ObservableCollection<BarModel> Bars { get; private set; }

        public RangeListCollectionView DataCollection { get; private set; }

        public MyCommand AddCommand { get; private set; }

        /// <summary>
        /// The add command, as the lists with a group of add commands name it.
        /// </summary>
        public MyCommand AddNewCommand
        {
            get { return AddCommand; }
        }
        public MyCommand EditCommand { get; private set; }
        public MyCommand DeleteCommand { get; private set; }
        public MyCommand ShowCommand { get; private set; }
        public MyCommand RefreshCommand { get; private set; }

        public TItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                OnPropertyChanged();
            }
        }

        Object IAbstractDataViewModel.SelectedObject
        {
            get { return SelectedItem; }
            set { SelectedItem = value as TItem; }
        }

        public event EventHandler ToolbarCreated;

        /// <summary>
        /// Whether the rows may be changed from this list; a list shown inside a read-only form is
        /// not.
        /// </summary>
        public Boolean IsReadOnly { get; protected set; }

        /// <summary>
        /// What the edit form gets as its properties.
        /// </summary>
        protected virtual Object[] EditFormProperties
        {
            get { return null; }
        }

        protected abstract void CreateToolBar();

        protected void OnToolbarCreated()
        {
            ToolbarCreated?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler CollectionRefreshed;

        protected void OnCollectionRefreshed()
        {
            CollectionRefreshed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ends the list's work: the row is what it leaves selected, and the list closes.
        /// </summary>
        protected void RaiseExecutionFinishedEvent(TItem item)
        {
            SelectedItem = item;
            _view.Close();
        }

        protected virtual Boolean CheckCanEdit(DomainObject operation)
        {
            return true;
        }

        /// <summary>
        /// Reads the list again in a fresh unit of work, so that what other forms saved shows. The
        /// old one is left to the services the view model built on it (its BLLs keep it).
        /// </summary>
        public void RefreshCollection()
        {
            _context = new DAL.Common.UnitOfWork(false);
            Client = GetDAO<TDAO>();
            RefreshCollection(null);
        }

        protected abstract void RefreshCollection(TItem item);

        /// <summary>
        /// Reads the list again and selects the row of the given record.
        /// </summary>
        protected void RefreshCollectionById(DomainObject item)
        {
            RefreshCollection();
            if (item == null)
                return;
            foreach (TItem row in DataCollection.SourceCollection)
            {
                if (row.Id == item.Id)
                {
                    DataCollection.MoveCurrentTo(row);
                    SelectedItem = row;
                    return;
                }
            }
        }

        protected virtual void Add()
        {
            _view.EditForm.Execute(ExecuteType.Insert, null, item => RefreshCollectionById(item), EditFormProperties);
        }

        protected virtual void Edit()
        {
            _view.EditForm.Execute(ExecuteType.Update, SelectedRecord, item => RefreshCollectionById(item), EditFormProperties);
        }

        protected virtual void Show()
        {
            _view.EditForm.Execute(ExecuteType.Read, SelectedRecord, null, EditFormProperties);
        }

        /// <summary>
        /// The record of the selected row: the row itself where the rows are records (a sub-list
        /// edits its rows as they are), else a record of the row's Id.
        /// </summary>
        private T SelectedRecord
        {
            get { return SelectedItem as T ?? new T { Id = SelectedItem.Id }; }
        }

        /// <summary>
        /// The question the list asks before it deletes the selected row; the list's own Delete
        /// runs only on Yes.
        /// </summary>
        private Boolean ConfirmDelete()
        {
            return _view.ShowMessage("Удалить выбранную запись?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        protected virtual void Delete()
        {
            T stored = _context.DbSet<T>().Find(SelectedItem.Id);
            if (stored != null)
            {
                _context.DbSet<T>().Remove(stored);
                _context.SaveChanges();
            }
            RefreshCollection();
        }

        /// <summary>
        /// Builds the toolbar of a view model whose constructor leaves that to its form.
        /// </summary>
        public void InitializeToolBar()
        {
            if (Bars.Count == 0)
            {
                CreateToolBar();
                OnToolbarCreated();
            }
        }

        /// <summary>
        /// The name of the row's property that the expression reads (x => x.Name).
        /// </summary>
        protected String GetPropertyName<TProperty>(System.Linq.Expressions.Expression<Func<TItem, TProperty>> property)
        {
            return ((System.Linq.Expressions.MemberExpression)property.Body).Member.Name;
        }

        protected String PrintCaption
        {
            get { return "Печать"; }
        }

        protected virtual MyCommand CreatePrintCommand(Action action, Boolean withCaption)
        {
            return new MyCommand(action, true) { Caption = withCaption ? PrintCaption : null };
        }

        /// <summary>
        /// Whether the owner is under a restriction that forbids operations (PersonRestriction by
        /// the owner's number); if so, says why.
        /// </summary>
        protected virtual Boolean CheckGuardControlByPerson(Int64 personId)
        {
            IS.GTNExpert.Core.Data.PersonView person = GetDAO<IS.GTNExpert.DAL.NSI.PersonViewDAO>().GetById(personId);
            IS.GTNExpert.Core.Data.PersonRestriction restriction = person == null || person.Number == null ? null
                : GetDAO<IS.GTNExpert.DAL.Registration.PersonRestrictionDAO>().GetByPersonNumber(person.Number.Value);
            if (restriction == null)
                return false;
            _view.ShowMessage(String.Format("Владелец {0} находится под ограничением: {1}. Проведение операции невозможно.", person.Name, restriction.Reason),
                MessageBoxButton.OK, MessageBoxImage.Warning);
            return true;
        }

        public void DefaultAction()
        {
            if (EditCommand.IsEnabled && Bars.Count > 0 && Bars[0].Commands.Contains(EditCommand))
                EditCommand.Execute(null);
            else
                ShowCommand.Execute(null);
        }
    }
}
