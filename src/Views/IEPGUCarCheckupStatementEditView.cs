/*
 * Edit-view contract for a car checkup statement that is also a data view over two lists,
 * EPGUCheckupCarView rows and EPGUCheckupTrakMash rows. Each list has its own edit form. The
 * presenter uses it to pick registered cars, open stealing records and car info, switch to the
 * cars page, and manage masks and tooltips.
 */
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using EditView = IEditView;
    using DataView = IDataView<EPGUCheckupCarView>;

    public interface IEPGUCarCheckupStatementEditView : EditView, DataView, IDataView<EPGUCheckupTrakMash>
    {
        void SetPguId(string pguId);

        void UpdateMaskIdentityDocument(int type);

        void UpdateMaskEmpoweredIdentityDocument();

        IExecutableForm<EPGUCheckupTrakMash> EditFormTM { get; }

        IExecutableForm<CheckupRegisteredCarOperation> SelectCarForm { get; }

        IExecutableForm<EPGUCheckupCar> EPGUCheckupCarEditWinForm { get; }

        IExecutableForm<Stealing> StealingForm { get; }

        IExecutableForm<StealingSpecialDocument> StealingSpecialDocumentEditForm { get; }

        IExecutableForm<CarView> CarInfoForm { get; }

        void SetVisibleToolTip(Control control, string text);

        Control GetControlByName(string name);

        void DeleteMaskFromPaymentSum();

        void GoToPageCars();

        void RefreshOfficeWork(ListCollectionView list);

        void SetVisibleInnOgrnip(bool isVisible);
    }
}
