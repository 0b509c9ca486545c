/*
 * Refreshes and persists the state of two external queries on the attraction-statement edit form.
 * LoadResultQueries reloads the stored FNS question and GIS GMP payments or question, using held
 * objects or ids parsed after '#' in the model's result strings. It passes them to SetFNS and
 * SetGISGMPPayment, or posts label, colour and image updates to the form thread. SaveAndExit saves
 * the model, then links the held FNS question to the statement and, depending on add or edit mode,
 * writes statement status rows. Both methods share Model, CreatedFNSSMEVQuestion,
 * CreatedGISGMPPayment and CreatedGISGMPPaymentSMEVQuestion.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.Core.Data;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Platform.DAL.Common;
using System.Collections.Generic;

#endregion

namespace IS.GTNExpert.UI.EPGU.ViewModels {
    public partial class EPGUAttractionStatementEditViewModel :
        AbstractEditViewModel
            <EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView> {
        /// <summary>
        /// The outer branch depends on whether the model has a PguId. With one, ids are taken from
        /// held objects or parsed from RequestResultFNS and RequestResultGISGMP. Without one, only
        /// held objects are re-read, or payments are looked up by statement identity. Reads go
        /// partly through the local context and partly through GetDAO.
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad) {
            using (UnitOfWork context = new UnitOfWork(false)) {
                if (Model != null && Model.PguId != null) {
                    // A question that is already held is re-read by its own Id so its current
                    // stored state is shown, and only when the FNS status code is 1.
                    if (CreatedFNSSMEVQuestion != null) {
                        if (Model.RequestStatusCodeFNS == 1) {
                            SMEVQuestion createdFNSSMEVQuestion =
                                new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);

                            // The held question is replaced even when the lookup yields null; in
                            // that case SetFNS is skipped and nothing is marked shown.
                            CreatedFNSSMEVQuestion = createdFNSSMEVQuestion;
                            if (createdFNSSMEVQuestion != null) {
                                // The record is flagged as shown before SetFNS receives it, so
                                // this refresh also changes stored data.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(createdFNSSMEVQuestion.Id);
                                SetFNS(createdFNSSMEVQuestion);
                            }
                        }
                    } else {
                        // The id is the tail after the first '#'. For example, "Text#1234" gives
                        // IndexOf 4 and Substring(5, 4), which is "1234", so sMEVID is 1234. A
                        // non-numeric tail makes Convert.ToInt64 throw.
                        long? sMEVID = null;
                        if (Model.RequestResultFNS != null && Model.RequestResultFNS.IndexOf("#") != -1)
                            sMEVID =
                                Convert.ToInt64(Model.RequestResultFNS.Substring(Model.RequestResultFNS.IndexOf("#") + 1,
                                    Model.RequestResultFNS.Length - (Model.RequestResultFNS.IndexOf("#") + 1)));

                        // Status 1 expects RequestResultFNS to carry an id after '#', because
                        // sMEVID.Value is read directly here.
                        if (Model.RequestStatusCodeFNS == 1) {
                            SMEVQuestion createdFNSSMEVQuestion = new SMEVQuestionDAO(context).GetById(sMEVID.Value);

                            CreatedFNSSMEVQuestion = createdFNSSMEVQuestion;
                            if (createdFNSSMEVQuestion != null) {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(createdFNSSMEVQuestion.Id);
                                SetFNS(createdFNSSMEVQuestion);
                            }
                        } else {
                            ((EPGUAttractionStatementEditWinForm) _view).BeginInvoke(new Action(() => {
                                // These updates are posted with BeginInvoke, so they run later on
                                // the form's thread. Any exception inside is swallowed, which
                                // silently stops the remaining updates.
                                try {
                                    // Each FNS status code selects a label text, link colour and
                                    // status image: null or 0 shows "Данные не запрасивались" in
                                    // black with status0, 2 is green, 3 is red and 4 is light
                                    // gray.
                                    if (Model.RequestStatusCodeFNS == null || Model.RequestStatusCodeFNS == 0) {
                                        _view.GetControlByName("linkLabel1").Text = "Данные не запрашивались";
                                        ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Black;
                                        ((SimpleButton) _view.GetControlByName("imageStatus1")).Image = Resources.status0;
                                    }

                                    // Status 2 also reloads the question by the parsed id. The
                                    // label shows the text before '#', or the whole result string
                                    // when it has no '#'.
                                    if (Model.RequestStatusCodeFNS == 2) {
                                        CreatedFNSSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(sMEVID.Value);
                                        _view.GetControlByName("linkLabel1").Text = Model.RequestResultFNS.IndexOf("#") != -1
                                            ? Model.RequestResultFNS.Substring(0, Model.RequestResultFNS.IndexOf("#"))
                                            : Model.RequestResultFNS;
                                        ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Green;
                                        ((SimpleButton) _view.GetControlByName("imageStatus1")).Image =
                                            Resources.status2;
                                    }
                                    // Status 3 loads the question only when an id was parsed.
                                    // Without a '#', messages over 60 characters are cut: a
                                    // 75-character message becomes its first 60 characters plus
                                    // "...", 63 characters in all.
                                    if (Model.RequestStatusCodeFNS == 3) {
                                        if (sMEVID != null)
                                            CreatedFNSSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(sMEVID.Value);
                                        _view.GetControlByName("linkLabel1").Text = Model.RequestResultFNS.IndexOf("#") !=
                                                                                    -1
                                            ? Model.RequestResultFNS.Substring(0, Model.RequestResultFNS.IndexOf("#"))
                                            : (Model.RequestResultFNS.Length > 60
                                                ? Model.RequestResultFNS.Substring(0, 60) +
                                                  "..."
                                                : Model.RequestResultFNS);
                                        ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                                        ((SimpleButton) _view.GetControlByName("imageStatus1")).Image =
                                            Resources.status3;
                                    }
                                    // Status 4 shows the fixed text "Не предусмотрен" with the
                                    // status4 image.
                                    if (Model.RequestStatusCodeFNS == 4) {
                                        _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                                        ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.LightGray;
                                        ((SimpleButton) _view.GetControlByName("imageStatus1")).Image =
                                            Resources.status4;
                                    }
                                } catch {
                                }
                            }));
                        }
                    }

                    // ГИС ГМП
                    if (CreatedGISGMPPayment != null && GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion)) {
                        // This path runs only when a payment list is held and
                        // CheckVersionGisGmpFromVersionSmev accepts GisGmpVersion. With status 1,
                        // the held list is passed on unchanged with an empty message, without
                        // reloading.
                        if (Model.RequestStatusCodeGISGMP == 1) {
                            SetGISGMPPayment(new ListGISGMPPaymentWithMessage {List = CreatedGISGMPPayment, ResultMessage = "",});
                        }
                    } else {
                        // Reached when no list is held or the version check fails. A held question
                        // means the id-per-question format is used.
                        if (CreatedGISGMPPaymentSMEVQuestion != null) {
                            if (Model.RequestStatusCodeGISGMP == 1) {
                                // The identity check passes with a document type plus number, a
                                // 12-character PhysicalInn, or a 10-character JuridicalInn
                                // together with a 9-character JuridicalKpp. Because && binds
                                // tighter than ||, the document pair forms one alternative. The
                                // same check recurs below.
                                if (Model.PhysicalIdentityDocumentType != null &&
                                    Model.PhysicalIdentityDocumentNumber != null ||
                                    (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                                     (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                                      Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))) {
                                    SMEVQuestionDAO dao = new SMEVQuestionDAO(context);
                                    // When no '#' is present, IndexOf is -1, so the Substring
                                    // starts at 0 and spans the whole string, which is then parsed
                                    // as the id.
                                    long sMEVId =
                                        Convert.ToInt64(Model.RequestResultGISGMP.Substring(
                                            Model.RequestResultGISGMP.IndexOf("#") + 1,
                                            Model.RequestResultGISGMP.Length -
                                            (Model.RequestResultGISGMP.IndexOf("#") + 1)));

                                    CreatedGISGMPPaymentSMEVQuestion = dao.GetById(sMEVId);
                                } else {
                                    // Insufficient identity data clears the question, so
                                    // SetGISGMPPayment below receives null.
                                    CreatedGISGMPPaymentSMEVQuestion = null;
                                }
                                // This overload takes the question object, possibly null, unlike
                                // the list-with-message overload used on the version-checked
                                // paths.
                                SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                            }
                        } else {
                            // Kept as a string because on the version-checked path the tail may
                            // hold several ids.
                            string sMEVID = null;
                            if (Model.RequestResultGISGMP != null && Model.RequestResultGISGMP.IndexOf("#") != -1)
                                sMEVID =
                                    Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1,
                                        Model.RequestResultGISGMP.Length -
                                        (Model.RequestResultGISGMP.IndexOf("#") + 1));
                            // In the version-checked format the tail is a '&'-separated id list
                            // whose final character is dropped before splitting.
                            if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion)) {
                                var ids = new List<string>();
                                if (!string.IsNullOrEmpty(sMEVID))
                                    ids = sMEVID.Substring(0, sMEVID.Length - 1).Split('&').ToList();
                                // Each id is loaded in order and added to the list exactly as
                                // GetById returns it.
                                if (Model.RequestStatusCodeGISGMP == 1) {
                                    if (Model.PhysicalIdentityDocumentType != null &&
                                        Model.PhysicalIdentityDocumentNumber != null ||
                                        (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                                         (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                                          Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))) {
                                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                                        foreach (string id in ids) {
                                            GISGMPPayment createdPayment =
                                                GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                            CreatedGISGMPPayment.Add(createdPayment);
                                        }
                                    } else {
                                        // When identity data is insufficient, an empty list rather
                                        // than null is sent, so SetGISGMPPayment always gets a
                                        // list here.
                                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                                    }
                                    SetGISGMPPayment(new ListGISGMPPaymentWithMessage
                                    {List = CreatedGISGMPPayment, ResultMessage = "",});
                                } else {
                                    ((EPGUAttractionStatementEditWinForm) _view).BeginInvoke(new Action(() => {
                                        try {
                                            // This block uses linkLabel2 and, unlike the FNS
                                            // block, never changes a status image.
                                            if (Model.RequestStatusCodeGISGMP == null ||
                                                Model.RequestStatusCodeGISGMP == 0) {
                                                _view.GetControlByName("linkLabel2").Text = "Данные не запрашивались";
                                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor =
                                                    Color.Black;
                                            }
                                            // Statuses 2 and 3 rebuild the payment list inside the
                                            // UI callback with the same identity check as status
                                            // 1. The label then shows the text before '#', with no
                                            // 60-character truncation.
                                            if (Model.RequestStatusCodeGISGMP == 2) {
                                                if (Model.PhysicalIdentityDocumentType != null &&
                                                    Model.PhysicalIdentityDocumentNumber != null ||
                                                    (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                                                     (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                                                      Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))) {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                    foreach (string id in ids) {
                                                        GISGMPPayment createdPayment =
                                                            GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                        CreatedGISGMPPayment.Add(createdPayment);
                                                    }
                                                } else {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                }

                                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor =
                                                    Color.Green;
                                                _view.GetControlByName("linkLabel2").Text =
                                                    Model.RequestResultGISGMP.IndexOf("#") != -1
                                                        ? Model.RequestResultGISGMP.Substring(0,
                                                            Model.RequestResultGISGMP.IndexOf("#"))
                                                        : Model.RequestResultGISGMP;
                                            }
                                            if (Model.RequestStatusCodeGISGMP == 3) {
                                                if (Model.PhysicalIdentityDocumentType != null &&
                                                    Model.PhysicalIdentityDocumentNumber != null ||
                                                    (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                                                     (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                                                      Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))) {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                    foreach (string id in ids) {
                                                        GISGMPPayment createdPayment =
                                                            GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                        CreatedGISGMPPayment.Add(createdPayment);
                                                    }
                                                } else {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                }
                                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Red;
                                                _view.GetControlByName("linkLabel2").Text =
                                                    Model.RequestResultGISGMP.IndexOf("#") != -1
                                                        ? Model.RequestResultGISGMP.Substring(0,
                                                            Model.RequestResultGISGMP.IndexOf("#"))
                                                        : Model.RequestResultGISGMP;
                                            }
                                            // Status 4 only greys the label and sets the fixed
                                            // text.
                                            if (Model.RequestStatusCodeGISGMP == 4) {
                                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor =
                                                    Color.LightGray;
                                                _view.GetControlByName("linkLabel2").Text = "Не предусмотрен";
                                            }
                                        } catch {
                                        }
                                    }));
                                }
                            } else {
                                // Without a held question or a version match, status 1 parses a
                                // single id the same way as the held-question path.
                                if (Model.RequestStatusCodeGISGMP == 1) {
                                    if (Model.PhysicalIdentityDocumentType != null &&
                                        Model.PhysicalIdentityDocumentNumber != null ||
                                        (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                                         (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                                          Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))) {
                                        SMEVQuestionDAO dao = new SMEVQuestionDAO(context);
                                        long sMEVId =
                                            Convert.ToInt64(Model.RequestResultGISGMP.Substring(
                                                Model.RequestResultGISGMP.IndexOf("#") + 1,
                                                Model.RequestResultGISGMP.Length -
                                                (Model.RequestResultGISGMP.IndexOf("#") + 1)));

                                        CreatedGISGMPPaymentSMEVQuestion = dao.GetById(sMEVId);
                                    } else {
                                        CreatedGISGMPPaymentSMEVQuestion = null;
                                    }
                                    SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                                }
                            }
                        }
                    }
                    // END ГИС ГМП
                } else {
                    // Without a PguId, only a held FNS question with status 1 is refreshed, in the
                    // same way as the path above.
                    if (CreatedFNSSMEVQuestion != null && Model.RequestStatusCodeFNS == 1) {
                        SMEVQuestion createdFNSSMEVQuestion =
                            new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);

                        CreatedFNSSMEVQuestion = createdFNSSMEVQuestion;
                        if (createdFNSSMEVQuestion != null) {
                            GetDAO<SMEVQuestionDAO>().SetShowedById(createdFNSSMEVQuestion.Id);
                            SetFNS(createdFNSSMEVQuestion);
                        }
                    }
                    // On the version-checked path, payments are looked up by an identity built
                    // from the model through GetEPGUStatementIdentity, not by ids parsed from the
                    // result string.
                    if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion)) {
                        if (CreatedGISGMPPayment != null && Model.RequestStatusCodeGISGMP == 1) {
                            if (Model.PhysicalIdentityDocumentType != null &&
                                Model.PhysicalIdentityDocumentNumber != null ||
                                (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                                 (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                                  Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))) {
                                var dao = new GISGMPPaymentDAO(context);

                                // The held list is replaced by whatever GetAll returns for that
                                // identity.
                                CreatedGISGMPPayment = dao.GetAll(GISGMPHelper.GetEPGUStatementIdentity(Model, null, 643, GisGmpVersion));
                            } else
                                CreatedGISGMPPayment = new List<GISGMPPayment>();
                            SetGISGMPPayment(new ListGISGMPPaymentWithMessage {List = CreatedGISGMPPayment, ResultMessage = "",});
                        }
                    } else {
                        // Otherwise the held question is re-read by the id after '#' in
                        // RequestResultGISGMP, given sufficient identity data.
                        if (CreatedGISGMPPaymentSMEVQuestion != null && Model.RequestStatusCodeGISGMP == 1) {
                            if (Model.PhysicalIdentityDocumentType != null &&
                                Model.PhysicalIdentityDocumentNumber != null ||
                                (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                                 (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                                  Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))) {
                                SMEVQuestionDAO dao = new SMEVQuestionDAO(context);
                                long sMEVId =
                                    Convert.ToInt64(Model.RequestResultGISGMP.Substring(
                                        Model.RequestResultGISGMP.IndexOf("#") + 1,
                                        Model.RequestResultGISGMP.Length -
                                        (Model.RequestResultGISGMP.IndexOf("#") + 1)));
                                CreatedGISGMPPaymentSMEVQuestion = dao.GetById(sMEVId);
                            } else {
                                CreatedGISGMPPaymentSMEVQuestion = null;
                            }
                            SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing in read-only mode. Add and edit modes differ in how Save is called and in
        /// which status rows are written after a successful save.
        /// </summary>
        protected override void SaveAndExit() {
            if (IsReadOnly)
                return;
            // In add mode, the first save while AllowSmev is false calls Save(false). On success
            // AllowSmev becomes true and a property change is raised so bound controls update.
            // Later saves call Save(true).
            if (_executeType == ExecuteType.Add) {
                bool isSave = false;

                if (!AllowSmev) {
                    if (Save(false)) {
                        AllowSmev = true;
                        OnPropertyChanged(() => AllowSmev);

                        isSave = true;
                    }
                } else {
                    isSave = Save(true);
                }
                // Follow-up steps run only when the save succeeded and the model has received a
                // non-zero Id.
                if (Model.Id != 0 && isSave) {
                    using (UnitOfWork context = new UnitOfWork(false)) {
                        // Заполним PGUId на SMEVQuestion, если заявление создано через кнопку "Создать заявление"
                        if (CreatedFNSSMEVQuestion != null && CreatedFNSSMEVQuestion.Id != 0) {
                            // The PguId is assigned on the entity loaded through this context, so
                            // it is persisted by the SaveChanges call further down in the same
                            // using block.
                            new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id).PguId =
                                Model.PguId;
                        }

                        // For region code 76, existing statuses for the PguId are deleted first,
                        // so regenerated first statuses do not pile up on repeated saves.
                        if (Current.RegionCode == 76) {
                            var esDAO = new EPGUStatementStatusDAO(context);
                            //удалим статус для заявления если это редактирование
                            esDAO.DeleteStatusByPguId(Model.PguId);

                            // создадим первый статус для заявления если это новое заявление
                            var factory = new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode);
                            // The generator receives the view model's creation time, PguId,
                            // service code, DateRevisionNumbers, region and inspector, and each
                            // status it yields is added through the same DAO.
                            foreach (var epguStatementStatus in factory.GetGenerator().GenerateFirstStatusesAfterCreateStatementAttraction(dateTimeCreateViewModel, Model.PguId, Model.ServiceCode, Model.DateRevisionNumbers, Current.RegionCode, Current.Inspector_Id)) {
                                esDAO.Add(epguStatementStatus);
                            }
                        }

                        // One SaveChanges call stores both the question's PguId and any status
                        // deletions and additions tracked by this context.
                        context.SaveChanges();
                    }
                }
            } else {
                // In edit mode nothing further happens when Save(true) fails.
                if (Save(true)) {
                    using (UnitOfWork context = new UnitOfWork(false)) {
                        // The view record is re-read by Model.Id to obtain its OrderNumber after
                        // saving.
                        var epguAttractionStatementView =
                            (new EPGUAttractionStatementViewDAO(context).GetById(Model.Id));
                        // A status row is added only when OrderNumber is 3 and DateRevisionNumbers
                        // is set; otherwise the save ends here.
                        if (epguAttractionStatementView.OrderNumber != null && epguAttractionStatementView.OrderNumber == 3)
                        {
                            if (Model.DateRevisionNumbers != null)
                            {
                                // The service type is found by ServiceCode and region, then the
                                // status type is taken from GetOneByServiceTypeAfterNumber with 3.
                                EPGUStatementStatusType epguStatementStatusType = new EPGUStatementStatusTypeDAO(context).GetOneByServiceTypeAfterNumber(
                                new EPGUServiceTypeDAO(context).GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).Id, 3);

                                // The new status is stamped with the current inspector, the
                                // statement's PguId and the local current time.
                                EPGUStatementStatus epguStatementStatus = new EPGUStatementStatus
                                {
                                    Inspector = Current.Inspector_Id,
                                    Object_Id = Model.PguId,
                                    StatusChangeDate = DateTime.Now,
                                    StatusCode = epguStatementStatusType.Id
                                };

                                new EPGUStatementStatusDAO(context).Add(epguStatementStatus);

                                context.SaveChanges();
                                // RaiseExecutionFinishedEvent is reached only after this status is
                                // committed; no other branch of this method raises it.
                                RaiseExecutionFinishedEvent(Model);
                            }
                            
                        }
                    }
                }
            }
        }
    }
}
