/*
 * Edit-view contract for one checkup car. It offers mark and insurer pickers and mask methods for
 * the Grz, Psm, Svr and Osago fields and their number parts. Grz is the only field whose mask can
 * be set as well as removed.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;

    public interface IEPGUCheckupCarEditView : EditView
    {
        IExecutableDataForm<Mark> SelectMarkDataForm { get; }

        IExecutableDataForm<InsuranceCompany> SelectInsuranceCompanyDataForm { get; }

        void SetMaskToGrz();

        void DeleteMaskFromGrz();

        void DeleteMaskFromPsm();

        void DeleteMaskFromSvr();

        void DeleteMaskFromOsago();

        void DeleteMaskFromPsmNumber();

        void DeleteMaskFromSvrNumber();

        void DeleteMaskFromOsagoNumber();
    }
}
