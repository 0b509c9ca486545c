/*
 * Edits one EPGUCheckupTrakMash record and writes the result into the collections of a parent
 * EPGUCarCheckupStatementEditViewModel. The parent comes in as the only element of the
 * constructor's properties array. In create mode the constructor assigns the next DocIndex and
 * builds a photo control keyed by its negated value. In update mode it copies the passed item into
 * a fresh model and looks up the existing photo control. Validation requires four fields.
 * SaveChanges then either adds the new entity and its photo control to the parent, or copies the
 * edited fields onto the matching record.
 */
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.DBSupport;
using IS.GTNExpert.Core.Data.DbTypesIS;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common.Helper;
using IS.GTNExpert.Platform.DAL.Operation.ProcedureMetadata;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Messages;
using IS.GTNExpert.UI.Common.Styles;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels.Operations;
using IS.GTNExpert.UI.EPGU.GTNDoExternalService;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP;
using System;
using System.Windows;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// ViewModel для редактирования <see cref="EPGUCheckupTrakMash"/>.
    /// </summary>
    public class EPGUCheckupTrakMashEditViewModel : AbstractEditViewModel<EPGUCheckupTrakMash, EPGUCheckupTrakMashDAO, IEPGUCheckupTrakMashEditView>
    {
        #region Поля
        /// <summary>
        /// ВьюМодель EPGUCarCheckupStatementEditViewModel.
        /// </summary>
        public EPGUCarCheckupStatementEditViewModel _ePGUCarCheckupStatementEditViewModel;

        #endregion

        #region Конструктор
        /// <summary>
        /// Конструктор формы создания/редактирования
        /// </summary>
        public EPGUCheckupTrakMashEditViewModel(ExecuteType executeType, EPGUCheckupTrakMash item, IEPGUCheckupTrakMashEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // Unless the array holds exactly one element, the parent stays null. Any later use of
            // it then throws NullReferenceException, including the create branch and the update
            // lookup below.
            if (properties != null && properties.Length == 1)
            {
                _ePGUCarCheckupStatementEditViewModel = (EPGUCarCheckupStatementEditViewModel) properties[0];
            }
            _executeType = executeType;
            if (_executeType == ExecuteType.Create)
            {
                // Numbers continue from the parent's current count, starting at 1001. With two
                // records already present, the new one gets 1003. This relies on Delete keeping
                // the indices contiguous.
                Model.DocIndex = 1000 + _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Count + 1;
                if (ClientOptionManager.UsePhotocopy)
                {
                    // The control is keyed by object type and by the negated DocIndex, for example
                    // -1003. Delete and the update branch use that key to find it again.
                    ImageControlModelEPGUCheckupTrakMash = new ImageControlViewModel("EPGUCarCheckupStatement" + EPGUPhotocopyTypeConsts.EPGUCheckupTrakMash, Convert.ToInt64(-Model.DocIndex), IsReadOnly);
                }
                else
                {
                    // When photocopies are not used, a placeholder control is created instead, so
                    // the property is still set in create mode.
                    ImageControlModelEPGUCheckupTrakMash = new ImageControlViewModel(true);
                }
                ImageControlModelEPGUCheckupTrakMash.IsEPGU = true;
            }
            else
            {
                // SingleOrDefault returns null when no control matches this id and type, so the
                // property can be null in update mode. It throws if several controls match.
                ImageControlModelEPGUCheckupTrakMash = _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection
                    .SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == "EPGUCarCheckupStatement" + EPGUPhotocopyTypeConsts.EPGUCheckupTrakMash);
                // Edits go to a fresh copy, so the parent's record is not touched until
                // SaveChanges copies the fields back.
                Model = new EPGUCheckupTrakMash();
                Model.EPGUCarCheckupStatement_Id = item.EPGUCarCheckupStatement_Id;
                Model.EPGUCarCheckupStatement = item.EPGUCarCheckupStatement;
                Model.DocIndex = item.DocIndex;
                Model.TrakMashIssued = item.TrakMashIssued;
                Model.TrakMashIssueDate = item.TrakMashIssueDate;
                Model.TrakMashNumber = item.TrakMashNumber;
                Model.TrakMashSerie = item.TrakMashSerie;
            }
        }
        #endregion

        /// <summary>
        /// Left empty because the model is built in the constructor from the passed item.
        /// </summary>
        protected override void ReloadAndFill(EPGUCheckupTrakMash item)
        {
        }

        #region Реквизиты формы
        /// <summary>
        /// Модель формы снимков.
        /// </summary>
        public ImageControlViewModel ImageControlModelEPGUCheckupTrakMash { get; set; }
        #endregion

        #region Валидация

        /// <summary>
        /// Валидация реквизитов формы
        /// </summary>
        protected override bool IsValidate()
        {
            if (!IsValidateCar())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Валидация обязательных реквизитов удостоверения.
        /// </summary>
        private bool IsValidateCar()
        {
            // Each missing field adds an error whose message is that field's label. Only null is
            // tested, so a non-null empty value passes.
            List<System.Data.Entity.Validation.DbValidationError> errors = new List<System.Data.Entity.Validation.DbValidationError>();
            if (Model.TrakMashSerie == null)
            {
                errors.Add(new System.Data.Entity.Validation.DbValidationError("TrakMashSerie", "Серия"));
            }
            if (Model.TrakMashNumber == null)
            {
                errors.Add(new System.Data.Entity.Validation.DbValidationError("TrakMashNumber", "Номер"));
            }
            if (Model.TrakMashIssued == null)
            {
                errors.Add(new System.Data.Entity.Validation.DbValidationError("TrakMashIssued", "Кем выдано"));
            }
            if (Model.TrakMashIssueDate == null)
            {
                errors.Add(new System.Data.Entity.Validation.DbValidationError("TrakMashIssueDate", "Дата выдачи"));
            }
            return resultValidateTab(errors);
        }

        /// <summary>
        /// Обработка результата валидации  
        /// </summary>
        private bool resultValidateTab(List<System.Data.Entity.Validation.DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                // All missing labels appear in one warning, each on its own line under the
                // heading.
                string errorMessage = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    errorMessage = errorMessage + System.Environment.NewLine + error.ErrorMessage;
                }
                _view.ShowMessage(errorMessage, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }


        #endregion

        protected override void SaveChanges()
        {
            // A new entity from Client.Create() receives the model's fields and joins the parent's
            // collection. Its photo control is added alongside it, even when that control is the
            // placeholder.
            if (_executeType == ExecuteType.Create)
            {
                var entity = Client.Create();
                entity.EPGUCarCheckupStatement_Id = Model.EPGUCarCheckupStatement_Id;
                entity.DocIndex = Model.DocIndex;
                entity.EPGUCarCheckupStatement = Model.EPGUCarCheckupStatement;
                entity.TrakMashIssued = Model.TrakMashIssued;
                entity.TrakMashIssueDate = Model.TrakMashIssueDate;
                entity.TrakMashNumber = Model.TrakMashNumber;
                entity.TrakMashSerie = Model.TrakMashSerie;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Add(entity);
                _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelEPGUCheckupTrakMash);
            }

            // Each line looks up the record again by DocIndex with Single, which throws if no
            // record or several records share it. DocIndex does not change here, so assigning it
            // leaves the value as it was. Other execute types write nothing back.
            if (_executeType == ExecuteType.Update)
            {
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUCarCheckupStatement_Id = Model.EPGUCarCheckupStatement_Id;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUCarCheckupStatement = Model.EPGUCarCheckupStatement;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == Model.DocIndex).DocIndex = Model.DocIndex;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == Model.DocIndex).TrakMashIssued = Model.TrakMashIssued;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == Model.DocIndex).TrakMashIssueDate = Model.TrakMashIssueDate;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == Model.DocIndex).TrakMashNumber = Model.TrakMashNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == Model.DocIndex).TrakMashSerie = Model.TrakMashSerie;
            }
        }
    }
}
