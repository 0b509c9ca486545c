/*
 * Edit-view contract for a mortgage car with mark and factory pickers and mask methods for the
 * Grz, Psm, Svr and Checkup fields and their number parts. Only Grz can have its mask set.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;

    public interface IEPGUMortgageCarEditView : EditView
    {
        IExecutableDataForm<Mark> SelectMarkDataForm { get; }

        IExecutableDataForm<OriginFactory> SelectOriginFactoryDataForm { get; }

        void SetMaskToGrz();

        void DeleteMaskFromGrz();

        void DeleteMaskFromPsm();
        
        void DeleteMaskFromPsmNumber();

        void DeleteMaskFromSvr();

        void DeleteMaskFromSvrNumber();

        void DeleteMaskFromCheckup();
        
        void DeleteMaskFromCheckupNumber();
    }
}
