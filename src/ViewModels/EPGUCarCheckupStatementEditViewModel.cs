/*
 * Holds part of the edit view model for a car checkup statement: a SMEV flag that raises change
 * notification, an enable flag derived from MFCCorrect, delegate fields for asynchronous requests
 * and for opening related edit windows, public fields that receive their results, and child view
 * models for car and tractor data. Dispose clears the delegate references, disposes the timer and
 * calls the base class teardown last.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common.Constants;
using IS.GTNExpert.Platform.Common.Context;
using IS.GTNExpert.Platform.Common.Infrastructure.ViewSpecificity;
using IS.GTNExpert.Platform.Common.Infrastructure.ViewSpecificity.Abstracts;
using IS.GTNExpert.Platform.Common.Operations;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Delegates;
 

namespace IS.GTNExpert.UI.EPGU.ViewModels {
	public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView> {

		private bool _initialized;
        /// <summary>
        /// Dispose disposes this timer without a null check, so it has to be assigned before
        /// Dispose runs.
        /// </summary>
        private System.Threading.Timer _timer;
        private DateTime dateTimeCreateViewModel;

        private bool _allowSmev;
        public bool AllowSmev
        {
            get { return _allowSmev; }
            set
            {
                _allowSmev = value;
                // Notifies through the expression overload, so bindings on AllowSmev refresh; the
                // notification is raised even when the new value equals the old one.
                OnPropertyChanged(() => AllowSmev);
            }

        }

        /// <summary>
        /// Computed on each read and never cached; if MFCCorrect is a nullable bool, a null value
        /// makes the comparison false, so the date stays disabled until MFCCorrect is explicitly
        /// true.
        /// </summary>
        public bool IsEnableStatementDate
        {
            get
            {
                return MFCCorrect == true;
            }
        }  

		#region Deletegate
		 
		private MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;

		 
		public SMEVQuestion CreatedFNSSMEVQuestion = null;

	    private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;

        /// <summary>
        /// These result fields start as null and Dispose does not reset them, so their values stay
        /// reachable through the object after disposal.
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment = null;
        public SMEVQuestion CreatedGISGMPPaymentSMEVQuestion = null;

	    private MyStealing _myAsyncStealing;
        public BoolWithLongWithString CreatedStealing = null;

	    private MyStealingPsm _myAsyncStealingPsm;
        public BoolWithLongWithString CreatedStealingPsm = null;

	    private MyStealingSvr _myAsyncStealingSvr;
        public BoolWithLongWithString CreatedStealingSvr = null;
	     

        private MySMEVQuestionDelegateFnsDivision _myAsyncSMEVQuestionDelegateFnsDivision;
        public SMEVQuestion CreatedFnsDivisionSMEVQuestion = null;

        private MySMEVQuestionDelegateFnsDivisionDeregistration _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration;
        public SMEVQuestion CreatedFnsDivisionDeregistrationSMEVQuestion = null;

        private OpenCheckupRegisteredCarOperationEditWinFormDelegate _openCheckupRegisteredCarOperationEditWinFormDelegate;
        private OpenCheckupOnGroupCarDataWinFormDelegate _openCheckupOnGroupCarDataWinFormDelegate;
        private OpenCheckupOtherInspectorateEditWinFormDelegate _openCheckupOtherInspectorateEditWinFormDelegate;
        private OpenActCheckupOnMoreCarEditWinFormDelegate _openActCheckupOnMoreCarEditWinFormDelegate;

      
        

        #endregion

		#region Properties  
	    private string _unitNumber;
	    private string _oldPguId;
	    private string _checkupSchedule;
	    public EPGUCheckupCarDataViewModel EPGUCheckupCarDataViewModel;
	    public EPGUCheckupTrakMashDataViewModel EPGUCheckupTrakMashDataViewModel;
		#endregion

		#region Disposing 

        /// <summary>
        /// Each delegate field is set to null, the timer is disposed, and base.Dispose runs only
        /// after this class has released its own references.
        /// </summary>
        public override void Dispose() {

			_myAsyncSMEVQuestionDelegateFNS = null;
	        _myAsyncGISGMPPaymentDelegate = null;
            _myAsyncStealing = null;
            _myAsyncStealingPsm = null;
            _myAsyncStealingSvr = null;
	         

            _openCheckupRegisteredCarOperationEditWinFormDelegate = null;
		    _openCheckupOnGroupCarDataWinFormDelegate = null;
		    _openCheckupOtherInspectorateEditWinFormDelegate = null;
		    _openActCheckupOnMoreCarEditWinFormDelegate = null;
            _myAsyncSMEVQuestionDelegateFnsDivision = null;
            _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration = null; 
           

            // _timer is set to null right after this call, so a second call to Dispose reaches
            // this line with a null timer.
            _timer.Dispose();
		    _timer = null;
			base.Dispose();  
		}

		#endregion 
	}
}
