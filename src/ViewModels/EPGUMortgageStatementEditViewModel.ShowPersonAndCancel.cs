/*
 * Finds the person record that matches the statement's applicant and opens it, and handles
 * cancelling the edit form. ShowPerson collects candidates through PersonViewDAO queries that
 * combine the current inspectorate with all inspectorates. A single candidate is opened at once;
 * otherwise FoundPersonWinForm lets the user pick one. The chosen Id is reloaded and handed to
 * ShowPersonCallback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Platform.Controller;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Controller;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.UI.Catalogs;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel<EPGUMortgageStatement, EPGUMortgageStatementDAO, IEPGUMortgageStatementEditView>
    {
        public void ShowPerson()
        {
            var personViewList = new List<PersonView>();

            if (Model.IsPhysical)
            {
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    // The name search runs only when both first name and surname are set; the INN
                    // is added as a filter only for the IP person group.
                    personViewList = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(
                        Model.PhysicalFirstname,
                        Model.PhysicalSurname,
                        Model.PhysicalBirthDate,
                        Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null,
                        Current.Inspectorate_Id);

                    // The search widens to all inspectorates only when the current inspectorate
                    // returned nothing.
                    if (personViewList.Count == 0)
                    {
                        personViewList = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(
                            Model.PhysicalFirstname,
                            Model.PhysicalSurname,
                            Model.PhysicalBirthDate,
                            Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                    }
                }

                List<PersonView> findedPersons = null;

                if (Model.PhysicalIdentityDocumentType.HasValue && Model.PhysicalIdentityDocumentNumber != null)
                {
                    findedPersons = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(
                        Model.PhysicalIdentityDocumentType.Value,
                        Model.PhysicalIdentityDocumentNumber,
                        Current.Inspectorate_Id);

                    // The document search widens to all inspectorates only if neither the name
                    // search nor the local document search found anyone.
                    if (findedPersons.Count == 0 && personViewList.Count == 0)
                    {
                        findedPersons = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(
                            Model.PhysicalIdentityDocumentType.Value,
                            Model.PhysicalIdentityDocumentNumber);
                    }
                }

                if (findedPersons != null)
                {
                    foreach (var person in findedPersons)
                    {
                        // Merges document matches into the name matches by Id, so a person with Id
                        // 5 found by both searches appears once.
                        if (personViewList.Count(x => x.Id == person.Id) == 0)
                        {
                            personViewList.Add(person);
                        }
                    }
                }
            }
            else if (Model.JuridicalInn != null)
            {
                // The all-inspectorates query runs first here, and the current-inspectorate query
                // is tried only when it returns nothing.
                personViewList = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);

                if (personViewList.Count == 0)
                {
                    personViewList = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                }
            }

            // Zero means no person was chosen, so the callback is skipped.
            var createdId = 0L;

            // Exactly one candidate opens without a dialog. Zero or several candidates show the
            // dialog, including the empty list left when JuridicalInn is null.
            if (personViewList.Count == 1)
            {
                createdId = personViewList.First().Id;
            }
            else
            {
                var form = new FoundPersonWinForm(personViewList, Model.PguId, Model, false);
                // The delegate writes into the captured createdId when the user picks a person. If
                // the dialog closes without a pick, createdId stays 0.
                form.GetPersonViewMethod = () =>
                {
                    createdId = form.PersonView.Id;
                };

                form.ShowDialog();
            }

            if (createdId != 0)
            {
                // Reloads the person by Id before passing it to the callback.
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(createdId), PersonOperationPage.EPGU);
            }
        }

        protected override void Cancel()
        {
            // Only a new statement asks for confirmation, and choosing Cancel keeps the form open.
            // An existing statement finishes at once.
            if (_executeType == ExecuteType.Create)
            {
                if (_view.ShowMessage("Вы уверены, что хотите отменить создание заявления?",
                    System.Windows.MessageBoxButton.OKCancel,
                    System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.OK)
                {
                    RaiseExecutionFinishedEvent(null);
                }
            }
            else
            {
                RaiseExecutionFinishedEvent(null);
            }
        }

    }
}
