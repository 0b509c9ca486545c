/*
 * Holds the per-instance state of the mortgage statement edit view model (timer, created SMEV and
 * GIS GMP records, async delegates, cached identifiers) plus one derived flag, declared here apart
 * from its behaviour.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
	public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel<EPGUMortgageStatement, EPGUMortgageStatementDAO, IEPGUMortgageStatementEditView>
	{
		private bool _initialized;

		/// <summary> Таймер</summary>
		private Timer _timer;

		private DateTime dateTimeCreateViewModel;

		/// <summary> Созданный СМЭВ Запрос ФНС УЛ </summary>
		public SMEVQuestion CreatedFNSSMEVQuestion;

		/// <summary> Созданные GISGMP Платежи</summary>
		public List<GISGMPPayment> CreatedGISGMPPayment;

		private bool _allowSmev;
		public EPGUMortgagedCarDataViewModel EPGUMortgagedCarDataViewModel;
		private MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;
		private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;
		private string _unitNumber;
		private string _oldPguId;
		private List<GISGMPPayment> _GISGMPPayment;
		private SMEVQuestion _FNSUL;
		private SMEVQuestion _FNSPL;

		/// <summary>
		/// Read-only and recomputed on each read; it is true only when MFCCorrect equals true, and
		/// any other value yields false.
		/// </summary>
		public bool IsEnableStatementDate => MFCCorrect == true;
	}
}
