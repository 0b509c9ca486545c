/*
 * Declares an abstract edit form for EPGUPretentionComission that adds nothing to
 * AbstractEditWinForm beyond a parameterless constructor.
 */
using System.Windows.Forms;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;


namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public abstract class FakeEPGUPretentionComissionEditWinForm:AbstractEditWinForm<EPGUPretentionComission>
	{




		/// <summary>
		/// The class is abstract, so only derived forms can run this constructor.
		/// </summary>
		public FakeEPGUPretentionComissionEditWinForm():base()
		{

		}
	}
}
