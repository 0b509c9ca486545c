/*
 * Shows, hides, retitles and resizes parts of the statement edit form according to the model's
 * ServiceCode and Current.RegionCode, so each combination gets its own layout of the designer's
 * DevExpress layout items and groups. SetVisible picks at most one branch of an if/else-if chain.
 * It then runs a shared tail that may add to the layoutControl3 height chosen by that branch.
 * Layout items that the matching branch does not assign keep whatever visibility they had before
 * the call. If no branch matches, for example TempCertificateChange in a region other than 76 or
 * 63, only the tail runs.
 */
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.Mvvm.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels;
using System.Xaml;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Administrative;
using IS.GTNExpert.Core.Data.Certificate;
using IS.GTNExpert.Core.Data.Educational;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.Core.Data.Enum.Administrative;
using IS.GTNExpert.Core.Data.Payments;
using IS.GTNExpert.Core.Data.RegistraionProceeds;
using IS.GTNExpert.DAL.CoreDependencies.Infrastructure;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.EPGU.Controls;
using IS.GTNExpert.UI.EPGU.Extentions;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.Services;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.WinFormHelpers;
using IS.GTNExpert.UI.EPGU.Models;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.Common.WinFormHelpers;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.DAL.DocumentTemplates;
using IS.GTNExpert.UI.Payment.Services;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.UI.Payment.WinFormHelpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.ViewInfo;
using IS.GTNExpert.Core.Data.Attraction;
using IS.GTNExpert.Core.Data.SpecialDocument;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.NSI.ViewModels;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.DAL.Core.Entities;
using IS.GTNExpert.Core.Data.Enum.Certificate;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUTempCertificateIssueStatementEditWinForm : FakeEPGUTempCertificateIssueStatementEditWinForm, IEPGUTempCertificateIssueStatementEditView
    {

        /// <summary>
        /// Sets the visibility, caption text and size of form elements from the view model passed
        /// in. The argument is typed object, so every access below casts it to
        /// EPGUTempCertificateIssueStatementEditViewModel. A direct cast throws
        /// InvalidCastException for any other type. The branch tests read _viewModel.Model before
        /// anything checks it for null, so the argument and its Model must both be non-null when
        /// this is called.
        /// </summary>
        public void SetVisible(object _viewModel)
        {
            // Branch 1 handles ServiceCode "TempCertificateIssue" in region 76. Both parts must
            // match: the same service code in another region falls through to the later tests.
            if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.ServiceCode == "TempCertificateIssue"
                && Current.RegionCode == 76)
            {
                // Hides the layout items and groups this service and region do not use. Setting
                // LayoutVisibility.Never removes an item from the layout, and the remaining items
                // close up around it.
                layoutControlItem61.Visibility = LayoutVisibility.Never;
                layoutControlItem67.Visibility = LayoutVisibility.Never;
                layoutControlGroup11.Visibility = LayoutVisibility.Never;
                layoutControlItem97.Visibility = LayoutVisibility.Never;
                layoutControlItem98.Visibility = LayoutVisibility.Never;
                layoutControlItem99.Visibility = LayoutVisibility.Never;
                layoutControlItem100.Visibility = LayoutVisibility.Never;
                layoutControlItem101.Visibility = LayoutVisibility.Never;
                layoutControlGroup15.Visibility = LayoutVisibility.Never;
                layoutControlGroup14.Visibility = LayoutVisibility.Never;
                layoutControlItem89.Visibility = LayoutVisibility.Never;
                layoutControlItem52.Visibility = LayoutVisibility.Never;
                layoutControlItem88.Visibility = LayoutVisibility.Never;
                // layoutControlItem109 is one of the few elements this branch forces visible
                // rather than hidden. The same line appears in both region 76 branches and the
                // region 63 branch.
                layoutControlItem109.Visibility = LayoutVisibility.Always;
                layoutControlGroup12.Visibility = LayoutVisibility.Never;
                layoutControlItem17.Visibility = LayoutVisibility.Never;
                layoutControlItem55.Visibility = LayoutVisibility.Never;
                layoutControlItem57.Visibility = LayoutVisibility.Never;
                layoutControlItem43.Visibility = LayoutVisibility.Never;
                layoutControlItem44.Visibility = LayoutVisibility.Never;
                layoutControlItem45.Visibility = LayoutVisibility.Never;
                layoutControlItem72.Visibility = LayoutVisibility.Never;
                layoutControlItem73.Visibility = LayoutVisibility.Never;
                layoutControlItem74.Visibility = LayoutVisibility.Never;
                layoutControlItem75.Visibility = LayoutVisibility.Never;
                layoutControlItem76.Visibility = LayoutVisibility.Never;
                layoutControlItem77.Visibility = LayoutVisibility.Never;

                // The combobox fill runs inside a UnitOfWork scope, and the using block disposes
                // that scope as soon as the call returns.
                using (new UnitOfWork())
                {
                    // Fills the issue-reason combobox with three fixed reason strings. The same
                    // three strings are used in both region 76 branches.
                    SetIssueReasonCombobox(new string[] { "ИСТЕК СРОК ДЕЙСТВИЯ УДОСТОВЕРЕНИЯ", "УДОСТОВЕРЕНИЕ УТРАЧЕНО", "УДОСТОВЕРЕНИЕ ПРИШЛО В НЕГОДНОСТЬ" });
                }

                // Hidden in every region 76 and 63 branch, whatever the value of NotFromPortal.
                layoutControlItem10.Visibility = LayoutVisibility.Never;
                layoutControlGroup20.Visibility = LayoutVisibility.Never;
                // Only an exact true counts as a statement entered outside the portal. That case
                // keeps layoutControlGroup21 and layoutControlItem87 and makes layoutControl3 215
                // pixels tall. Any other value takes the else path, hiding both elements and using
                // 160.
                if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.NotFromPortal == true)
                    layoutControl3.Height = 215;
                else
                {
                    // For portal statements, these two elements are removed, which is why the
                    // height drops to 160 on the next lines.
                    layoutControlGroup21.Visibility = LayoutVisibility.Never;
                    layoutControlItem87.Visibility = LayoutVisibility.Never;
                    layoutControl3.Height = 160;
                }
            }
            else if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.ServiceCode == "TempCertificateChange"
                && Current.RegionCode == 76)
            {
                // Branch 2 handles "TempCertificateChange" in region 76. Compared with branch 1,
                // it leaves layoutControlItem88, 43–45 and 72–77 untouched. It additionally hides
                // layoutControlGroup1, layoutControlGroup7 and layoutControlGroup13.
                layoutControlItem61.Visibility = LayoutVisibility.Never;
                layoutControlItem67.Visibility = LayoutVisibility.Never;
                layoutControlGroup11.Visibility = LayoutVisibility.Never;
                layoutControlItem97.Visibility = LayoutVisibility.Never;
                layoutControlItem98.Visibility = LayoutVisibility.Never;
                layoutControlItem99.Visibility = LayoutVisibility.Never;
                layoutControlItem100.Visibility = LayoutVisibility.Never;
                layoutControlItem101.Visibility = LayoutVisibility.Never;
                layoutControlGroup15.Visibility = LayoutVisibility.Never;
                layoutControlGroup14.Visibility = LayoutVisibility.Never;
                layoutControlItem89.Visibility = LayoutVisibility.Never;
                layoutControlItem52.Visibility = LayoutVisibility.Never;
                layoutControlItem109.Visibility = LayoutVisibility.Always;
                layoutControlGroup12.Visibility = LayoutVisibility.Never;
                layoutControlItem17.Visibility = LayoutVisibility.Never;
                layoutControlItem55.Visibility = LayoutVisibility.Never;
                layoutControlItem57.Visibility = LayoutVisibility.Never;
                // These three groups are hidden only in this change branch, not in the region 76
                // issue branch.
                layoutControlGroup1.Visibility = LayoutVisibility.Never;
                layoutControlGroup7.Visibility = LayoutVisibility.Never;
                layoutControlGroup13.Visibility = LayoutVisibility.Never;

                // Both region 76 services offer the same three reasons.
                using (new UnitOfWork())
                {
                    SetIssueReasonCombobox(new string[] { "ИСТЕК СРОК ДЕЙСТВИЯ УДОСТОВЕРЕНИЯ", "УДОСТОВЕРЕНИЕ УТРАЧЕНО", "УДОСТОВЕРЕНИЕ ПРИШЛО В НЕГОДНОСТЬ" });
                }

                layoutControlItem10.Visibility = LayoutVisibility.Never;
                layoutControlGroup20.Visibility = LayoutVisibility.Never;
                // The height rule matches branch 1: 215 when NotFromPortal is exactly true,
                // otherwise 160 with layoutControlGroup21 and layoutControlItem87 removed.
                if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.NotFromPortal == true)
                    layoutControl3.Height = 215;
                else
                {
                    layoutControlGroup21.Visibility = LayoutVisibility.Never;
                    layoutControlItem87.Visibility = LayoutVisibility.Never;
                    layoutControl3.Height = 160;
                }
            }
            else if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.ServiceCode == "TempCertificateChange"
                && Current.RegionCode == 63)
            {
                // Branch 3 handles "TempCertificateChange" in region 63. Unlike the region 76
                // branches, it does not fill the reason combobox and does not test NotFromPortal
                // here. It always fixes the height at 160 and hides a wider set of items.
                layoutControlItem67.Visibility = LayoutVisibility.Never;
                layoutControlGroup11.Visibility = LayoutVisibility.Never;
                layoutControlItem97.Visibility = LayoutVisibility.Never;
                layoutControlItem98.Visibility = LayoutVisibility.Never;
                layoutControlItem99.Visibility = LayoutVisibility.Never;
                layoutControlItem100.Visibility = LayoutVisibility.Never;
                layoutControlItem101.Visibility = LayoutVisibility.Never;
                layoutControlGroup15.Visibility = LayoutVisibility.Never;
                layoutControlGroup14.Visibility = LayoutVisibility.Never;
                layoutControlItem89.Visibility = LayoutVisibility.Never;
                layoutControlItem52.Visibility = LayoutVisibility.Never;
                // layoutControlItem109 is forced visible here as well.
                layoutControlItem109.Visibility = LayoutVisibility.Always;
                layoutControlGroup12.Visibility = LayoutVisibility.Never;
                layoutControlItem17.Visibility = LayoutVisibility.Never;
                layoutControlItem55.Visibility = LayoutVisibility.Never;
                layoutControlItem57.Visibility = LayoutVisibility.Never;
                layoutControlGroup13.Visibility = LayoutVisibility.Never;
                layoutControlItem10.Visibility = LayoutVisibility.Never;
                layoutControlGroup20.Visibility = LayoutVisibility.Never;
                layoutControlGroup21.Visibility = LayoutVisibility.Never;
                layoutControlItem87.Visibility = LayoutVisibility.Never;
                // The height here does not depend on NotFromPortal. The shared tail can still
                // raise it to 190 when NotFromPortal is false and a slot time is set.
                layoutControl3.Height = 160;
                // Shows emptySpaceItem5 and gives it a 300-pixel width, so the space left by the
                // hidden items stays filled in this region's layout.
                emptySpaceItem5.Visibility = LayoutVisibility.Always;
                emptySpaceItem5.Width = 300;
                layoutControlItem26.Visibility = LayoutVisibility.Never;
                layoutControlItem27.Visibility = LayoutVisibility.Never;
                layoutControlItem62.Visibility = LayoutVisibility.Never;
                layoutControlItem29.Visibility = LayoutVisibility.Never;
                layoutControlItem108.Visibility = LayoutVisibility.Never;
                layoutControlItem32.Visibility = LayoutVisibility.Never;
                layoutControlItem68.Visibility = LayoutVisibility.Never;
                layoutControlItem10.Visibility = LayoutVisibility.Never;
                layoutControlItem12.Visibility = LayoutVisibility.Never;
                layoutControlGroup22.Visibility = LayoutVisibility.Never;
                layoutControlItem39.Visibility = LayoutVisibility.Never;
                layoutControlItem47.Visibility = LayoutVisibility.Never;
                // layoutControlItem115 is made visible only in this branch.
                layoutControlItem115.Visibility = LayoutVisibility.Always;
                // The chained assignment runs right to left, so all four elements
                // (layoutControlGroup4, layoutControlGroup23, layoutControlGroup1 and
                // layoutControlItem88) end up as LayoutVisibility.Never.
                layoutControlItem88.Visibility = layoutControlGroup1.Visibility = layoutControlGroup23.Visibility = layoutControlGroup4.Visibility = LayoutVisibility.Never;
                // layoutControlGroup3 stays as it was when the model carries a previous
                // certificate series. It is hidden only when SerieCertificateBefore is null or "".
                if (string.IsNullOrEmpty(((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.SerieCertificateBefore))
                {
                    layoutControlGroup3.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                // Because && binds tighter than ||, this reads as: Issue AND ((region 48 AND
                // NotFromPortal is true) OR region 31, 18, 50, 35, 24, 36 or 29). For example,
                // Issue in region 31 matches whatever NotFromPortal holds. Issue in region 48 with
                // NotFromPortal false does not match here and is caught by the next test instead.
                if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.ServiceCode == "TempCertificateIssue" &&
       (Current.RegionCode == 48 && ((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.NotFromPortal == true ||
       Current.RegionCode == 31 || Current.RegionCode == 18 || Current.RegionCode == 50 || Current.RegionCode == 35 || Current.RegionCode == 24 || Current.RegionCode == 36 || Current.RegionCode == 29))
                {
                    // This block of hides is shared by every region in this group. The
                    // region-specific adjustments follow below.
                    layoutControlItem10.Visibility = LayoutVisibility.Never;
                    layoutControlItem43.Visibility = LayoutVisibility.Never;
                    layoutControlItem44.Visibility = LayoutVisibility.Never;
                    layoutControlItem45.Visibility = LayoutVisibility.Never;
                    layoutControlItem72.Visibility = LayoutVisibility.Never;
                    layoutControlItem73.Visibility = LayoutVisibility.Never;
                    layoutControlItem74.Visibility = LayoutVisibility.Never;
                    layoutControlItem75.Visibility = LayoutVisibility.Never;
                    layoutControlItem76.Visibility = LayoutVisibility.Never;
                    layoutControlItem77.Visibility = LayoutVisibility.Never;
                    layoutControlGroup21.Visibility = LayoutVisibility.Never;
                    layoutControlItem87.Visibility = LayoutVisibility.Never;
                    layoutControlItem88.Visibility = LayoutVisibility.Never;
                    layoutControlGroup13.Visibility = LayoutVisibility.Never;

                    // Region 35 keeps layoutControlItem97–101 and layoutControlGroup15 as they
                    // were, and hides layoutControlGroup14, layoutControlItem89,
                    // layoutControlGroup7, layoutControlItem67 and layoutControlGroup12 instead.
                    // Every other region in this group does the reverse.
                    if (Current.RegionCode == 35)
                    {
                        layoutControlGroup14.Visibility = LayoutVisibility.Never;
                        layoutControlItem89.Visibility = LayoutVisibility.Never;
                        layoutControlGroup7.Visibility = LayoutVisibility.Never;
                        layoutControlItem67.Visibility = LayoutVisibility.Never;
                        layoutControlGroup12.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        // For every region in this group except 35, these items are removed.
                        layoutControlItem97.Visibility = LayoutVisibility.Never;
                        layoutControlItem98.Visibility = LayoutVisibility.Never;
                        layoutControlItem99.Visibility = LayoutVisibility.Never;
                        layoutControlItem100.Visibility = LayoutVisibility.Never;
                        layoutControlItem101.Visibility = LayoutVisibility.Never;
                        layoutControlGroup15.Visibility = LayoutVisibility.Never;
                    }
                    // layoutControlGroup16 is hidden for all regions that reach this block.
                    layoutControlGroup16.Visibility = LayoutVisibility.Never;
                    // Region 48 is the only region here that keeps layoutControlGroup20. It
                    // therefore gets the taller 185-pixel layoutControl3, while the other regions
                    // in this group get 160.
                    if (Current.RegionCode != 48) { layoutControlGroup20.Visibility = LayoutVisibility.Never; }
                    if (Current.RegionCode != 48)
                        layoutControl3.Height = 160;
                    else
                        layoutControl3.Height = 185;

                    // Region 36 additionally hides layoutControlGroup14 and layoutControlItem89,
                    // and replaces the caption of layoutControlItem68 with a fixed text.
                    if (Current.RegionCode == 36)
                    {
                        layoutControlGroup14.Visibility = LayoutVisibility.Never;
                        layoutControlItem89.Visibility = LayoutVisibility.Never;
                        layoutControlItem68.Text = "Квалификации";
                    }
                    // Region 29 hides layoutControlItem89 and layoutControlItem108, and sets the
                    // same layoutControlItem68 caption text as region 36.
                    if (Current.RegionCode == 29)
                    {
                        layoutControlItem89.Visibility = LayoutVisibility.Never;
                        layoutControlItem108.Visibility = LayoutVisibility.Never;
                        layoutControlItem68.Text = "Квалификации";
                    }

                }
                else if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.ServiceCode == "TempCertificateIssue"
&& (Current.RegionCode == 48 && ((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.NotFromPortal == false || Current.RegionCode == 39))
                {
                    // Reached for Issue statements in region 48 whose NotFromPortal is exactly
                    // false, or for Issue in region 39 with any NotFromPortal. This is the widest
                    // set of hides among the issue branches.
                    layoutControlItem10.Visibility = LayoutVisibility.Never;
                    layoutControlItem43.Visibility = LayoutVisibility.Never;
                    layoutControlItem44.Visibility = LayoutVisibility.Never;
                    layoutControlItem45.Visibility = LayoutVisibility.Never;
                    layoutControlItem72.Visibility = LayoutVisibility.Never;
                    layoutControlItem73.Visibility = LayoutVisibility.Never;
                    layoutControlItem74.Visibility = LayoutVisibility.Never;
                    layoutControlItem75.Visibility = LayoutVisibility.Never;
                    layoutControlItem76.Visibility = LayoutVisibility.Never;
                    layoutControlItem77.Visibility = LayoutVisibility.Never;
                    layoutControlGroup21.Visibility = LayoutVisibility.Never;
                    layoutControlItem87.Visibility = LayoutVisibility.Never;
                    layoutControlItem88.Visibility = LayoutVisibility.Never;
                    layoutControlGroup13.Visibility = LayoutVisibility.Never;
                    layoutControlItem97.Visibility = LayoutVisibility.Never;
                    layoutControlItem98.Visibility = LayoutVisibility.Never;
                    layoutControlItem99.Visibility = LayoutVisibility.Never;
                    layoutControlItem100.Visibility = LayoutVisibility.Never;
                    layoutControlItem101.Visibility = LayoutVisibility.Never;
                    layoutControlGroup15.Visibility = LayoutVisibility.Never;
                    layoutControlGroup16.Visibility = LayoutVisibility.Never;
                    layoutControlGroup14.Visibility = LayoutVisibility.Never;
                    layoutControlItem89.Visibility = LayoutVisibility.Never;
                    layoutControlItem52.Visibility = LayoutVisibility.Never;
                    layoutControlItem61.Visibility = LayoutVisibility.Never;
                    layoutControlItem17.Visibility = LayoutVisibility.Never;
                    layoutControlItem55.Visibility = LayoutVisibility.Never;
                    layoutControlItem67.Visibility = LayoutVisibility.Never;
                    layoutControlItem57.Visibility = LayoutVisibility.Never;
                    // Shows emptySpaceItem3, so the area freed by the hidden items is taken up by
                    // empty space.
                    emptySpaceItem3.Visibility = LayoutVisibility.Always;
                    layoutControlGroup17.Visibility = LayoutVisibility.Never;
                    layoutControlGroup12.Visibility = LayoutVisibility.Never;
                    // Renames the caption of layoutControlGroup7. The same text is set in the
                    // region 56 branch.
                    layoutControlGroup7.Text = "Срок обучения";
                    layoutControlGroup20.Visibility = LayoutVisibility.Never;
                    layoutControl3.Height = 160;
                    // Region 39 additionally shows layoutControlGroup24 and removes
                    // layoutControlGroup1, layoutControlGroup3, layoutControlItem27 and
                    // layoutControlItem108. Region 48 keeps those as they were.
                    if (Current.RegionCode == 39)
                    {
                        layoutControlGroup24.Visibility = LayoutVisibility.Always;
                        layoutControlGroup1.Visibility = LayoutVisibility.Never;
                        layoutControlGroup3.Visibility = LayoutVisibility.Never;
                        layoutControlItem27.Visibility = LayoutVisibility.Never;
                        layoutControlItem108.Visibility = LayoutVisibility.Never;
                    }
                }
                else if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.ServiceCode == "TempCertificateIssue" && Current.RegionCode == 56)
                {
                    // Branch for Issue in region 56. Compared with the region 48/39 block, it
                    // leaves layoutControlItem98, 101, 17 and 57 untouched and hides
                    // layoutControlItem29 and 108. It also shows items 110–113 and hides a tab
                    // page and two more groups.
                    layoutControlItem10.Visibility = LayoutVisibility.Never;
                    layoutControlItem43.Visibility = LayoutVisibility.Never;
                    layoutControlItem44.Visibility = LayoutVisibility.Never;
                    layoutControlItem45.Visibility = LayoutVisibility.Never;
                    layoutControlItem72.Visibility = LayoutVisibility.Never;
                    layoutControlItem73.Visibility = LayoutVisibility.Never;
                    layoutControlItem74.Visibility = LayoutVisibility.Never;
                    layoutControlItem75.Visibility = LayoutVisibility.Never;
                    layoutControlItem76.Visibility = LayoutVisibility.Never;
                    layoutControlItem77.Visibility = LayoutVisibility.Never;
                    layoutControlGroup21.Visibility = LayoutVisibility.Never;
                    layoutControlItem87.Visibility = LayoutVisibility.Never;
                    layoutControlItem88.Visibility = LayoutVisibility.Never;
                    layoutControlGroup13.Visibility = LayoutVisibility.Never;
                    layoutControlItem97.Visibility = LayoutVisibility.Never;
                    layoutControlItem99.Visibility = LayoutVisibility.Never;
                    layoutControlItem100.Visibility = LayoutVisibility.Never;
                    layoutControlGroup15.Visibility = LayoutVisibility.Never;
                    layoutControlGroup16.Visibility = LayoutVisibility.Never;
                    layoutControlGroup14.Visibility = LayoutVisibility.Never;
                    layoutControlItem89.Visibility = LayoutVisibility.Never;
                    layoutControlItem52.Visibility = LayoutVisibility.Never;
                    layoutControlItem61.Visibility = LayoutVisibility.Never;
                    layoutControlItem55.Visibility = LayoutVisibility.Never;
                    layoutControlItem67.Visibility = LayoutVisibility.Never;
                    emptySpaceItem3.Visibility = LayoutVisibility.Always;
                    layoutControlGroup17.Visibility = LayoutVisibility.Never;
                    layoutControlGroup12.Visibility = LayoutVisibility.Never;
                    layoutControlGroup7.Text = "Срок обучения";
                    // layoutControlItem29 and layoutControlItem108 are hidden here but not in the
                    // region 48/39 block.
                    layoutControlItem29.Visibility = LayoutVisibility.Never;
                    layoutControlItem108.Visibility = LayoutVisibility.Never;

                    // layoutControlItem110–113 are switched on only for this region and, briefly,
                    // for region 46.
                    layoutControlItem110.Visibility = LayoutVisibility.Always;
                    layoutControlItem111.Visibility = LayoutVisibility.Always;
                    layoutControlItem52.Visibility = LayoutVisibility.Never;
                    // xtraTabPage1 is a tab page, not a layout item, so it is hidden through
                    // PageVisible instead of Visibility.
                    xtraTabPage1.PageVisible = false;
                    layoutControlItem112.Visibility = LayoutVisibility.Always;
                    // layoutControlGroup18 and layoutControlGroup19 are removed only in this
                    // branch.
                    layoutControlGroup18.Visibility = LayoutVisibility.Never;
                    layoutControlGroup19.Visibility = LayoutVisibility.Never;
                    layoutControlItem113.Visibility = LayoutVisibility.Always;
                    layoutControlGroup20.Visibility = LayoutVisibility.Never;
                    layoutControl3.Height = 160;
                }
                else if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.ServiceCode == "TempCertificateIssue" && Current.RegionCode == 46)
                {
                    // Branch for Issue in region 46. It starts from nearly the same hide list as
                    // region 56. It does not retitle layoutControlGroup7 or hide
                    // layoutControlGroup17, layoutControlItem55 or layoutControlItem108.
                    layoutControlItem10.Visibility = LayoutVisibility.Never;
                    layoutControlItem43.Visibility = LayoutVisibility.Never;
                    layoutControlItem44.Visibility = LayoutVisibility.Never;
                    layoutControlItem45.Visibility = LayoutVisibility.Never;
                    layoutControlItem72.Visibility = LayoutVisibility.Never;
                    layoutControlItem73.Visibility = LayoutVisibility.Never;
                    layoutControlItem74.Visibility = LayoutVisibility.Never;
                    layoutControlItem75.Visibility = LayoutVisibility.Never;
                    layoutControlItem76.Visibility = LayoutVisibility.Never;
                    layoutControlItem77.Visibility = LayoutVisibility.Never;
                    layoutControlGroup21.Visibility = LayoutVisibility.Never;
                    layoutControlItem87.Visibility = LayoutVisibility.Never;
                    layoutControlItem88.Visibility = LayoutVisibility.Never;
                    layoutControlGroup13.Visibility = LayoutVisibility.Never;
                    layoutControlItem97.Visibility = LayoutVisibility.Never;
                    layoutControlItem99.Visibility = LayoutVisibility.Never;
                    layoutControlItem100.Visibility = LayoutVisibility.Never;
                    layoutControlGroup15.Visibility = LayoutVisibility.Never;
                    layoutControlGroup16.Visibility = LayoutVisibility.Never;
                    layoutControlGroup14.Visibility = LayoutVisibility.Never;
                    layoutControlItem89.Visibility = LayoutVisibility.Never;
                    layoutControlItem52.Visibility = LayoutVisibility.Never;
                    layoutControlItem61.Visibility = LayoutVisibility.Never;
                    layoutControlItem67.Visibility = LayoutVisibility.Never;
                    emptySpaceItem3.Visibility = LayoutVisibility.Always;
                    layoutControlGroup12.Visibility = LayoutVisibility.Never;
                    layoutControlItem29.Visibility = LayoutVisibility.Never;

                    // These four items are switched on here. Lines further down switch all four
                    // off again, and only the last assignment takes effect.
                    layoutControlItem110.Visibility = LayoutVisibility.Always;
                    layoutControlItem111.Visibility = LayoutVisibility.Always;
                    layoutControlItem52.Visibility = LayoutVisibility.Never;
                    layoutControlItem112.Visibility = LayoutVisibility.Always;
                    layoutControlItem113.Visibility = LayoutVisibility.Always;
                    layoutControlGroup20.Visibility = LayoutVisibility.Never;
                    layoutControl3.Height = 160;
                    // Later assignments override the earlier ones. The net result for region 46 is
                    // that layoutControlItem110–113, 98 and 101 are hidden, while
                    // layoutControlItem109 and layoutControlGroup25 are shown.
                    layoutControlItem111.Visibility = LayoutVisibility.Never;
                    layoutControlItem113.Visibility = LayoutVisibility.Never;
                    layoutControlItem98.Visibility = LayoutVisibility.Never;
                    layoutControlItem112.Visibility = LayoutVisibility.Never;
                    layoutControlItem101.Visibility = LayoutVisibility.Never;
                    // layoutControlGroup25 is made visible only in this region.
                    layoutControlItem109.Visibility = LayoutVisibility.Always;
                    layoutControlGroup25.Visibility = LayoutVisibility.Always;
                    layoutControlItem110.Visibility = LayoutVisibility.Never;
                }
            }

            // Shared tail that runs after whichever branch matched, or after none. The nested ifs
            // require the view model and Model to be present, NotFromPortal to be exactly false
            // and SlotDatetime to be set. Only then is the slot-time block applied.
            if ((EPGUTempCertificateIssueStatementEditViewModel)_viewModel != null)
                if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model != null)
                    if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.NotFromPortal == false)
                        if (((EPGUTempCertificateIssueStatementEditViewModel)_viewModel).Model.SlotDatetime != null)
                        {
                            // Adds 30 pixels to the height the branch chose. For example, a portal
                            // Issue statement in region 76 gets 160, and this raises it to 190. If
                            // no branch set a height, the 30 is added to the current height.
                            layoutControl3.Height = layoutControl3.Height + 30;
                            // Makes currentDateWithTimeEdit2 read-only so the existing slot time
                            // cannot be edited on this form.
                            currentDateWithTimeEdit2.ReadOnly = true;
                            // The early return skips the next line, so layoutControlItem114 is
                            // left as it was only when a portal statement has a slot time.
                            return;
                        }
            // Reached in every other case, including statements entered outside the portal and
            // portal statements without SlotDatetime. layoutControlItem114 is hidden for all of
            // them.
            layoutControlItem114.Visibility = LayoutVisibility.Never;
        }


    }

}
