using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using IS.GTNExpert.UI.Common.Controls;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.UI.Common.Controls.Grids;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU;
using IS.GTNExpert.UI.GISGMP;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.Payment;
using DevExpress.XtraLayout;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IS.GTNExpert.UI.EPGU.Views.IEPGUAttractionStatementEditView, IS.GTNExpert.UI.Common.ViewModels.IEditView, IS.GTNExpert.UI.Common.ViewModels.IView
    {
        public void SetVisible(object _viewModel)
        {
            // Если регион 48 и это регистрация
            if (((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.ServiceCode == "AttractionRegistration" && Platform.DAL.Common.Current.RegionCode == 48)
            {
                layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem218.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem222.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupDirector.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem286.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem291.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl5.Height = 150;
                layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem301.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupEmpoweredFL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupEmpoweredUL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (!((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.IsPhysical)
                {
                    layoutControlItemActivityTypeUL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem75.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Если регион 48 и это Отзывы
            else if (((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.ServiceCode == "AttractionDeregistration" && Platform.DAL.Common.Current.RegionCode == 48)
            {
                layoutControlItem218.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem222.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupDirector.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem286.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem291.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl5.Height = 150;
                layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem301.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupEmpoweredFL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupEmpoweredUL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (!((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.IsPhysical)
                {
                    layoutControlItemActivityTypeUL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (Platform.DAL.Common.Current.RegionCode == 63)
            {
                layoutControlGroup12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem218.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem222.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupDirector.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem286.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem291.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl5.Height = 150;
                layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem301.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem302.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem305.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (!((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.IsPhysical)
                {
                    layoutControlItemActivityTypeUL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem75.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup78.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem75.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemPhysicalAddressFact.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem79.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.PhysicalLegalRelationship != null &&
                    ((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.PhysicalLegalRelationship.ToUpper() == "ЯВЛЯЮСЬ ПРЕДСТАВИТЕЛЕМ")
                {
                    layoutControlGroup17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                layoutControlItemJuridicalAddressFact.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem304.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem308.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem309.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup77.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem89.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem101.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem103.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem62.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.ServiceCode == "AttractionRegistration")
                {
                    layoutControlGroup54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else if (Platform.DAL.Common.Current.RegionCode == 59)
            {
                layoutControlGroup12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem218.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem222.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupDirector.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem286.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem291.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControl5.Height = 150;
                layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem301.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupEmpoweredFL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (!((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.IsPhysical)
                {
                    layoutControlItemActivityTypeUL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                emptySpaceItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem75.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem98.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemPhysicalAddressFact.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemJuridicalAddressFact.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem85.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem309.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem89.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem101.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem103.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.Longitude == null)
                {
                    layoutControlItem105.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem104.Text = "Координаты";
                }
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem62.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                dataTextEdit23.Properties.ReadOnly = false;
                dataTextEdit23.Enabled = true;
                layoutControlItem106.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup78.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel) != null &&
                ((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model != null &&
                ((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.NotFromPortal == false &&
                ((ViewModels.EPGUAttractionStatementEditViewModel)_viewModel).Model.SlotDatetime != null)
            {
                layoutControl5.Height = layoutControl5.Height + 30;
                currentDateWithTimeEdit2.ReadOnly = true;
            }
            else
            {
                layoutControlItem56.Visibility = LayoutVisibility.Never;
            }
        }
        public void DeleteMaskFromPaymentSum()
        {
            dataTextEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromYear()
        {
            dataTextEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
        public void SetMaskToGrz()
        {
            grzEdit1.Properties.Mask.EditMask = "[0-9][0-9] [0-9][0-9][0-9][0-9]";
            grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }
        public void DeleteMaskFromGrz()
        {
            grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
        public void SetMaskToSvr()
        {
            grzEdit2.Properties.Mask.EditMask = "[А-Я][А-Я] [0-9][0-9][0-9][0-9][0-9][0-9]";
            grzEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }
    }
}
