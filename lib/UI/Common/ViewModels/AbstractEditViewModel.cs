using System;
using System.Linq.Expressions;
using System.Windows.Input;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// Edits one record: reads it, lets the form change it, validates and saves it.
    /// </summary>
    public abstract class AbstractEditViewModel<T, TDAO, TView> : AbstractViewModel, IAbstractEditViewModel<T>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
        where TView : IEditView
    {
        protected TView _view;
        protected ExecuteType _executeType;
        private T _model;

        protected AbstractEditViewModel(ExecuteType executeType, T item, TView view)
        {
            _view = view;
            ExecuteType = executeType;
            _executeType = executeType;
            Client = GetDAO<TDAO>();
            if (executeType == ExecuteType.Insert || item == null)
                Model = item ?? new T();
            else
                ReloadAndFill(item);
            LoadData();
            SaveAndExitCommand = new MyCommand(SaveAndExit, !IsReadOnly) { Caption = "Сохранить" };
            CancelCommand = new MyCommand(Cancel) { Caption = IsReadOnly ? "Закрыть" : "Отмена" };
        }

        public ExecuteType ExecuteType { get; private set; }

        protected TDAO Client { get; private set; }

        public T Model
        {
            get { return _model; }
            protected set
            {
                // A record read again in another unit of work stays this view model's own; one not
                // stored yet, which no read by its Id finds, stays as it is.
                _model = value == null && _model != null && _model.Id == 0 ? _model : _context.Merge(value);
                OnPropertyChanged();
            }
        }

        public Boolean IsReadOnly
        {
            get { return ExecuteType == ExecuteType.Read; }
        }

        public Boolean IsSaved { get; private set; }

        /// <summary>
        /// Whether the form's print is offered now.
        /// </summary>
        public Boolean AllowPrint { get; set; }

        public ICommand SaveAndExitCommand { get; private set; }

        public virtual ICommand CancelCommand { get; private set; }

        /// <summary>
        /// The finishing button's command: the same as saving and closing; in a read-only form,
        /// which saves nothing, the same as closing.
        /// </summary>
        public ICommand OkCommand
        {
            get { return IsReadOnly ? CancelCommand : SaveAndExitCommand; }
        }

        /// <summary>
        /// The name of the property of a record of type TModel that the expression names.
        /// </summary>
        protected String GetPropertyName<TModel>(Expression<Func<TModel, Object>> property)
        {
            Expression body = property.Body;
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            return ((MemberExpression)body).Member.Name;
        }

        protected String GetPropertyName<TProperty>(Expression<Func<T, TProperty>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }

        /// <summary>
        /// Reads the record again from the database by its Id.
        /// </summary>
        protected virtual void ReloadAndFill(T item)
        {
            Model = Client.GetById(item.Id);
        }

        /// <summary>
        /// Fills the lists the form offers.
        /// </summary>
        protected virtual void LoadData()
        {
        }

        protected virtual Boolean IsValidate()
        {
            return true;
        }

        protected virtual void SaveChanges()
        {
            if (ExecuteType == ExecuteType.Insert && Model.Id == 0)
                Client.Create(Model);
            _context.SaveChanges();
        }

        protected virtual Boolean Save(Boolean exit)
        {
            if (IsReadOnly || !IsValidate())
                return false;
            SaveChanges();
            IsSaved = true;
            if (exit)
                _view.Close();
            return true;
        }

        /// <summary>
        /// Saves and closes the form, as Save(true): the kinds pass false where the form stays open.
        /// </summary>
        protected Boolean Save()
        {
            return Save(true);
        }

        protected virtual void SaveAndExit()
        {
            Save(true);
        }

        protected virtual void Cancel()
        {
            _view.Close();
        }

        /// <summary>
        /// Ends the form's work: it closes, and the record (null when nothing was made) is what
        /// the caller gets.
        /// </summary>
        protected void RaiseExecutionFinishedEvent(T item)
        {
            if (item != null)
                IsSaved = true;
            _view.Close();
        }

        /// <summary>
        /// Ends the form's work with nothing made.
        /// </summary>
        protected void RaiseExecutionFinishedEvent()
        {
            RaiseExecutionFinishedEvent(default(T));
        }
    }
}
