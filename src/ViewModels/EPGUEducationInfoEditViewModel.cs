/*
 * Edits one education-info row inside a parent license-statement view model, working on the
 * parent's in-memory EPGUEducationInfoCollection instead of saving directly. The constructor takes
 * the parent from the single element of properties. For Create it gives the new model the next
 * DocIndex; otherwise it edits a detached copy of the given row, so the grid row stays untouched
 * until save. IsValidate checks five required fields and shows one message listing the missing
 * ones. SaveChanges then appends a new row, or writes the copy's fields back onto the row with the
 * same DocIndex.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using System;
using System.Data.Entity.Validation;
using System.Collections.Generic;
using System.Windows;
using System.Linq;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUEducationInfoEditViewModel : AbstractEditViewModel<EPGUEducationInfo, IS.GTNExpert.DAL.EPGU.EPGUEducationInfoDAO, IEditView>
    {
        private EPGUEducationLicenseStatementEditViewModel _ePGUEducationLicenseStatementEditViewModel;
        public EPGUEducationInfoEditViewModel(ExecuteType executeType, EPGUEducationInfo item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            if (properties != null)
            {
                // properties must hold exactly one element, the parent view model; any other
                // length leaves the field null.
                if (properties.Length == 1)
                {
                    _ePGUEducationLicenseStatementEditViewModel = (EPGUEducationLicenseStatementEditViewModel)properties[0];
                }
            }
            _executeType = executeType;
            if (_executeType == ExecuteType.Create)
            {
                // DocIndex relies on the parent's rows being numbered 1..N, which the grid's
                // Delete keeps by renumbering; with three rows the new one gets 4.
                Model.DocIndex = _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Count + 1;
            }
            else
            {
                // The copy lets the user cancel without changing the grid row, and DocIndex is
                // copied so SaveChanges can find the original row again.
                Model = new EPGUEducationInfo();
                Model.DocIndex = item.DocIndex;
                Model.Category = item.Category;
                Model.Code = item.Code;
                Model.EducationType = item.EducationType;
                Model.EPGUEducationLicenseStatement = item.EPGUEducationLicenseStatement;
                Model.EPGUEducationLicenseStatement_Id = item.EPGUEducationLicenseStatement_Id;
                Model.Name = item.Name;
                Model.StudentCount = item.StudentCount;
            }
        }

        /// <summary>
        /// Метод вызывается при загрузке представления. Можно в методе перезагружать объект и заполнять комбобосы
        /// </summary>
        /// <param name="item"></param>
        protected override void ReloadAndFill(EPGUEducationInfo item)
        {
        }


        /// <summary>
        /// Проверяет правильность введенных в представление данных
        /// </summary>
        /// <returns>Returns false if the entity has validation errors</returns>
        protected override bool IsValidate()
        {
            if (!IsValidateInfo())
            {
                return false;
            }

            return true;
        }

        private bool IsValidateInfo()
        {
            var errors = new List<DbValidationError>();

            // Each empty required field adds one error whose message text is the Russian field
            // label shown to the user; the first argument is the property name passed to
            // DbValidationError.
            if (Model.Code == null)
            {
                errors.Add(new DbValidationError("CarName", "Код"));
            }
            if (Model.Name == null)
            {
                errors.Add(new DbValidationError("Mark", "Нименование"));
            }
            if (Model.Category == null)
            {
                errors.Add(new DbValidationError("IssueYear", "Категории"));
            }
            if (Model.EducationType == null)
            {
                errors.Add(new DbValidationError("Color", "Форма обучения"));
            }
            if (Model.StudentCount == null)
            {
                errors.Add(new DbValidationError("StudentCount", "Количество обучающихся"));
            }
            return resultValidateTab(errors);
        }

        private bool resultValidateTab(List<DbValidationError> errors)
        {
            // All missing labels are joined under one heading, one per line, so for a missing Code
            // and Name the user sees the heading followed by two lines, and the save is refused by
            // returning false.
            if (errors.Count > 0)
            {
                var message = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    message += Environment.NewLine + error.ErrorMessage;
                }
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            else
            {
                return true;
            }
        }


        protected override void SaveChanges()
        {


            if (_executeType == ExecuteType.Create)
            {
                // Copies the edited fields onto the object returned by Client.Create and appends
                // it to the parent collection, so it shows up in the grid on the next refresh.
                var newItem = Client.Create();

                newItem.DocIndex = Model.DocIndex;
                newItem.Category = Model.Category;
                newItem.Code = Model.Code;
                newItem.EducationType = Model.EducationType;
                newItem.EPGUEducationLicenseStatement = Model.EPGUEducationLicenseStatement;
                newItem.EPGUEducationLicenseStatement_Id = Model.EPGUEducationLicenseStatement_Id;
                newItem.Name = Model.Name;
                newItem.StudentCount = Model.StudentCount;

                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Add(newItem);
            }
            if (_executeType == ExecuteType.Update)
            {
                // The original row is found by DocIndex, which the copy keeps unchanged, so each
                // Single call finds the same row and throws if the index matches none or several;
                // assigning DocIndex back changes nothing.
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).DocIndex = Model.DocIndex;
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).Category = Model.Category;
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).Code = Model.Code;
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).EducationType = Model.EducationType;
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUEducationLicenseStatement = Model.EPGUEducationLicenseStatement;
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUEducationLicenseStatement_Id = Model.EPGUEducationLicenseStatement_Id;
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).Name = Model.Name;
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == Model.DocIndex).StudentCount = Model.StudentCount;
            }
        }
    }
}
