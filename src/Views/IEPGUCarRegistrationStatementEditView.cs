/*
 * Edit-view contract for a car registration statement that also acts as a data view over
 * EPGUOwnershipDocument rows. The presenter drives it through mask methods for the Grz, Psm, Svr,
 * Osago and Snils fields. It also uses pickers for mark, factory, insurer, leasing company and
 * engine model, and forms for stealing records, car info and information messages.
 */
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;

    public interface IEPGUCarRegistrationStatementEditView : EditView, IDataView<EPGUOwnershipDocument>
    {
        #region Masks

        /// <summary>
        /// Only Grz has a method that sets a mask; every other mask in this region can only be
        /// removed, with separate methods for the number parts of Psm, Svr and Osago.
        /// </summary>
        void SetMaskToGrz();

        void DeleteMaskFromGrz();

        void DeleteMaskFromPsm();

        void DeleteMaskFromSvr();

        void DeleteMaskFromOsago();

        void DeleteMaskFromSnils();

        void DeleteMaskFromPsmNumber();

        void DeleteMaskFromSvrNumber();

        void DeleteMaskFromOsagoNumber();
        #endregion

        IExecutableDataForm<Mark> SelectMarkDataForm { get; }

        IExecutableDataForm<OriginFactory> SelectOriginFactoryDataForm { get; }

        IExecutableDataForm<InsuranceCompany> SelectInsuranceCompanyDataForm { get; }

        IExecutableDataForm<LeasingCompany> SelectLeasingCompanyDataForm { get; }

        IExecutableForm<Stealing> StealingForm { get; }

        IExecutableForm<StealingSpecialDocument> StealingSpecialDocumentEditForm { get;}

        IExecutableForm<CarView> CarInfoForm { get; }

        IExecutableDataForm<EngineModel> SelectEngineModel { get; }

        IExecutableForm<USMTInformationMessage> USMTInformationMessageWinForm { get; }

        void SetPguId(string pguId);

        void UpdateMaskIdentityDocument(int type);

        void UpdateMaskEmpoweredIdentityDocument();

        /// <summary>
        /// newOrNot is nullable, so the view must also handle the case where no value is given.
        /// </summary>
        void SetVisibleNewOrNot(int? newOrNot, bool fromSetVisible);

        void SetVisibleToolTip(Control control, string text);

        Control GetControlByName(string name);

        /// <summary>
        /// This method and the next one take the tooltip text together with a long type code.
        /// </summary>
        void ShowAggregateToolTip(string text, long aggregateType);

        void ShowSpecialDocumentToolTip(string text, long specialDocumentType);

        /// <summary>
        /// isLeasing is a nullable bool, so the view gets three states: true, false and not set.
        /// </summary>
        void SetLeasingOrNot(bool? isLeasing);

        void DeleteMaskFromPaymentSum();

        void DeleteMaskFromYear();

        void RefreshOfficeWork(ListCollectionView list);

        void SetVisibleInnOgrnip(bool isVisible);

        void VisibleSOPDEmp(bool isVisible);
    }
}
