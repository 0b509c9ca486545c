/*
 * Holds the state of the edit view model for certificate issue statements: a timer, a flag for
 * sending SMEV questions, regular expressions for checking input, two collection views, fields for
 * seven asynchronous delegates and the records they create. Dispose releases this state in a fixed
 * order: it clears the delegate fields, disposes and clears the timer, and calls the base Dispose
 * last.
 */
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.EPGU.Views;
using System.Text.RegularExpressions;
using IS.GTNExpert.UI.Common.ViewModels;
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
	public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
        {

		private bool _initialized = false;

		private DateTime dateTimeCreateViewModel;

		//Для событий таймера
		private System.Threading.Timer _timer;

                //Отправляем ли вопрос в СМЭВ
                private bool _allowSmev;

                //Заявка с ЕПГУ
                public EPGUEducationDocumentDataViewModel EPGUEducationDocumentDataViewModel;

                //Регулярки для проверки вводимых данных
                private Regex rgxCertSerie = new Regex(@"^([IVX]{2}[\-]?[IVX]{2}[0-9](\s[0-9]{2})?|[A-Z]{2}[0-9]{2}(\s[0-9]{2})?[АБВГДЕЁЖЗИКЛМНОПРСТУФХЦЧШЩЪЫЬЭЮЯ]{2})");
                /// <summary>
                /// Anchored at both ends, so the whole string must be one to seven digits:
                /// "1234567" matches, "12345678" does not.
                /// </summary>
                private Regex rgxCertNumber = new Regex(@"^[0-9]{1,7}$");
                /// <summary>
                /// Needs the exact SNILS layout, with hyphens and one space before the last pair:
                /// "123-456-789 01" matches, "12345678901" does not.
                /// </summary>
                private Regex rgxSnils = new Regex(@"^[0-9]{3}\-[0-9]{3}\-[0-9]{3}\s[0-9]{2}$");

                public IS.GTNExpert.UI.Common.ViewModels.RangeListCollectionView EPGUDocumentChangePersonalData;
		public IS.GTNExpert.UI.Common.ViewModels.RangeListCollectionView EPGUDocumentPaymentGosTax;
                private MySMEVQuestionDelegateDeprivationInfo _myAsyncSMEVQuestionDelegateDeprivationInfo;
                private MySMEVQuestionDelegateEducationLicence _myAsyncSMEVQuestionDelegateEducationLicence;
                private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;
                private MyCertificate _myAsyncCertificate;
                private MyAdministration _myAsyncAdministration;
                private MyGibdd _myAsyncGibdd;
                private MyUSMT _myAsyncUSMT;

                public SMEVQuestion CreatedDeprivationInfoSMEVQuestion;
                public SMEVQuestion CreatedEducationLicenceSMEVQuestion;
                public List<GISGMPPayment> CreatedGISGMPPayment;
                public SMEVQuestion CreatedGISGMPPaymentSMEVQuestion;
                public USMTInformationMessage CreatedUSMT;
                private string _unitNumber;
                private string _oldPguId;
                public long CreatedId;
                private bool queriesresultsLoadingInProgress;

                public bool IsEnableStatementDate
                {
                    // True only when MFCCorrect equals true.
                    get { return MFCCorrect == true; }
                }


                public override void Dispose()
                {
                    // The view model stops referencing the delegate objects.
                    _myAsyncSMEVQuestionDelegateDeprivationInfo = null;
                    _myAsyncSMEVQuestionDelegateEducationLicence = null;
                    _myAsyncGISGMPPaymentDelegate = null;
                    _myAsyncCertificate = null;
                    _myAsyncAdministration = null;
                    _myAsyncGibdd = null;
                    _myAsyncUSMT = null;

                    // _timer is used here without a null check, so it must be set before Dispose
                    // runs.
                    _timer.Dispose();
                    _timer = null;

                    // Runs last, so the base teardown starts only after this class has let go of
                    // its delegates and its timer.
                    base.Dispose();
                }


    }
}
