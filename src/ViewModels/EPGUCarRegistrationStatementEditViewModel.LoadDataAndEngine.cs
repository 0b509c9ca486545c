/*
 * Part of the edit view model for a car registration statement. It asks for GIS GMP payments and
 * stores them, loads the lookup lists for the form, and keeps these in step with the model: engine
 * model, power in kW and hp, category and unit number. The setters call into each other. Choosing
 * an engine model sets both power values, and setting kW recomputes the category from the mark.
 * The isKWChanging and isLSChanging flags stop a nested call from re-entering a power setter while
 * it runs. The _initialized flag gates both the payment request and the renumbering done by
 * UnitNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Core;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Modules;
using IS.GTNExpert.UI.EPGU.Views;
using System.ComponentModel;
using IS.Core.Data;
using System.Windows;
using System.Windows.Data;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Payment;
using System.Windows.Input;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.SMEV;
using System.Xaml;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.UI.GISGMP.GISGMP.Views;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using System.Timers;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.UI.Common.Helpers;
using IS.GTNExpert.Platform.Core.Data;
namespace IS.GTNExpert.UI.EPGU.ViewModels 
{
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Before initialization this returns a wrapper with a null list and null message, and
        /// result stays null. After it, the payments come back from the SMEV agent, are saved, and
        /// the message is read from the question returned through result.
        /// </summary>
        public ListGISGMPPaymentWithMessage DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement, out SMEVQuestion result)
        {
            result = null;
            if (_initialized)
            {
                var identity = GISGMPHelper.GetEPGUStatementIdentity(statement, null, 0x283, GisGmpVersion);
                var paymentList = new SMEVAgent().RequestPayments(identity, null, null, statement.IsPhysical, Model.PguId, out result);
                foreach (GISGMPPayment payment in paymentList)
                {
                    // Each payment is saved in its own unit of work, so payments already committed
                    // stay stored if a later save throws.
                    using (UnitOfWork unit = new UnitOfWork())
                    {
                        var dao = new GISGMPPaymentDAO(unit);                    
                        var savedPayment = dao.CreateGISGMPPayment(unit, payment);
                        unit.SaveChanges();
                        // The generated Id is copied back so the returned list carries the stored
                        // ids.
                        payment.Id = savedPayment.Id;
                    }
                }
                return new ListGISGMPPaymentWithMessage() { List = paymentList, ResultMessage = result.ShortResultText };
            }
            else
            {
                return new ListGISGMPPaymentWithMessage() { List = null, ResultMessage = null };
            }
        }

        /// <summary>
        /// Service types are filtered by group 1 and the current region. Each list view is built
        /// from its own query, so paired lists such as the physical and juridical activity types
        /// have independent current items. All are sorted for display except categories.
        /// </summary>
        protected override void LoadData()
        {
            EPGUServiceTypeCollection = new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByGroupAndRegion(1, (int)Current.RegionCode).OrderBy(x=>x.Description).ToList());
            PhysicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x=>x.Name).ToList());
            JuridicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x=>x.Name).ToList());
            CountryCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x=>x.FullName).ToList());
            IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            EmpoweredIdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x=>x.Name).ToList());
            InspectorateCollection = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());
            PhysicalPersonTypeCollection = new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // Starts empty; FillCollections fills it for a mark once an engine model is linked to
            // it.
            MarkEngineModelCollection = new RangeListCollectionView(new List<MarkEngineModel>());
            CategoryCollection = new RangeListCollectionView(GetDAO<CategoryDAO>().GetAll());
        }

        /// <summary>
        /// Replaces the contents of the engine model list with the models linked to the mark, so a
        /// link just saved shows up.
        /// </summary>
        private void FillCollections(Mark mark)
        {
            List<MarkEngineModel> markEngineModels = GetDAO<MarkEngineModelDAO>().Get(mark);
            CollectionHelper.Refresh(MarkEngineModelCollection, markEngineModels);
        }

        /// <summary>
        /// Outside edit mode, or before initialization, the value is simply stored. In edit mode a
        /// change renumbers the statement or is refused.
        /// </summary>
        public string UnitNumber
        {
            get { return _unitNumber; }
            set
            {
                if (_unitNumber == value) return;
                if (_initialized && _executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Edit)
                {
                    // The year is read from the four characters right after the first "[" in PguId;
                    // a number without a year there reads as 0, that is, as made in another year.
                    int year;
                    int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out year);
                    if (DateTime.Now.Year != year)
                    {
                        // Raising PropertyChanged without storing the value makes the bound
                        // control show the old code again.
                        _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        OnPropertyChanged(() => UnitNumber);
                        return;
                    }
                    else
                    {
                        if (MdiManager.ShowMessage(string.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            // The old id is kept before PguId is overwritten, because the status
                            // and operation updates need both the old and the new id.
                            string oldPguId = _oldPguId;
                            PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value,
                                value,
                                GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                            OnPropertyChanged(() => PguId);
                            // The statement is saved under the new number before its statuses and
                            // operations are moved to it.
                            SaveChanges();
                            GetDAO<IS.GTNExpert.DAL.EPGU.EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldPguId, PguId);
                            GetDAO<OperationDAO>().UpdateForNewPguId(oldPguId, PguId);
                            // Remembers the id now saved, so a later renumbering moves records
                            // from this id.
                            _oldPguId = PguId;
                        }
                        else
                        {
                            // The user declined, so the old code is shown again and nothing is
                            // stored.
                            OnPropertyChanged(() => UnitNumber);
                            return;
                        }
                    }
                }
                // The code is stored only when no renumbering is asked or the user accepted it,
                // so the number and the code agree.
                _unitNumber = value;
                OnPropertyChanged(() => UnitNumber);
            }
        }

        public bool IsIPorKFH
        {
            // True for every physical person group other than a private person.
            get { return Model.PhysicalPersonGroup != IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.PrivatePerson; }
        }

        public bool IsIP
        {
            get { return Model.PhysicalPersonGroup == IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.IP; }
        }

        /// <summary>
        /// Turning conversion on in an editable form fills one side from the model. If kW is
        /// missing or zero, kW is derived; otherwise hp is derived from it. Turning it off only
        /// stores the flag.
        /// </summary>
        public bool ConvertEnginePower
        {
            get { return _convertEnginePower; }
            set
            {
                _convertEnginePower = value;
                if (_convertEnginePower && !IsReadOnly)
                {
                    if (!EnginePowerKW.HasValue || EnginePowerKW == default(decimal))
                    {
                        EnginePowerKW = Model.GetKW();
                    }
                    else
                    {
                        EnginePowerLS = Model.GetLs();
                    }
                }
                OnPropertyChanged(() => ConvertEnginePower);
            }
        }

        public decimal? EnginePowerKW
        {
            get { return Model.EnginePowerKWRounded; }
            set
            {
                if (isKWChanging) return;
                isKWChanging = true;
                // Null is stored as 0 and the value is rounded to 3 decimals; for example,
                // 73.54987 becomes 73.550.
                Model.EnginePowerKW = decimal.Round(value??decimal.Zero,3);
                // The category is recomputed from the mark and the new power.
                var id = GetCategory();
                Model.Category = id.HasValue ? GetDAO<CategoryDAO>().GetById(id.Value) : null;
                // hp follows kW only while conversion is on and IsLsDifferent holds, and not when
                // the call comes from the hp setter.
                if (ConvertEnginePower && Model.IsLsDifferent && !isLSChanging)
                {
                    Model.EnginePowerLS = Model.GetLs();
                    OnPropertyChanged(() => EnginePowerLS);
                }
                Model.IsLsDifferent = Model.IsLsDifferent;
                var mark = GetDAO<MarkDAO>().GetMarkByNameAndInspectorate(Model.Mark, Current.Inspectorate_Id);
                // A category set on the mark itself replaces the one computed from power.
                if (mark != null && mark.Category != null)
                {
                    Model.Category = GetDAO<CategoryDAO>().GetById(mark.Category.Id);
                }
                OnPropertyChanged(() => EnginePowerKW);
                isKWChanging = false;
            }
        }        


        public decimal? EnginePowerLS
        {
            get { return Model.EnginePowerLSRounded; }
            set
            {
                if (isLSChanging) return;
                isLSChanging = true;
                // Same rounding as for kW: null becomes 0, rounded to 3 decimals.
                Model.EnginePowerLS = decimal.Round(value ?? decimal.Zero,3);
                // kW follows hp only under conversion, and not when this runs inside the kW
                // setter.
                if (ConvertEnginePower && Model.IsLsDifferent && !isKWChanging)
                {
                    Model.EnginePowerKW = Model.GetKW();
                    OnPropertyChanged(() => EnginePowerKW);
                }
                OnPropertyChanged(() => EnginePowerLS);
                isLSChanging = false;
            }
        }

        public string EngineModelName
        {
            get { return Model.EngineModelName; }
            set
            {
                // Only a real change touches the model, but the notification below is raised
                // either way.
                if (Model.EngineModelName != value)
                {
                    Model.EngineModelName = value;
                    if (value != null)
                    {
                        // A name not in the mark's engine model list only stores the name and
                        // leaves power and volume as they were.
                        var item = MarkEngineModelCollection.OfType<MarkEngineModel>().Where(x => x.Name == value).FirstOrDefault();
                        if (item != null)
                        {
                            EnginePowerKW = item.EngineModel.EnginePowerKW;
                            // hp is copied only when the engine model has one, so an existing hp
                            // value is kept otherwise.
                            if (item.EngineModel.EnginePowerLS != null) EnginePowerLS = item.EngineModel.EnginePowerLS;
                            Model.EngineVolume = item.EngineModel.EngineVolume;
                        }
                    }
                    else
                    {
                        // Clearing the name clears both power values and the volume. Setting kW
                        // through its property also recomputes the category.
                        EnginePowerLS = null;
                        EnginePowerKW = null;
                        Model.EngineVolume = null;
                    }
                }
                OnPropertyChanged(() => EngineModelName);
            }
        }

        /// <summary>
        /// Returns null when the mark is not found, has no car name, or belongs to the trailer
        /// group. Otherwise the checks run in order and the first match wins.
        /// </summary>
        public long? GetCategory()
        {
            var mark = GetDAO<MarkDAO>().GetMarkByNameAndInspectorate(Model.Mark, Current.Inspectorate_Id);
            if (mark == null || mark.CarName == null)
                return null;

            if (MarkGroupDAO.GetLevel1MarkGroup(mark.CarName.MarkGroup_Id) == MarkGroupConsts.Trailer)
            {
                return null;
            }

            if (MarkGroupDAO.GetLevel1MarkGroup(mark.CarName.MarkGroup_Id) == MarkGroupConsts.Agricultural)
            {
                return CategoryConsts.F;
            }

            if (MarkGroupDAO.GetLevel1MarkGroup(mark.CarName.MarkGroup_Id) == MarkGroupConsts.Other
                && (mark.CarName.MarkGroup_Id == MarkGroupConsts.Snowmobile
                || mark.CarName.MarkGroup_Id == MarkGroupConsts.Moto
                || mark.CarName.MarkGroup_Id == MarkGroupConsts.Kvadro))
            {
                return CategoryConsts.AI;
            }

            // Missing power counts as 0, so it gives B. For a wheeled mark with 80 kW, 80 is not
            // below 25.7 but is below 110.3, which gives C.
            if (Model.EnginePowerKW.GetValueOrDefault() < 25.7m)
            {
                return CategoryConsts.B;
            }
            else if (mark.MoverType_Id == MoverTypeConsts.Wheeled)
            {
                return Model.EnginePowerKW.GetValueOrDefault() < 110.3m ? CategoryConsts.C : CategoryConsts.D;
            }
            else if (mark.MoverType_Id == MoverTypeConsts.Catterpillar)
            {
                return CategoryConsts.E;
            }
            else if (mark.Mass > 3500)
            {
                return CategoryConsts.AIII;
            }

            return CategoryConsts.AI;
        }

        public ICommand SelectEngineModelCommand
        {
            // A new command is created on each read.
            get { return new RelayCommand(SelectEngineModel); }
        }

        public void SelectEngineModel()
        {
            // Nothing opens in a read-only form.
            if (!IsReadOnly)
                _view.SelectEngineModel.Execute(DataFormExecuteType.Selection, item => 
                {
                    using (UnitOfWork unit = new UnitOfWork())
                    {
                        // The selected model is linked to the mark and the list refreshed before
                        // any values are copied. That way the EngineModelName setter below finds
                        // the model in the list.
                        if (Model.Mark != null)
                        {
                            var mark = GetDAO<MarkDAO>().GetMarkByNameAndInspectorate(Model.Mark, Current.Inspectorate_Id);
                            if (mark != null && item != null)
                            {
                                var markEngineModel = new MarkEngineModel();
                                markEngineModel.Mark_Id = mark.Id;
                                markEngineModel.EngineModel_Id = item.Id;
                                new MarkEngineModelDAO(unit).Add(markEngineModel);
                                unit.SaveChanges();
                            }
                            FillCollections(mark);
                        }
                    }
                    // The name setter fills power and volume from the list. The assignments after
                    // it then set them again from the selected item.
                    EngineModelName = item.Name;
                    EnginePowerKW = item.EnginePowerKW;
                    if (item.EnginePowerLS != null) EnginePowerLS = item.EnginePowerLS;
                    Model.EngineVolume = item.EngineVolume;
                });
        }
    }
}
