using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common.Classifiers;
using IS.GTNExpert.DAL.Common.Paged;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common.Commands;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Platform.Common.Threads;
using System.Windows.Threading;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Core.Enums;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.NSI.ViewModels.Grid;
using IS.GTNExpert.UI.NSI.Views;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.DAL.Payment;
using System.Security.Cryptography.X509Certificates;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.GISGMP.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Представление модели для карточки просмотра информации о заявлении с ЕПГУ
    /// </summary>
    public partial class EPGUAttractionStatementEditViewModel
         : AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
    {
        #region Таймер ожидания

        /// <summary>
        /// Background timer, so its callbacks arrive off the UI thread and must be marshalled back
        /// before touching bound properties.
        /// </summary>
        private System.Threading.Timer _timer;

        #endregion


        #region поля

        /// <summary>
        /// Starts false; the card relies on this flag to tell first-time setup from later reloads.
        /// </summary>
        private bool _initialized;


        /// <summary>
        /// Разрешение обращаться к СМЭВ
        /// </summary>
        private bool _allowSmev;
        public bool AllowSmev
        {
            get
            {
                return _allowSmev;
            }
            set
            {
                _allowSmev = value;
                // Raises the change notification on every assignment, even when the value is
                // unchanged, so bound controls refresh each time.
                OnPropertyChanged(() => AllowSmev);
            }
        }

        public bool IsEnableStatementDate
        {
            get
            {
                // True only when MFCCorrect is exactly true; both null (not yet decided) and false
                // keep the statement date disabled.
                return (MFCCorrect == true);
            }
        }

         #endregion

        #region Отложенная обработка ответов

        /// <summary>
        /// Moment the card was created; a reference point for handling replies that arrive later.
        /// </summary>
        private DateTime dateTimeCreateViewModel;

        #endregion

        #region Ответ на запрос в ФНС

        /// <summary>
        /// Запрос в СМЭВ
        /// </summary>
        public IS.GTNExpert.Core.Data.SMEVQuestion CreatedFNSSMEVQuestion;

        /// <summary>
        /// Поручения в ГИС ГМП
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment;

        #region Первый запрос к ГИС ГМП об успешном создании начислений
        /// <summary>
        /// Запрос первый раз созданных начислений в ГИС ГМП
        /// </summary>
        public IS.GTNExpert.Core.Data.SMEVQuestion CreatedGISGMPPaymentSMEVQuestion;
        #endregion

        #region Асинхронный делегат для запросов 

        /// <summary>
        /// Kept in a field so the pending asynchronous tax-service query stays referenced until it
        /// completes.
        /// </summary>
        private MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;

        /// <summary>
        /// Same for the asynchronous payment-charge request.
        /// </summary>
        private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;
        #endregion

        #endregion

        #region Данные СМЭВ

        private string _unitNumber;

        private string _oldPguId;

        /// <summary>
        /// Не ГРЗ подходит по имени, дате рождения и серии номеру документа
        /// </summary>
        private bool _notStandartGrz;

        /// <summary>
        /// Не ВУ подходит по имени, дате рождения и серии номеру документа
        /// </summary>
        private bool _notStandartSvr;

        #endregion


    }
}
