/*
 * An abstract edit form that binds the generic AbstractEditWinForm to
 * EPGUTimeResolutionIssueStatement and adds no members, so all behaviour comes from the base
 * class.
 */
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Factories;
using IS.GTNExpert.UI.Common.Description;
using IS.GTNExpert.UI.Common.CustomControls;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.Description.EditControlDescriptions;
using IS.GTNExpert.UI.Common.CustomControls.GTNControls.Controls.xWpf;
using IS.GTNExpert.UI.Common.Enums;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.Services;
using IS.GTNExpert.UI.Common.Attributes;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Being abstract, it cannot be created directly; derived forms inherit from this non-generic
    /// type to get the statement-typed base.
    /// </summary>
    public abstract class FakeEPGUTimeResolutionIssueStatementEditWinForm : AbstractEditWinForm<EPGUTimeResolutionIssueStatement>
    {

        /// <summary>
        /// The constructor is empty, so only the base class constructor's setup runs.
        /// </summary>
        public FakeEPGUTimeResolutionIssueStatementEditWinForm()
        {

        }
    }
}
