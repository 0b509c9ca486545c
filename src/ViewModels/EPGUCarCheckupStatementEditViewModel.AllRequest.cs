/*
 * Sends the statement's requests in a fixed order, then settles the FNS request by the applicant's
 * type and identifiers. For a physical person outside group 2 the FNS request is marked as not
 * provided, both on the form and in the statement data. When the INN and OGRN lengths fit the
 * applicant type, the request is sent. Otherwise a warning lists the missing or wrong-length
 * fields. With the one-second pauses, a call blocks its thread for at least three seconds.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// ViewModel
    /// </summary>
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        /// <summary>
        /// Направить все запросы
        /// </summary>
        public void AllRequest()
        {
            string exist = null;

            StealingRequest();
            // Each pause blocks the calling thread for one second before the next request starts.
            Thread.Sleep(1000);
            StealingPsmRequest();
            Thread.Sleep(1000);
            StealingSvrRequest();
            Thread.Sleep(1000);

            bool fnsPermission = false;

            // Physical persons outside group 2 get no FNS request: the form shows "not provided"
            // with a grey link and the status4 image.
            if (Model.IsPhysical && Model.PhysicalPersonGroup != 2)
            {
                _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.LightGray;
                ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status4;
                // With a PguId the status goes onto the record loaded by that id and is saved
                // through the context; without one only the in-memory Model changes.
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    var model = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                    model.RequestResultFNS = "Не предусмотрен";
                    model.RequestStatusCodeFNS = (int) EGetStatus.NoRequireRequest;
                    _context.SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultFNS = "Не предусмотрен";
                    Model.RequestStatusCodeFNS = (int) EGetStatus.NoRequireRequest;
                }
            }
            else if ((Model.IsPhysical && Model.PhysicalPersonGroup == 2 && Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 && Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length == 15) || 
                (!Model.IsPhysical && Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length == 13))
            {
                // Sent only for a physical person in group 2 with a 12-digit INN and a 15-digit
                // OGRN, or a juridical person with a 10-digit INN and a 13-digit OGRN.
                FNSRequest();
                Thread.Sleep(1000);
            }
            else
            {
                // Reached when identifiers are missing or have the wrong length; it triggers the
                // warning text below.
                fnsPermission = true;
            }

            var str = "";
            if (fnsPermission)
            {
                if (Model.IsPhysical)
                {
                    // Null and length checks are separate, so a null INN adds only the "not
                    // filled" line, while a five-character INN adds only the length line.
                    if (Model.PhysicalInn == null)
                        str += "Не заполнен ИНН," + Environment.NewLine;
                    if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        str += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;

                    if (Model.PhysicalOgrn == null)
                        str += "Не заполнен ОГРН," + Environment.NewLine;
                    if (Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length != 15)
                        str += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                }
                else
                {
                    if (Model.JuridicalInn == null)
                        str += "Не заполнен ИНН," + Environment.NewLine;
                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        str += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;

                    if (Model.JuridicalOgrn == null)
                        str += "Не заполнен ОГРН," + Environment.NewLine;
                    if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13)
                        str += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                }

                // The header goes in front of the collected lines once all checks have run.
                str = "Пожалуйста заполните необходимые поля для запроса ЕГРЮЛ/ЕГРИП: " + Environment.NewLine + str + Environment.NewLine;
            }

            if (exist != null)
            {
                if(!String.IsNullOrWhiteSpace(str))
                    str += Environment.NewLine;

                str += exist;
            }

            // When the FNS request was sent or marked as not provided, the text stays empty and no
            // dialog appears.
            if(!String.IsNullOrWhiteSpace(str))
                _view.ShowMessage(str, MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        }
    }
}
