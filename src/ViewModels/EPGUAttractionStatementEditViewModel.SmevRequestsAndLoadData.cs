/*
 * Part of the edit view model for an attraction statement. It sends SMEV requests for FNS data and
 * GIS GMP payments, and stores each returned payment. It fills the lookup collections the view
 * binds to. It also guards changes to the unit code, which rebuild PguId. Every public request
 * returns an empty result until `_initialized` is set. The `UnitNumber` setter shares
 * `_unitNumber`, `_oldPguId` and `_executeType` with the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.Core.Data;
using IS.GTNExpert.DAL.SMEV;
using System.Windows;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.UI.ExtensionMethods;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.UI.Common;
using System.Windows.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
	public partial class EPGUAttractionStatementEditViewModel : AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
	{
		/// <summary>
		/// Returns null before initialization. When region option 161 holds exactly "1", the full
		/// request variant is sent with its final flag true. Any other value uses the shorter
		/// `FNSRequest`.
		/// </summary>
		public SMEVQuestion DoSmevRequestFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN)
		{
			if (_initialized)
			{
				var agent = new SMEVAgent();
				var regOption = new RegionOptionDAO(_context).Get(161L);
				if (regOption.ValueData == "1")
				{
					return agent.FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true);
				}
				return agent.FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
			}
			return null;
		}
			
		public ListGISGMPPaymentWithMessage DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement, out SMEVQuestion result)
		{
			// The out value stays null when not initialized, so callers must check it before use.
			result = null;
			if (_initialized)
			{
				var 
				payments = new SMEVAgent().RequestPayments(GISGMPHelper.GetEPGUStatementIdentity(statement, null, RussianFederationCountryCode.Russia, GisGmpVersion), null, null,
				                                           statement.IsPhysical, Model.PguId, out result);

				// Each payment is stored in its own `UnitOfWork`. A failure partway leaves the
				// earlier payments already saved.
				foreach (var payment in payments)
				{
					using (UnitOfWork context = new UnitOfWork())
					{
						GISGMPPayment gisGmpPayment = new GISGMPPaymentDAO(context).CreateGISGMPPayment(context, payment);
						context.SaveChanges();
						// The stored record's Id is copied back after `SaveChanges`, so the
						// returned list refers to the saved rows.
						payment.Id = gisGmpPayment.Id;
					}
				}

				// The message is taken from the SMEV answer that `RequestPayments` set through
				// `result`.
				return new ListGISGMPPaymentWithMessage
				{
					List = payments,
					ResultMessage = result.ShortResultText
				};
			}
			else
				return new ListGISGMPPaymentWithMessage
				{
					List = null,
					ResultMessage = null
				};
		}

		protected override void LoadData()
		{
			// Only service types of group 11 for the current region are offered, sorted by
			// description.
			EPGUServiceTypeCollection = new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByGroupAndRegion(11L, (int)Current.RegionCode).OrderBy(x => x.Description).ToList());

			PhysicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

			// Physical and juridical activity types get separate views over separate lists. Each
			// `ListCollectionView` tracks its own current item, so a selection in one combo does
			// not move the other.
			JuridicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

			CountryCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());

			IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

			EmpoweredIdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

			InspectorateCollection = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());

			PhysicalPersonTypeCollection = new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

			// Mark factory and certificate collections start empty and are filled later, once a
			// mark is known.
			AttractionMarkOriginFactoryCollection = new RangeListCollectionView(new List<AttractionMarkOriginFactory>());

			AttractionMarkCertificateCollection = new RangeListCollectionView(new List<AttractionMarkOriginFactoryCertificate>());

			// Risk types and deregistration reasons keep the order the DAO returns.
			PotentialBiomechRiskCollection = new ListCollectionView(GetDAO<PotentialBiomechanicalRiskTypeDAO>().GetAll());

			AttractionDeregistrationReasonCollection = new ListCollectionView(GetDAO<AttractionDeregistrationReasonDAO>().GetAll());
		}

		private void FillCollections(AttractionMark mark)
		{
			// Replaces the factory list with those of the given mark. The certificate collection
			// is not touched here.
			var origFactories = GetDAO<AttractionMarkOriginFactoryDAO>().Get(mark);
			CollectionHelper.Refresh(AttractionMarkOriginFactoryCollection, origFactories, null);
		}

		public string UnitNumber 
		{
			get { return _unitNumber; }
			set
			{
				// Setting the same value again does nothing.
				if (_unitNumber != value)
				{
					// Values set while loading, or outside a command, skip the year check and
					// renumbering and are stored directly.
					if (_initialized && _executeType == ExecuteType.Command_Execute)
					{

						// The year is read from the four characters right after the first "[" in
						// PguId; a number without a year there reads as 0, that is, as made in
						// another year.
						int year;
						// When PguId has no "[", `IndexOf` gives -1, so the year is read from the
						// first four characters instead.
						int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out year);
						if (DateTime.Now.Year != year)
						{
							_view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Warning);
							// Raising the event without changing the field makes the bound control
							// show the stored value again.
							OnPropertyChanged(() => UnitNumber);
							return;
						}
						else if (MdiManager.ShowMessage(String.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
						{
							// The old id is kept so statuses and operations saved under it can be
							// moved to the new one.
							var oldPguId = _oldPguId;
							// The new id is built from the inspectorate, the new unit code and the
							// theme code of the statement's service type in the current region.
							PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);

							OnPropertyChanged(() => PguId);
							SaveChanges();

							GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldPguId, PguId);
							GetDAO<OperationDAO>().UpdateForNewPguId(oldPguId, PguId);
						    // Later renumbering then moves records from the id just saved.
						    _oldPguId = PguId;
						}
						else
						{
							OnPropertyChanged(() => UnitNumber);
							return;
						}
					}
					
					// The new unit code is stored only when renumbering is accepted or the value
					// is set while initializing, so the field and PguId agree.
					_unitNumber = value;
					OnPropertyChanged(() => UnitNumber);
				}
			}
		}


		public bool IsIPorKFH
		{
			// True for every group other than a private person, IP included.
			get { return Model.PhysicalPersonGroup != PhysicalPersonTypeConsts.PrivatePerson; }
		}

		public bool IsIP
		{
			get { return Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP; }
		}
	}
}
