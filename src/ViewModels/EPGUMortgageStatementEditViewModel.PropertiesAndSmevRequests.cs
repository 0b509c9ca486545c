/*
 * Backs the mortgage statement edit form with lookup lists, attached photo copies and the results
 * of the tax service (FNS) and state payment (GIS GMP) requests. Each request has a Do… method
 * that does the work and a delegate type matching it, and a callback that ends the asynchronous
 * call with EndInvoke. The callback stores the result on the view model and hands it to a Set…
 * method. Each Set… method posts its control updates to the WinForms form with BeginInvoke, since
 * the callback does not run on the UI thread. Changing UnitNumber on a new, already initialized
 * statement can renumber PguId, save the statement and carry the new number over to stored
 * statuses and operations.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using IS.Core.Data;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using Cursors = System.Windows.Input.Cursors;
using Expression = System.Linq.Expressions.Expression;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Payment;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel<EPGUMortgageStatement, EPGUMortgageStatementDAO, Views.IEPGUMortgageStatementEditView>
    {
        /// <summary>
        /// Adds to the model's ImagesEPGU a fresh EPGUPhotocopy for each stored copy with the given
        /// object type and old object id. Only Image, Number, ObjectType and Type are carried over,
        /// so the copies are new, unsaved objects without the old Id. If nothing is stored, the
        /// model is left as it was.
        /// </summary>
        public void ClonePhoto(long oldId, string type, ImageControlViewModel model)
        {

            List<EPGUPhotocopy> photos = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
            if (photos.Count > 0)

            {
                foreach (EPGUPhotocopy photo in photos)
                {
                    EPGUPhotocopy p = new EPGUPhotocopy();
                    p.Image = photo.Image;
                    p.Number = photo.Number;
                    p.ObjectType = photo.ObjectType;
                    p.Type = photo.Type;
                    model.ImagesEPGU.Add(p);
                }
            }
        }

        /// <summary>
        /// Raises a change notification on every set, even when the value is the same.
        /// </summary>
        public bool AllowSmev { get { return _allowSmev; } set { _allowSmev = value; this.OnPropertyChanged(() => AllowSmev); } }
        
        /// <summary>
        /// Passed to GISGMPHelper when DoGISGMPPaymentRequest builds the statement identity for the
        /// payment request.
        /// </summary>
        public string GisGmpVersion { get; set; }
        
        /// <summary>
        /// One image model for each kind of attached document; ClonePhoto fills the ImagesEPGU list
        /// of whichever model it is given.
        /// </summary>
        public ImageControlViewModel ImageControlModelEmpoweredPowerDocument { get; set; }
        public ImageControlViewModel ImageControlModelEmpoweredIdentityDocument { get; set; }
        public ImageControlViewModel ImageControlModelEmpoweredWithoutPowerDocument { get; set; }
        public ImageControlViewModel ImageControlModelMortgageeEmpoweredPower { get; set; }
        public ImageControlViewModel ImageControlModelMortgageeEmpoweredIdentityDocument { get; set; }
        public ImageControlViewModel ImageControlModelPersonalData { get; set; }
        public ImageControlViewModel ImageControlModelIdentityDocument { get; set; }
        public ImageControlViewModel ImageControlModelMortgageAgreement { get; set; }
        public ImageControlViewModel ImageControlModelMortgageAcceptance { get; set; }
        public ImageControlViewModel ImageControlModelPayment { get; set; }
        public ImageControlViewModel ImageControlModelWriteOffEGRUL { get; set; }
        public ImageControlViewModel ImageControlModelWriteOffEGRIP { get; set; }        
        public ImageControlViewModel ImageControlModelConstraintRemovalResolution { get; set; }
        public ImageControlViewModel ImageControlModelMortgageCertificate { get; set; }
        public ImageControlViewModel ImageControlModelFSSPConstraint { get; set; }
        public DocumentObservableCollection<EPGUMortgageStopDocument> EPGUMortgageStopDocumentCollection { get; private set; }

        #region Доп. данные

        /// <summary>
        /// Unlike AllowSmev, these flags raise no change notification when set.
        /// </summary>
        public bool VisiblePhysical { get; set; }
        public bool VisibleJuridical { get; set; }


        #endregion
        public List<EPGUPhotocopy> InputImages { get; set; }
        public List<EPGUPhotocopy> OutputImages { get; set; }
        public List<EPGUMortgagedCar> InputMortgagedCars { get; set; }
        public List<EPGUMortgagedCar> DeletedMortgagedCars { get; set; }
        public ListCollectionView EPGUServiceTypeCollection { get; private set; }
        public ListCollectionView PhysicalActivityTypeCollection { get; private set; }
        public ListCollectionView JuridicalActivityTypeCollection { get; private set; }
        public ListCollectionView CountryCollection { get; private set; }
        public ListCollectionView IdentityDocumentTypeCollection { get; private set; }
        public ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }
        public ListCollectionView InspectorateCollection { get; private set; }
        public ListCollectionView PhysicalPersonTypeCollection { get; private set; }
        public ListCollectionView EPGUOfficeWorkCollection { get; private set; }
        /// <summary>
        /// Has the same signature as DoSmevRequestFNS, so that method can be run asynchronously
        /// through it. The PL and UL callbacks both end their calls on
        /// _myAsyncSMEVQuestionDelegateFNS, and EndInvoke has to be called on the same delegate
        /// instance that began the call.
        /// </summary>
        delegate SMEVQuestion MySMEVQuestionDelegateFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN);
        /// <summary>
        /// Has the same signature as DoGISGMPPaymentRequest; CallbackMyAsyncGISGMPPayment ends
        /// calls made through it.
        /// </summary>
        delegate List<GISGMPPayment> MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement);

        #region Реализация движения СМЭВ запросов

        /// <summary>
        /// Shows the individual's FNS result in teFNSPL and linkLabel1, posting the changes to the
        /// form's UI thread. SetFNSUL writes to the same link label, so whichever of the two runs
        /// last sets its text and colour.
        /// </summary>
        public void SetFNSPL(SMEVQuestion FNSPL)
        {
            ((WinForms.EPGUMortgageStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Any exception in the update is swallowed, and the controls keep whatever state
                // they had reached.
                try
                {
                    // With a received result, "Данные найдены" in the short text gives green and
                    // "Данные не найдены" gives red. Anything else gives a white box and a black
                    // link. Without a result, a short text containing "Ошибка" gives red and any
                    // other text gives dark green.
                    if (FNSPL != null && FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Данные найдены")) { _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.Green; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green; } else if (FNSPL.ShortResultText.Contains("Данные не найдены")) { _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.Red; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; } else { _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.White; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black; }
                    }
                    else if (FNSPL.ShortResultText.Contains("Ошибка")) { _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.Red; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                    else { _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.DarkGreen; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen; }

                    // The texts are set only for a non-null question. A null ShortResultText shows
                    // the fixed unknown-status caption in the link.
                    if (FNSPL != null)
                    {
                        _view.GetControlByName("teFNSPL").Text = FNSPL.ResultText;
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText != null ? FNSPL.ShortResultText : "Неизвестный статус запроса";
                    }
                }
                catch
                {

                }
            }));
        }
        /// <summary>
        /// Runs when the asynchronous FNS request for an individual finishes. The result is stored
        /// and shown only while the view model is initialized.
        /// </summary>
        void CallbackMyAsyncSMEVQuestionPL(IAsyncResult result)
        {
            if (_initialized)
            {
                // EndInvoke returns the value of DoSmevRequestFNS, and it rethrows any exception
                // raised during that call here.
                this.FNSPL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                this.CreatedFNSSMEVQuestion = FNSPL;
                SetFNSPL(FNSPL);
            }
        }

        /// <summary>
        /// Same colour and text rules as SetFNSPL, applied to teFNSUL; the link label is the shared
        /// linkLabel1.
        /// </summary>
        public void SetFNSUL(SMEVQuestion FNSUL)
        {
            ((WinForms.EPGUMortgageStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (FNSUL != null && FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Данные найдены")) { _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.Green; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green; } else if (FNSUL.ShortResultText.Contains("Данные не найдены")) { _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.Red; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; } else { _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.White; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black; }
                    }
                    else if (FNSUL.ShortResultText.Contains("Ошибка")) { _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.Red; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                    else { _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.DarkGreen; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen; }

                    if (FNSUL != null)
                    {
                        _view.GetControlByName("teFNSUL").Text = FNSUL.ResultText;
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText != null ? FNSUL.ShortResultText : "Неизвестный статус запроса";
                    }
                }
                catch
                {

                }
            }));
        }
        /// <summary>
        /// Unlike the PL callback, this one stores and shows the result without checking
        /// _initialized.
        /// </summary>
        void CallbackMyAsyncSMEVQuestionUL(IAsyncResult result)
        {
            this.FNSUL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
            this.CreatedFNSSMEVQuestion = FNSUL;
            SetFNSUL(FNSUL);
        }

        /// <summary>
        /// Posts the payment summary to tePayment and linkLabel2 on the UI thread. Both controls
        /// get the same text.
        /// </summary>
        public void SetGISGMPPayment(List<GISGMPPayment> GISGMPPayment)
        {
            ((WinForms.EPGUMortgageStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    // A null list leaves both controls unchanged.
                    if (GISGMPPayment != null)
                    {
                        string s = "";
                        // An empty list shows the no-payments text in red. With three payments,
                        // for example, the text ends in "Количество: 3" and is shown in green.
                        if (GISGMPPayment != null && GISGMPPayment.Count == 0) { s = "Платежи отсутствуют"; _view.GetControlByName("tePayment").BackColor = System.Drawing.Color.Red; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red; }
                        if (GISGMPPayment != null && GISGMPPayment.Count > 0) { s = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString(); _view.GetControlByName("tePayment").BackColor = System.Drawing.Color.Green; ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green; }

                        _view.GetControlByName("tePayment").Text = s;
                        _view.GetControlByName("linkLabel2").Text = s;
                    }
                }
                catch
                {

                }
            }));
        }
        /// <summary>
        /// Runs when the asynchronous payment request finishes. It stores the returned new payments
        /// both as GISGMPPayment and as CreatedGISGMPPayment before showing them.
        /// </summary>
        void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            this.GISGMPPayment = _myAsyncGISGMPPaymentDelegate.EndInvoke(result);
            this.CreatedGISGMPPayment = GISGMPPayment;
            SetGISGMPPayment(GISGMPPayment);
        }

        /// <summary>
        /// Returns null until the view model is initialized. Otherwise the call runs synchronously
        /// on the calling thread.
        /// </summary>
        public SMEVQuestion DoSmevRequestFNS(bool isUL, long inspector_Id, Nullable<long> person_Id, string epguId, string INN, string OGRN, string OGRIN)
        {
            if (_initialized)
            {

                SMEVAgent agent = new SMEVAgent();
                // A ValueData of exactly "1" in region option 161 selects FNSRequestFull with its
                // extra true argument. Any other value, null included, uses the plain FNSRequest.
                var paramFSMR = new RegionOptionDAO(_context).Get(161);
                if (paramFSMR.ValueData == "1")
                {
                    return agent.FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true);
                }
                else
                {
                    return agent.FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
                }
            }
            return null;
        }

        /// <summary>
        /// Asks the external service for the statement's payments and saves those not yet stored.
        /// It returns the newly saved ones, or null before initialization.
        /// </summary>
        public List<GISGMPPayment> DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement)
        {
            if (_initialized)
            {
                SMEVQuestion question = null;
                SMEVAgent agent = new SMEVAgent();
                // The question is passed by ref to receive the request record, but it is not read
                // afterwards.
                List<GISGMPPayment> allPaymentsOld = agent.RequestPayments(GISGMPHelper.GetEPGUStatementIdentity(statement, null, 643,GisGmpVersion), null, null,
                    statement.IsPhysical, "", ref question);
                var dao = new GISGMPPaymentDAO(new UnitOfWork());
                // Payments already stored for this statement, read through a separate unit of
                // work.
                var allPayments = dao.RequestPayments(statement);
                IEnumerable<GISGMPPayment> newPayment;
                if (allPayments.Count() != 0)
                {
                    // A received payment counts as new only if no stored payment has the same UIN
                    // and a Sum that, rounded to two places, equals its Payment. For example, a
                    // stored 100.004 rounds to 100.00 and matches a received 100.00.
                    newPayment = allPaymentsOld.Where(old => (allPayments.Where(
                           n => n.UIN == old.UniquePaymentNumber &&
                            Math.Round(n.Sum, 2) == old.Payment).Count() == 0));
                }
                else
                {
                    // With nothing stored yet, every received payment that has a bill date is
                    // taken as new.
                    newPayment = allPaymentsOld.Where(n => n.BillDate != null);
                }
                // newPayment is a deferred query, so it is evaluated here and again by ToList
                // below.
                foreach (var payment in newPayment)
                {
                    // Each payment is created and saved in its own unit of work. A failure while
                    // saving one leaves the payments before it already committed.
                    using (UnitOfWork context = new UnitOfWork(false))
                    {
                        var created = new GISGMPPaymentDAO(context).CreateGISGMPPayment(context, payment);
                        context.SaveChanges();

                        //При открытии карты заявления при наличии платежей добавлять их
                        payment.Id = created.Id;
                    }
                }
                // The items yielded here are instances from the received list, so they carry the
                // Ids set in the loop.
                return newPayment.ToList();
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Fills the lookup lists bound to the form's combo boxes, each sorted by its display
        /// field.
        /// </summary>
        protected override void LoadData()
        {
            // Only service types of group 3 for the current region are offered, sorted by
            // description.
            this.EPGUServiceTypeCollection = new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByGroupAndRegion(3, (int)Current.RegionCode).OrderBy(x => x.Description).ToList());
            this.PhysicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // Physical and juridical activity types get separate lists and views with the same
            // content. Each view keeps its own current item, so a choice in one combo box does not
            // move the other. The two identity document type views are built the same way.
            this.JuridicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            this.CountryCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());
            this.IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            this.EmpoweredIdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            this.InspectorateCollection = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());
            this.PhysicalPersonTypeCollection = new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }

        //код делопроизводства
        public string UnitNumber
        {
            get { return _unitNumber; }
            // Nothing happens unless the value actually changes. Before initialization, and for a
            // statement that is not being inserted, the value is only stored and announced.
            set
            {
                if (_unitNumber != value)
                {
                    if (_initialized)
                    {

                        if (_executeType == ExecuteType.Insert)

                        {
                            // Declining the prompt skips renumbering; the value is still stored
                            // below.
                            if (MdiManager.ShowMessage(
                                    $"Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА", "Внимание!",
                                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                // The year is read from the four characters right after the first
                                // "[" in PguId; a number without a year there reads as 0, that is,
                                // as made in another year.
                                int year;
                                int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out year);//достаем год из номера
                                // A year that differs from the current one cancels the whole
                                // change. Raising the notification with _unitNumber unchanged
                                // makes the binding show the old code again.
                                if (DateTime.Now.Year != year)
                                {
                                    _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.",
                                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                    OnPropertyChanged(() => this.UnitNumber);
                                    return;
                                }
                                else
                                {
                                    string newPguId = _oldPguId;
                                    // The new number is built from the inspectorate, the new unit
                                    // number and the theme code of the statement's service type in
                                    // the current region.
                                    newPguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value,
                                                  GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                                    PguId = newPguId;
                                    OnPropertyChanged(() => PguId);
                                    // The statement is saved under the new number before the
                                    // status and operation records are moved over. Those records
                                    // are still found by _oldPguId at this point.
                                    SaveChanges();
                                    GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(_oldPguId, PguId);
                                    GetDAO<OperationDAO>().UpdateForNewPguId(_oldPguId, PguId);
                                    // _oldPguId becomes the new number only after both updates,
                                    // since each of them looks up records by the old value.
                                    _oldPguId = PguId;
                                }
                            }
                        }
                    }
                    // The unit number is stored even if the user declines the prompt, as a new
                    // request is numbered from it when first saved; PguId keeps its old value.
                    _unitNumber = value;
                    OnPropertyChanged(() => this.UnitNumber);
                }
            }
        }

        public bool IsIPorKFH
        {
            get
            {
                // True for every person group except private person, so IP is included as well.
                return Model.PhysicalPersonGroup != IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.PrivatePerson;
            }
        }

        public bool IsIP
        {
            get
            {
                // True only for the IP group. A peasant farm counts for IsIPorKFH but not here.
                return Model.PhysicalPersonGroup == IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.IP;
            }
        }
    }
}
