using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The constructor of the vehicle registration application's edit view model, which no piece
    /// of src/ holds: it joins the background requests to their methods, makes the lists the form
    /// binds (offices, documents), the photocopy controls and the defaults of an application
    /// entered by hand or duplicated, from what the form hands in (execute type, application, view
    /// and the list's properties: service type id and whether the applicant is a physical person,
    /// or the row of the application to duplicate).
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel
    {
        public EPGUCarRegistrationStatementEditViewModel(ExecuteType executeType, EPGUCarRegistrationStatement item,
            IEPGUCarRegistrationStatementEditView view, object[] properties)
            : base(executeType, item, view)
        {
            dateTimeCreateViewModel = DateTime.Now;

            _myAsyncSMEVQuestionDelegateFNS = DoSmevRequestFNS;
            _myAsyncSMEVQuestionDelegateAccreditation = DoSmevRequestAccreditation;
            _myAsyncSMEVQuestionDelegateDeclaration = DoSmevRequestDeclaration;
            _myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;
            _myAsyncStealing = DoRequestStealing;
            _myAsyncStealingPsm = DoRequestStealingPsm;
            _myAsyncStealingSvr = DoRequestStealingSvr;
            _myAsyncRegistration = DoRequestRegistration;
            _myAsyncUSMT = DoRequestUSMT;
            _myAsyncSMEVQuestionDelegateFnsDivision = DoSmevRequestFnsDivision;
            _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration = DoSmevRequestFnsDivision;
            myAsyncOperations = DoRequestOperations;

            CreatedStealing = new BoolWithLong { Bool = null, Long = null };
            CreatedStealingPsm = new BoolWithLong { Bool = null, Long = null };
            CreatedStealingSvr = new BoolWithLong { Bool = null, Long = null };
            CreatedRegistration = new BoolWithLong { Bool = null, Long = null };
            CreatedOperations = new EPGUOperationsInformationView();

            // An application entered by hand: properties[0] is the id of its service type,
            // properties[1] whether the applicant is a physical person.
            if (executeType == ExecuteType.Insert && properties != null && properties.Length >= 2)
            {
                Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long)properties[0]).ServiceCode;
                Model.IsPhysical = (bool)properties[1];
                // A new physical applicant's document is a Russian passport, as in the checkup
                // application: the form's handlers read the type whenever the document changes.
                if (Model.IsPhysical)
                    Model.PhysicalIdentityDocumentType = GetDAO<IdentityDocumentTypeDAO>().GetById(Core.Data.Consts.IdentityDocumentTypeConsts.PassportRF).Code;
                Model.Inspectorate = Current.InspectorateCode;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                AllowSmev = false;
            }
            else if (executeType == ExecuteType.Insert && properties != null && properties.Length == 1 && properties[0] is EPGUCarRegistrationStatementView)
            {
                // A duplicate (the list's Дублировать заявление): properties[0] is the row of the
                // application to copy; the copy is entered by hand, today, with the application's
                // data and ownership documents.
                EPGUCarRegistrationStatement source = Client.GetById(((EPGUCarRegistrationStatementView)properties[0]).Id);
                CopyFields(source, Model, "PguId");
                Model.Category = source.Category;
                foreach (EPGUOwnershipDocument document in source.EPGUOwnershipDocument.OrderBy(x => x.DocIndex))
                {
                    EPGUOwnershipDocument copy = new EPGUOwnershipDocument();
                    CopyFields(document, copy, "EPGUCarRegistrationStatement_Id");
                    Model.EPGUOwnershipDocument.Add(copy);
                }
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                AllowSmev = false;
            }
            else
            {
                AllowSmev = executeType != ExecuteType.Insert;
                if (!Model.CreatedInspectorate.HasValue)
                    Model.CreatedInspectorate = Model.Inspectorate;
            }

            _oldPguId = Model.PguId;
            VisiblePhysical = Model.IsPhysical;
            VisibleJuridical = !Model.IsPhysical;

            // The offices of the application's inspectorate (else the user's); the office of an
            // existing application stands in its number between the first and the last '-'.
            Inspectorate inspectorate = Model.Inspectorate.HasValue ? GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate) : null;
            EPGUOfficeWorkCollection = new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>()
                .GetByInspectorateId(inspectorate != null ? inspectorate.Id : Current.Inspectorate_Id).OrderBy(x => x.UnitNumber).ToList());
            EPGUOfficeWork work = null;
            if (executeType == ExecuteType.Insert)
                work = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true)
                    ?? EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault();
            else if (!String.IsNullOrEmpty(Model.PguId) && Model.PguId.IndexOf("-") != Model.PguId.LastIndexOf("-"))
            {
                String unitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                work = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(unitNumber));
            }
            if (work != null)
                UnitNumber = work.UnitNumber;

            EPGUOwnershipDocumentCollection = new DocumentObservableCollection<EPGUOwnershipDocument>(Model.EPGUOwnershipDocument,
                GetDAO<EPGUOwnershipDocumentDAO>(), GetDAO<OwnershipDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList(), IsReadOnly);
            EPGUAggregateDocumentCollection = new DocumentObservableCollection<EPGUAggregateDocument>(Model.EPGUAggregateDocument,
                GetDAO<EPGUAggregateDocumentDAO>(), GetDAO<DAL.Registration.AggregateTypeDAO>().GetAll(), IsReadOnly);
            EPGURemovedAggregateCollection = new DocumentObservableCollection<EPGURemovedAggregate>(Model.EPGURemovedAggregate,
                GetDAO<EPGURemovedAggregateDAO>(), GetDAO<DAL.Registration.AggregateTypeDAO>().GetAll(), IsReadOnly);

            // Each photocopy control keeps the scans of one kind of document of the application
            // (its name after ImageControlModel); with photocopies off, an empty read-only one.
            foreach (var property in GetType().GetProperties().Where(x => x.PropertyType == typeof(ImageControlViewModel) && x.Name.StartsWith("ImageControlModel") && x.CanWrite))
            {
                if (ClientOptionManager.UsePhotocopy)
                {
                    property.SetValue(this, new ImageControlViewModel("EPGUCarRegistrationStatement" + property.Name.Substring("ImageControlModel".Length), Model.Id, IsReadOnly) { IsEPGU = true });
                }
                else
                    property.SetValue(this, new ImageControlViewModel(true));
            }

            if (!String.IsNullOrEmpty(Model.Mark))
                FillCollections(GetDAO<MarkDAO>().GetMarkByNameAndInspectorate(Model.Mark, Current.Inspectorate_Id));

            Model.PropertyChanged += Model_PropertyChanged;
            _initialized = true;
        }

        /// <summary>
        /// Copies the stored fields of a record to another, but its Id, the answers of the
        /// registry requests and the fields named.
        /// </summary>
        private static void CopyFields<T>(T from, T to, params String[] except)
        {
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(x => x.CanRead && x.GetSetMethod() != null
                && (x.PropertyType.IsValueType || x.PropertyType == typeof(String)) && !x.IsDefined(typeof(NotMappedAttribute), true)
                && x.Name != "Id" && !x.Name.StartsWith("RequestResult") && !except.Contains(x.Name)))
                property.SetValue(to, property.GetValue(from));
        }
    }
}
