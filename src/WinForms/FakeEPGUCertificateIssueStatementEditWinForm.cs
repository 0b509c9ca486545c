/*
 * Closes AbstractEditWinForm over EPGUCertificateIssueStatement as an abstract class with no
 * behaviour of its own; its constructor and Dispose override only pass through to the base class.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{ 
	public abstract class FakeEPGUCertificateIssueStatementEditWinForm : AbstractEditWinForm<EPGUCertificateIssueStatement>
	{
		#region Конструкторы

		public FakeEPGUCertificateIssueStatementEditWinForm() : base()
		{
		}

		#endregion

		#region Методы

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		#endregion
	}
}
