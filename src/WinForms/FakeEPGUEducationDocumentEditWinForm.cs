/*
 * Closes the generic edit-form base over EPGUEducationDocument for derived forms.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUEducationDocumentEditWinForm : Common.WinForms.AbstractEditWinForm<Core.Data.EPGUEducationDocument>
    { }
}
