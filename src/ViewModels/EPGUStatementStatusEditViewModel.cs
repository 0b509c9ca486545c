/*
 * Records a new status for a portal statement, checks it against per-region rules, sends it to the
 * matching external status service, and prints or attaches notice documents. The constructor
 * unpacks a positional properties array and picks a note template, then LoadData builds the list
 * of allowed status types and sets up the print button. Each status choice goes through the
 * EPGUStatementStatusType setter, which shows or hides the slot calendar, note and print controls
 * by region. SaveAndExit calls Save once, which validates, dispatches the status, stores the
 * record and sometimes writes a follow-up status. For RegionCodes.MoscowRegionCode the print
 * methods fill a Word template bookmark by bookmark and may keep the file as PathDocument, which
 * GetFiles later reads, sends and can delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.Common.Signers;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.EPGU.Interfaces.Parsers;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Common.Helpers;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.GISGMP.GtnOrderServiceReference;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using Microsoft.Win32;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Edits one EPGUStatementStatus through EPGUStatementStatusDAO and drives an
    /// IEPGUStatementStatusEditView. The fields below are shared by the property setters, Save and
    /// the print methods, so the order in which the view calls them matters. For example,
    /// SlotDateTime has to be set before Save for the slot-checking regions.
    /// EPGUStatementStatusNoteType has to be chosen before a Moscow print so that the right reason
    /// gets ticked.
    /// </summary>
    public class EPGUStatementStatusEditViewModel : AbstractEditViewModel<EPGUStatementStatus,
        EPGUStatementStatusDAO, IEPGUStatementStatusEditView>
    {
        /// <summary>
        /// Null means no decision has been made yet. The status setter sets it to true for Moscow
        /// statuses 4, 441, 80, 801 and 81. PrintButtonVisibilityHandler(false) forces it to false.
        /// When it is false, the Moscow print methods release Word without saving. When it is true,
        /// Save demands a PathDocument, and GetFiles and DeleteDocument delete the generated file
        /// from disk.
        /// </summary>
        private bool? _isAutoAttachment;
        /// <summary>
        /// Built-in appointment text. The SlotDateTime setter replaces its brace placeholders with
        /// inspectorate data and the chosen slot. It is used only when option 190 of the current
        /// inspectorate has an empty value.
        /// </summary>
        public string commentSlotDateTime;
        /// <summary>
        /// The template that SlotDateTime actually fills in. The constructor sets it once from
        /// option 190, or from commentSlotDateTime when that option's ValueData is null or empty.
        /// </summary>
        private string commentForSlot;
        /// <summary>
        /// Stays false until the constructor has filled every field from properties. Any LoadData
        /// call made before that returns at once. The constructor then sets it and calls LoadData
        /// itself.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Taken from properties[5]. It is the key for EPGUServiceTypeDAO.GetById: the Perm branch
        /// of the status setter reads ServiceGroup from that record, PrintFailureReceive and
        /// PrintFailureService read ServiceCode, and PrintAktMFC reads ServiceGroup.
        /// </summary>
        private long _serviceTypeId;
        private int? _orderNumber;
        /// <summary>
        /// Portal request identifier from properties[4]. Save rewrites it in place for some regions
        /// before passing it to the status service. Examples are the suffix "#" plus the bill id,
        /// the object id, or a new GUID.
        /// </summary>
        private string requestId;
        /// <summary>
        /// Runtime type of the statement view the dialog was opened for, taken from properties[8].
        /// LoadData, SaveAndExit and every print dispatcher compare it with typeof(...) to choose a
        /// form.
        /// </summary>
        private Type _type;
        /// <summary>
        /// The status code passed in when the dialog opened, as opposed to Model.StatusCode, which
        /// follows the user's choice. GetAllStatus passes it to GetForRegion50. In region 71 it
        /// decides between the "UPDATE" and "ADD" prefixes when status 25 is sent.
        /// </summary>
        private long? _statusCode;
        private string _caseNumber;
        /// <summary>
        /// Taken from properties[12] when present, otherwise 0. It is passed as the last argument
        /// of each SetStatusEPGUSmev3 call.
        /// </summary>
        private int _inspectoratecode;
        /// <summary>
        /// Status codes for which CheckEpguStatusCode reports editing as inactive. They are the
        /// same codes for which the Moscow branch of the status setter shows the print button and
        /// turns on auto attachment.
        /// </summary>
        private long[] blockedEditStatuses;

        /// <summary>
        /// properties is positional. In Add mode at least 11 items are read as object id, status
        /// code, service code, notFromPortal flag, request id, service type id, order number,
        /// record id, statement type, note and slot time. Items 12 to 14 (case number, inspectorate
        /// code, portal type) are optional. A wrong type at any position makes the cast throw
        /// InvalidCastException. An array shorter than 11 leaves every one of these fields at its
        /// default.
        /// </summary>
        public EPGUStatementStatusEditViewModel(ExecuteType executeType, EPGUStatementStatus item,
            IEPGUStatementStatusEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // Placeholders in braces are matched literally by the Replace calls in the
            // SlotDateTime setter. Renaming one here without changing it there leaves the brace
            // text in the note.
            commentSlotDateTime = "Вам необходимо явиться в инспекцию гостехнадзора {Инспекция (краткое)} {Дата} к {Время (ч)} ч. {Время (мин)} мин. по адресу: {Адрес}, с оригиналами документов, указанных в заявлении. Телефон для справок: {Телефон}.";
            blockedEditStatuses = new long[] { 4, 441, 80, 801, 81 };
            // Reads option 190 for the current inspectorate. An administrator can supply their own
            // appointment wording this way, built from the same placeholders.
            var slotCommentOption = GetDAO<OptionDAO>().Get(Current.Inspectorate_Id, 190);
            commentForSlot = !string.IsNullOrEmpty(slotCommentOption.ValueData) ? slotCommentOption.ValueData : commentSlotDateTime;

            if (executeType == ExecuteType.Add)
            {
                // In Add mode AllowPrint = false marks the record as not yet saved. SaveAndExit
                // relies on this: it saves while AllowPrint is false and only finishes once it is
                // true. The slot calendar also starts hidden.
                AllowPrint = false;
                IsAllStatus = false;
                Model.Inspector = Current.Inspector_Id;
                Model.StatusChangeDate = DateTime.Now;
                _view.SetVisibleSlotDateTime(false);
                if (properties.Length >= 11)
                {
                    // The unboxing casts have to match the stored types exactly. For example,
                    // properties[5] has to be a boxed long and properties[7] a boxed long. A boxed
                    // int at either position throws InvalidCastException.
                    Model.Object_Id = (string)properties[0];
                    _statusCode = (long?)properties[1];
                    _serviceCodeForSelect = (string)properties[2];
                    _notFromPortal = (bool)properties[3];
                    requestId = (string)properties[4];
                    _serviceTypeId = (long)properties[5];
                    _orderNumber = (int?)properties[6];
                    _id = (long)properties[7];
                    _type = (Type)properties[8];
                    _ePGUStatementStatusNote = (string)properties[9];
                    // The slot time is written to the backing field, not to SlotDateTime. This
                    // keeps a passed-in time without replacing the note taken from properties[9]
                    // with generated text.
                    if (properties[10] != null)
                    {
                        _slotDateTime = (DateTime)properties[10];
                    }
                    // The optional trailing items are read only when the array is long enough and
                    // the item is not null. Otherwise _caseNumber stays null, _inspectoratecode
                    // stays 0 and _typePgu stays null.
                    if (properties.Length >= 12 && properties[11] != null)
                    {
                        _caseNumber = (string)properties[11];
                    }
                    if (properties.Length >= 13 && properties[12] != null)
                    {
                        _inspectoratecode = (int)properties[12];
                    }
                    if (properties.Length >= 14 && properties[13] != null)
                    {
                        _typePgu = (int)properties[13];
                    }

                    // Shows the calendar for the region and status pairs that need an appointment
                    // slot: 25 in region 71, 3 in Belgorod and Penza, 7 in the listed regions. The
                    // test uses Model.StatusCode as it stands at this point, and the status setter
                    // and Save use the same pairs.
                    if (Current.RegionCode == 71)
                    {
                        if (Model.StatusCode == 25)
                            _view.SetVisibleSlotDateTime(true);
                    }
                    else if (Current.RegionCode == RegionCodes.BelgorodRegionCode
                             || Current.RegionCode == RegionCodes.PenzaRegionCode)
                    {
                        if (Model.StatusCode == 3)
                            _view.SetVisibleSlotDateTime(true);
                    }
                    else if (Current.RegionCode == 25 || Current.RegionCode == 56 || Current.RegionCode == 44
                             || Current.RegionCode == 36 || Current.RegionCode == 47
                             || Current.RegionCode == 45 || Current.RegionCode == 46 || Current.RegionCode == 29
                             || Current.RegionCode == 69)
                    {
                        if (Model.StatusCode == 7)
                            _view.SetVisibleSlotDateTime(true);
                    }
                    // Notifies bindings so that the lookup control reads EPGUStatementStatusType
                    // again after the fields above have been set.
                    OnPropertyChanged(() => EPGUStatementStatusType);
                }
            }

            // Pre-loads the additional note saved for this statement under the current status. A
            // missing record or a missing note gives an empty string, never null.
            if (Model.StatusCode.HasValue)
            {
                _epguStatementStatusAdditionalNote = GetDAO<EPGUStatementStatusDAO>()
                    .GetStatusForEpgu(Model.Object_Id, Model.StatusCode.Value)?.AdditionalNote ?? string.Empty;
            }
            // Raises EpguStatementStatusChanged once for the starting status. Handlers attached
            // after the constructor returns do not receive this first raise.
            CheckEpguStatusCode();
            // Tells the view whether any status type is selected. LoadData, called below, is what
            // normally sets the field from the allowed-status list.
            _view.StatusSelected(_ePGUStatementStatusType != null);
            _initialized = true;
            // _initialized is already true here, so this call builds the status list and the print
            // button state for real.
            LoadData();
        }

        /// <summary>
        /// Setting it always raises PropertyChanged, even when the value does not change.
        /// </summary>
        public bool? IsAutoAttachment
        {
            get { return _isAutoAttachment; }
            set
            {
                _isAutoAttachment = value;
                OnPropertyChanged(() => IsAutoAttachment);
            }
        }

        private EPGUStatementStatusType _ePGUStatementStatusType;

        private string _ePGUStatementStatusNote;
        private string _epguStatementStatusAdditionalNote;

        private string _serviceCodeForSelect;

        private bool _notFromPortal;
        private long _id;
        private int? _typePgu;
        private string _getServiceType;
        /// <summary>
        /// While _getServiceType is null or empty, each read queries EPGUStatementViewDAO by
        /// Model.Object_Id and returns that statement's ServiceCode. If no statement is found, the
        /// member access on a null result throws NullReferenceException.
        /// </summary>
        public string GetServiceType
        {
            get
            {
                if (string.IsNullOrEmpty(_getServiceType))
                {
                    return
                        new EPGUStatementViewDAO(_context).GetByPguId(Model.Object_Id).ServiceCode;
                }

                return _getServiceType;
            }
        }

        /// <summary>
        /// Raised with a null sender. IsEditActive tells subscribers whether the edit buttons
        /// should be enabled.
        /// </summary>
        public event EventHandler<StatusChangeEventArgs> EpguStatementStatusChanged;

        /// <param name="isEditActive">
        /// Признак, блокирующий редактирование статуса.
        /// Если true, то делаем кнопки редактирования доступными, если false - то делаем недоступными
        /// </param>
        private void OnEpguStatementStatusChanged(bool isEditActive)
        {

            // When no handler is attached, nothing happens.
            if (EpguStatementStatusChanged != null)
                EpguStatementStatusChanged(null, new StatusChangeEventArgs { IsEditActive = isEditActive });

        }

        public void CheckEpguStatusCode()
        {
            // A null status becomes 0 through GetValueOrDefault, and 0 is not in the blocked list,
            // so editing stays active. For example, 441 is in the list, so isEditActive is false
            // and subscribers disable editing.
            var isEditActive = !blockedEditStatuses.Contains(Model.StatusCode.GetValueOrDefault());
            OnEpguStatementStatusChanged(isEditActive);
        }

        public EPGUStatementStatusType EPGUStatementStatusType
        {
            get { return _ePGUStatementStatusType; }
            // The first check below ends the setter when the same type is picked again and the
            // model already holds that code. Re-selecting a status therefore does not bring up the
            // detach question or reset the slot and note.
            set
            {
                //если мы корректируем статус, то не показываем диалог
                if (_ePGUStatementStatusType?.Id == value?.Id && Model.StatusCode == value?.Id)
                    return;
                // A document attached to the previous status is not kept across a status change.
                // The user has to confirm detaching it first.
                if (IsAddDocument)
                {
                    var messageResult = ((IView)_view).ShowMessage(
                        "При смене статуса, прикрепленный документ будет откреплен, уверены что хотите продолжить?",
                        MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                    if (messageResult == MessageBoxResult.Cancel)
                    {
                        // On Cancel the field keeps the old type. Raising PropertyChanged and
                        // RefreshLookUp with that old type moves the lookup control back to the
                        // previous selection.
                        value = _ePGUStatementStatusType;
                        OnPropertyChanged(() => EPGUStatementStatusType);
                        _view.RefreshLookUp(value);
                        return;
                    }
                    else
                    {
                        // On OK both flags are cleared before DeleteDocument runs, so the detached
                        // file is not sent with the new status.
                        IsAddDocument = false;
                        IsSign = false;
                        DeleteDocument();
                    }
                }
                // Clearing the selection stores status code 0, which Save rejects with the "status
                // type not filled" message.
                Model.StatusCode = value != null ? value.Id : 0;
                _ePGUStatementStatusType = value;
                OnPropertyChanged(() => EPGUStatementStatusType);
				_view.EnableNote();		
                _view.StatusSelected(_ePGUStatementStatusType != null);
                if (Current.RegionCode == RegionCodes.MoscowRegionCode)
                {
                    // Печать уведомления для Московской области доступна только для этих статусов.
                    SelectEPGUStatementStatusNoteСhange();
                    if (Model.StatusCode == 4 ||
                        Model.StatusCode == 441 ||
                        Model.StatusCode == 80 ||
                        Model.StatusCode == 801 ||
                        Model.StatusCode == 81)
                    {
                        // The print button is shown with the code passed along. IsAutoAttachment
                        // becomes true, so a printed notice is saved and attached rather than
                        // discarded.
                        PrintButtonVisibilityHandler(true, Model.StatusCode);
                        IsAutoAttachment = true;
                    }
                    else
                    {
                        // Hiding the print button also sets IsAutoAttachment to false through
                        // PrintButtonVisibilityHandler.
                        PrintButtonVisibilityHandler(false, Model.StatusCode);
                    }
                    // Re-raises the edit-active event because the new code may be one of
                    // blockedEditStatuses.
                    CheckEpguStatusCode();
                    // A checkup date entered under status 55 or 551 does not count for other
                    // statuses. Clearing the flag makes Save ask for a date again if the user
                    // later goes back to 55 or 551.
                    if (Model.StatusCode != 55 && Model.StatusCode != 551 && this.IsDateCheckup)
                    {
                        IsDateCheckup = false;
                    }
                    // Model.StatusCode always has a value here, because it was set to value.Id or
                    // 0 above. The additional note is reloaded for that code.
                    _epguStatementStatusAdditionalNote = GetDAO<EPGUStatementStatusDAO>()
                        .GetStatusForEpgu(Model.Object_Id, Model.StatusCode.Value)?.AdditionalNote ?? string.Empty;
                    // The Moscow branch ends here, so none of the slot calendar handling below
                    // applies to Moscow.
                    return;
                }
                else
                {
                    // Outside Moscow the print button is always hidden on a status change.
                    // LoadData and SaveAndExit decide later whether to show it.
                    PrintButtonVisibilityHandler(false, Model.StatusCode);
                }

                //Если был выбран статус 25 - отображаем календарь и комментарий для 71 региона
                if (Current.RegionCode == 71)
                {
                    // Assigning null goes through the SlotDateTime setter, which replaces the note
                    // with the "fill in the appointment date and time" prompt. The user therefore
                    // sees at once that a slot is needed.
                    if (value?.Id == 25)
                    {
                        SlotDateTime = null;
                        _view.SetVisibleSlotDateTime(true);
                    }
                    else
                    {
                        // Any other status hides the calendar and clears the note. A comment typed
                        // before switching status is lost.
                        _view.SetVisibleSlotDateTime(false);
                        EPGUStatementStatusNote = "";
                    }
                }
                //Если был выбран статус 3 - отображаем календарь и комментарий для регионов 31 и 58
                else if (Current.RegionCode == RegionCodes.BelgorodRegionCode
                         || Current.RegionCode == RegionCodes.PenzaRegionCode)
                {
                    if (value?.Id == 3)
                    {
                        SlotDateTime = null;
                        _view.SetVisibleSlotDateTime(true);
                    }
                    else
                    {
                        _view.SetVisibleSlotDateTime(false);
                        EPGUStatementStatusNote = "";
                    }
                }
                //Если был выбран статус 7 - отображаем календарь и комментарий для регионов 25, 56, 44, 36, 47, 45, 46, 29, 69
                else if (Current.RegionCode == 25 || Current.RegionCode == 56 || Current.RegionCode == 44
                         || Current.RegionCode == 36 || Current.RegionCode == 47
                         || Current.RegionCode == 45 || Current.RegionCode == 46 || Current.RegionCode == 29
                         || Current.RegionCode == 69)
                {
                    // Записаться на прием(7)
                    if (value?.Id == 7)
                    {
                        SlotDateTime = null;
                        _view.SetVisibleSlotDateTime(true);
                    }
                    else
                    {
                        _view.SetVisibleSlotDateTime(false);
                        EPGUStatementStatusNote = "";
                    }
                }                //Если был выбран статус 11 - отображаем календарь и комментарий для региона 59
                else if (Current.RegionCode == RegionCodes.PermKrayRegionCode)
                {
                    // A separate UnitOfWork is used to read the service type. The calendar is only
                    // touched for service groups 1 and 2. For other groups, or when no group is
                    // set, the visibility and note stay as they were.
                    using (UnitOfWork uow = new UnitOfWork(false))
                    {
                        var copytype = new EPGUServiceTypeDAO(uow).GetById(_serviceTypeId);
                        if (copytype.ServiceGroup.HasValue)
                        {
                            if ((copytype.ServiceGroup.Value == 1)
                                || (copytype.ServiceGroup.Value == 2))
                            {
                                // статус "Направление на осмотр"
                                if (value?.Id == 11)
                                {
                                    SlotDateTime = null;
                                    _view.SetVisibleSlotDateTime(true);
                                }
                                else
                                {
                                    _view.SetVisibleSlotDateTime(false);
                                    EPGUStatementStatusNote = "";
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Regions with no slot rule always hide the calendar and clear the note on a
                    // status change.
                    _view.SetVisibleSlotDateTime(false);
                    EPGUStatementStatusNote = "";
                }

            }
        }

        /// <summary>
        /// Writes both Model.Note and the backing field. Model.Note is what Save validates and
        /// sends to the status services.
        /// </summary>
        public string EPGUStatementStatusNote
        {
            get { return _ePGUStatementStatusNote; }
            set
            {
                Model.Note = value;
                _ePGUStatementStatusNote = value;
                OnPropertyChanged(() => EPGUStatementStatusNote);
            }
        }

        /// <summary>
        /// Changing the additional note also decides the print button. Statuses 4, 441, 80, 801 and
        /// 81 show it with the code. Every other status hides it, which also turns IsAutoAttachment
        /// off.
        /// </summary>
        public string EpguStatementStatusAdditionalNote
        {
            get { return _epguStatementStatusAdditionalNote; }
            set
            {
                Model.AdditionalNote = value;
                _epguStatementStatusAdditionalNote = value;
                OnPropertyChanged(() => EpguStatementStatusAdditionalNote);
                switch (Model.StatusCode)
                {
                    case 4:
                    case 441:
                    case 80:
                    case 801:
                    case 81:
                        PrintButtonVisibilityHandler(true, Model.StatusCode);
                        break;
                    default:
                        PrintButtonVisibilityHandler(false);
                        break;
                }
            }
        }

        /// <summary>
        /// Requires Model.Inspector to have a value: .Value on a null Nullable throws
        /// InvalidOperationException. Returns an empty string when no inspector with that id
        /// exists. Each read queries the DAO up to twice, and Save reads this property for every
        /// service call.
        /// </summary>
        public string InspectorName
        {
            get
            {
                if (GetDAO<InspectorDAO>().IsExists(Model.Inspector.Value))
                {
                    return GetDAO<InspectorDAO>().GetById(Model.Inspector.Value).FullName;
                }
                return "";
            }
        }

        /// <summary>
        /// Same lookup as InspectorName, returning the inspector's Post, or an empty string when
        /// the inspector is not found.
        /// </summary>
        public string InspectorPost
        {
            get
            {
                if (GetDAO<InspectorDAO>().IsExists(Model.Inspector.Value))
                {
                    return GetDAO<InspectorDAO>().GetById(Model.Inspector.Value).Post;
                }
                return "";
            }
        }
        
        private DateTime? _slotDateTime;

        /// <summary>
        /// Дата и время записи на прием
        /// </summary>
        public DateTime? SlotDateTime
        {
            // A non-null value rebuilds the whole note from commentForSlot, so any manual edits to
            // the note are overwritten. Null puts a prompt asking for the date and time into the
            // note instead.
            get => _slotDateTime;
            set
            {
                _slotDateTime = value;
                if (value != null)
                {
                    // This uses the note from option 190, or the built-in template when it is empty.
                    var textConstarctor = commentForSlot;
                    textConstarctor = textConstarctor.Replace("{Инспекция (краткое)}", Current.Inspectorate.ShortPrintName);
                    // The date placeholder gets the dd.MM.yyyy format. The hour and minute
                    // placeholders get two digits each: a slot at 9:05 gives "09" and "05".
                    textConstarctor = textConstarctor.Replace("{Дата}", string.Format("{0:dd.MM.yyyy}", SlotDateTime));
                    textConstarctor = textConstarctor.Replace("{Время (ч)}", string.Format("{0:HH}", SlotDateTime));
                    textConstarctor = textConstarctor.Replace("{Время (мин)}", string.Format("{0:mm}", SlotDateTime));
                    // The inspectorate address goes through StringParserAdapter.RemoveCommas
                    // before it is placed in the text.
                    textConstarctor = textConstarctor.Replace("{Адрес}", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(Current.Inspectorate.Address, true));
                    // An empty inspectorate phone number is printed as "-" so the sentence stays
                    // complete.
                    textConstarctor = textConstarctor.Replace("{Телефон}", !string.IsNullOrEmpty(Current.Inspectorate.PhoneNumber) ? Current.Inspectorate.PhoneNumber : "-");
                    EPGUStatementStatusNote = textConstarctor;
                }
                else
                    EPGUStatementStatusNote = "Заполните дату и время записи на прием!";
                OnPropertyChanged(() => SlotDateTime);
            }
        }

        private DateTime? _checkupDate;
        /// <summary>
        /// Setting a value marks the checkup date as entered, and null clears that mark. Save
        /// requires the mark for Moscow statuses 55 and 551, and SetCheckupDate requires it before
        /// changing the note.
        /// </summary>
        public DateTime? CheckupDate
        {
            get => _checkupDate;
            set
            {
                _checkupDate = value;
                if (value.HasValue)
                    IsDateCheckup = true;
                else
                    IsDateCheckup = false;
                OnPropertyChanged(() => CheckupDate);
            }
        }

        private bool _isDateCheckup;

        /// <summary>
        /// Plain flag with no change notification. It is set through CheckupDate and cleared by the
        /// status setter.
        /// </summary>
        public bool IsDateCheckup
        {
            get { return _isDateCheckup; }
            set { _isDateCheckup = value; }
        }

        /// <summary>
        /// The list of status types shown in the lookup. LoadData fills it and GetAllStatus
        /// replaces it for Moscow. The private setter raises no PropertyChanged.
        /// </summary>
        public ListCollectionView EPGUStatementStatusTypeCollection { get; private set; }

        /// <summary>
        /// Name of the statement's current status as shown to the user. A blank name is replaced by
        /// the word for "absent".
        /// </summary>
        public string PreviousState { get; private set; }

        protected override void LoadData()
        {
            if (!_initialized)
                return;
            // Looks up the statement by portal id. Its status name becomes PreviousState, and the
            // statement itself is passed to EPGUHelper to filter which statuses may follow.
            EPGUStatementView epguStatement = GetDAO<EPGUStatementViewDAO>().GetByPguId(Model.Object_Id);
            PreviousState = string.IsNullOrWhiteSpace(epguStatement.StatusName) ? "Отсутствует" : epguStatement.StatusName;
            EPGUStatementStatusTypeCollection =
                new ListCollectionView(EPGUHelper.GetEPGUStatementStatusTypeByRegionCodeAndStatement(Current.RegionCode,
                    epguStatement, Current.Inspector));
            
            if (Model.StatusCode != null)
            {
                // Selects the type whose Id equals the current code. The result is null when that
                // code is not in the allowed list. Writing the field directly skips the setter's
                // dialogs and side effects.
                _ePGUStatementStatusType = EPGUStatementStatusTypeCollection.OfType<EPGUStatementStatusType>()
                    .Where(x => x.Id == Model.StatusCode.Value).SingleOrDefault();

                // In region 76 only car registration, certificate, temporary certificate and time
                // resolution statements can print. Printing is allowed when the type's OrderNumber
                // is 10, its Id is 4 or 44, or the model code itself is 10, 4 or 44. The button
                // then reads as a refusal print.
                if (Current.RegionCode == 76)
                {
                    if ((_type == typeof(EPGUCarRegistrationStatementView) ||
                        _type == typeof(EPGUCertificateIssueStatementView) ||
                        _type == typeof(EPGUTempCertificateIssueStatementView) ||
                        _type == typeof(EPGUTimeResolutionIssueStatementView)))
                    {
                        if ((_ePGUStatementStatusType != null &&
                            (_ePGUStatementStatusType.OrderNumber == 10 ||
                             _ePGUStatementStatusType.Id == 4 ||
                             _ePGUStatementStatusType.Id == 44)) ||
                             Model.StatusCode == 10 ||
                             Model.StatusCode == 4 ||
                             Model.StatusCode == 44)
                        {
                            PrintButtonVisibilityHandler(true);
                            _view.SetButtonPrintText("Печать отказа");
                        }
                        else
                        {
                            PrintButtonVisibilityHandler(false);
                        }
                    }
                    else
                    {
                        PrintButtonVisibilityHandler(false);
                    }
                }
                else
                {
                    // In other regions the button text follows the code (44 gives the refusal
                    // text, 4 and 1 the notice text), and the button is visible for 4, 44, 1 and
                    // 441. For 441 the button appears with whatever text it already had.
                    if (Model.StatusCode == 44)
                        _view.SetButtonPrintText("Печать отказа");
                    if (Model.StatusCode == 4 ||
                        Model.StatusCode == 1)
                        _view.SetButtonPrintText("Печать уведомления");
                    
                    if (Model.StatusCode == 4 ||
                        Model.StatusCode == 44 ||
                        Model.StatusCode == 1 ||
                        Model.StatusCode == 441)
                    {
                        PrintButtonVisibilityHandler(true);
                    }
                    else
                    {
                        PrintButtonVisibilityHandler(false);
                    }
                }
               
            }
        }

        /// <summary>
        /// True when the DAO returns at least one portal role for the current inspector. False when
        /// it returns null or an empty sequence.
        /// </summary>
        public bool RoleInspector()
        {
            var roleInspector = GetDAO<InspectorRoleDAO>().GetRolePguByInspectorId(Current.Inspector_Id);

            if (roleInspector != null && roleInspector.Count() > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Private flag that lets GetAllStatus run its reload only once. It is separate from the
        /// public IsAllStatus below, which is the argument passed to GetForRegion50.
        /// </summary>
        private bool isAllStatus = false;

        public bool IsAllStatus { get; set; }

        /// <summary>
        /// Clears the selection and, for Moscow only, reloads the status list from GetForRegion50
        /// sorted by name. Other regions only set the run-once flag.
        /// </summary>
        public void GetAllStatus()
        {
            if (isAllStatus == false)
            {
                // Если менять здесь, то не прокается текущий выбранный статус, так как после смены подставляется первый статус
                // А если сразу очищать текущий, то не подставляется новый статус после полной загрузки всех статусов
                EPGUStatementStatusType = null;
                // The selection stays set when the setter did not clear it, for example when the
                // user cancels the question about detaching a document. In that case the method
                // stops without marking itself done, so a later call can try again.
                if(EPGUStatementStatusType != null)
                { return; }
                isAllStatus = true;

                if (Current.RegionCode == RegionCodes.MoscowRegionCode)
                {
                    EPGUStatementStatusTypeCollection =
                        new ListCollectionView(GetDAO<EPGUStatementStatusTypeDAO>()
                            .GetForRegion50(_statusCode, GetServiceType, IsAllStatus).OrderBy(x => x.Name)
                            .ToList());
                }
            }
        }

        /// <summary>
        /// Opens the phrase data form filtered by the current status and service code. The callback
        /// fills the note from the chosen phrase and remembers its reason type for printing.
        /// </summary>
        public void SelectEPGUStatementStatusNote()
        {
            _view.SelectEPGUStatementStatusNoteDataForm.Execute(
                 DataFormExecuteType.AddOrSelectExist,
                 new AfterExecuteAction<EPGUStatementStatusNoteView>(
                     item =>
                     {
                         // Model.Note is written first, then overwritten below through
                         // EPGUStatementStatusNote, which writes Model.Note again. The final value
                         // includes the address substitution.
                         Model.Note = item.Name;
                         // The reason id of the chosen phrase. PrintMFCCarRegistration and
                         // PrintMFCCertificate compare it against ReportTypeFailure50Consts to
                         // decide which reason bookmark is ticked.
                         EPGUStatementStatusNoteType = item.EPGUStatementStatusNoteType_Id;
                         // The inspection address placeholder is replaced with
                         // Current.Inspectorate.Address. Phrases without it are copied unchanged.
                         if (item.Name.IndexOf("{АДРЕС ИНСПЕКЦИИ}") >= 0)
                             EPGUStatementStatusNote = item.Name.Replace(
                             "{АДРЕС ИНСПЕКЦИИ}",
                             Current.Inspectorate.Address);
                         else
                             EPGUStatementStatusNote = item.Name;
                     }),
                 new object[] { Model.StatusCode, _serviceCodeForSelect });
        }

        /// <summary>
        /// Stays null until a phrase is picked. With null, no reason bookmark matches in the Moscow
        /// print methods, so every box gets the unticked character.
        /// </summary>
        public long? EPGUStatementStatusNoteType { get; set; }

        /// <summary>
        /// Each lookup takes the first phrase for the status, service code and region. When none is
        /// found, the note is left unchanged.
        /// </summary>
        public void SelectEPGUStatementStatusNoteСhange()
        {
            //Статус 55 - показываем комментарий из справочника фраз 
            if (Current.RegionCode == RegionCodes.MoscowRegionCode)
            {
                // The checkup date controls are shown only for 55 and 551. Other codes hide them.
                if (Model.StatusCode == 55 || Model.StatusCode == 551)
                    _view.SetVisibleCheckupDateTime(true);
                else
                    _view.SetVisibleCheckupDateTime(false);
                
                // For 55, 551, 34 and 552 the address placeholder is replaced. For 43 the phrase
                // is copied as it is. Outside Moscow only status 34 gets a phrase, with the
                // address replaced.
                if (Model.StatusCode == 55 || Model.StatusCode == 551 || Model.StatusCode == 34
                    || Model.StatusCode == 552)
                {
                    var item = new EPGUStatementStatusNoteViewDAO(_context).GetByStatusCodeAndServiceCode(Model.StatusCode.Value,
                        _serviceCodeForSelect, Current.RegionCode).FirstOrDefault();
                    if (item != null)
                    {
                        if (item.Name.IndexOf("{АДРЕС ИНСПЕКЦИИ}") >= 0)
                            EPGUStatementStatusNote = item.Name.Replace(
                                "{АДРЕС ИНСПЕКЦИИ}",
                                Current.Inspectorate.Address);
                        else
                            EPGUStatementStatusNote = item.Name;
                    }
                }
                else if (Model.StatusCode == 43)
                {
                    var item = new EPGUStatementStatusNoteViewDAO(_context).GetByStatusCodeAndServiceCode(Model.StatusCode.Value,
                        _serviceCodeForSelect, Current.RegionCode).FirstOrDefault();
                    if (item != null)
                    {
                        EPGUStatementStatusNote = item.Name;
                    }
                }
            }
            else
            {
                if (Model.StatusCode == 34)
                {
                    var item = new EPGUStatementStatusNoteViewDAO(_context).GetByStatusCodeAndServiceCode(Model.StatusCode.Value,
                        _serviceCodeForSelect, Current.RegionCode).FirstOrDefault();
                    if (item != null)
                    {
                        if (item.Name.IndexOf("{АДРЕС ИНСПЕКЦИИ}") >= 0)
                            EPGUStatementStatusNote = item.Name.Replace(
                                "{АДРЕС ИНСПЕКЦИИ}",
                                Current.Inspectorate.Address);
                        else
                            EPGUStatementStatusNote = item.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Only acts for Moscow, when a checkup date has been marked, a date is present and the
        /// code is 55 or 551. The first placeholder found, checked in the order "fill in the date"
        /// then {ДАТА}, gets the date text. When neither placeholder is present, the text is
        /// appended after the label for the checkup date. For 14:30 the inserted text ends "в 14
        /// часов 30 минут".
        /// </summary>
        public void SetCheckupDate()
        {
            if (IsDateCheckup && Current.RegionCode == RegionCodes.MoscowRegionCode)
                if (CheckupDate.HasValue)
                {
                    if (Model.StatusCode == 55 || Model.StatusCode == 551)
                        if (EPGUStatementStatusNote.IndexOf("{Нажмите заполнить дату}") >= 0)
                            EPGUStatementStatusNote = EPGUStatementStatusNote.Replace(
                                    "{Нажмите заполнить дату}",
                                    $"на {CheckupDate.Value:dd.MM.yyyy} в {CheckupDate.Value:HH} часов {CheckupDate.Value:mm} минут");
                        else if (EPGUStatementStatusNote.IndexOf("{ДАТА}") >= 0)
                            EPGUStatementStatusNote = EPGUStatementStatusNote.Replace(
                                "{ДАТА}",
                                $"на {CheckupDate.Value:dd.MM.yyyy} в {CheckupDate.Value:HH} часов {CheckupDate.Value:mm} минут");
                        else
                            EPGUStatementStatusNote = EPGUStatementStatusNote + $" Дата осмотра: {CheckupDate.Value:dd.MM.yyyy} в {CheckupDate.Value:HH} часов {CheckupDate.Value:mm} минут";
                }
        }

        /// <summary>
        /// Runs in two steps. On the first call AllowPrint is false, so it saves, enables printing,
        /// shows the finish button, decides the print button and stores the slot time. It finishes
        /// at once only when no print button was added. A later call with AllowPrint true just
        /// raises the finish event.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (AllowPrint == false)
            {
                if (Save(false))
                {
                    // Tracks whether a print button was shown. When it was, the dialog stays open
                    // so the user can print before finishing.
                    var isAddPrintButton = false;
                    AllowPrint = true;
                    OnPropertyChanged(() => AllowPrint);
                    _view.SetButtonFinishVisible();
                    if (EPGUStatementStatusType != null)
                    {
                        // Region 76 shows the refusal print only for the same four statement types
                        // and the same OrderNumber 10 or Id 4/44 rule as LoadData.
                        if (Current.RegionCode == 76)
                        {
                            if ((_type == typeof(EPGUCarRegistrationStatementView) ||
                                _type == typeof(EPGUCertificateIssueStatementView) ||
                                _type == typeof(EPGUTempCertificateIssueStatementView) ||
                                _type == typeof(EPGUTimeResolutionIssueStatementView)))
                            {
                                if (
                                    _ePGUStatementStatusType.OrderNumber == 10 ||
                                    _ePGUStatementStatusType.Id == 4 ||
                                    _ePGUStatementStatusType.Id == 44
                                    )
                                {
                                    PrintButtonVisibilityHandler(true);
                                    _view.SetButtonPrintText("Печать отказа");
                                    isAddPrintButton = true;
                                }

                                
                            }
                        }
                        else
                        {
                            // Other regions show the button for 4, 44, 1 and 441. 44 gets the
                            // refusal text and 4 or 1 the notice text. 441 keeps the current text.
                            if (_ePGUStatementStatusType.Id == 4 
                                || _ePGUStatementStatusType.Id == 44
                                || _ePGUStatementStatusType.Id == 1
                                || _ePGUStatementStatusType.Id == 441
                               )
                            {
                                PrintButtonVisibilityHandler(true);
                                isAddPrintButton = true;
                            }
                            if (_ePGUStatementStatusType.Id == 44)
                                _view.SetButtonPrintText("Печать отказа");
                            if (_ePGUStatementStatusType.Id == 4 ||
                                _ePGUStatementStatusType.Id == 1)
                                _view.SetButtonPrintText("Печать уведомления");
                        }
                        //Если был выбран статус 25 - сохраняем дату записи на прием для 71 региона
                        if (Current.RegionCode == 71)
                        {
                            if (_ePGUStatementStatusType.Id == 25)
                            {
                                // The slot time is stored against the statement only after Save
                                // succeeded. Save had already rejected an empty or past slot for
                                // this region and status.
                                EPGUHelper.SetSlotDateTimeByPguId(Model.Object_Id, SlotDateTime, null);
                            }
                        }
                        //Если был выбран статус 3 - сохраняем дату записи на прием для 31 и 58 регионов
                        else if (Current.RegionCode == RegionCodes.BelgorodRegionCode
                                 || Current.RegionCode == RegionCodes.PenzaRegionCode)
                        {
                            if (_ePGUStatementStatusType.Id == 3)
                            {
                                EPGUHelper.SetSlotDateTimeByPguId(Model.Object_Id, SlotDateTime, null);
                            }
                        }
                        //Если был выбран статус 7 - сохраняем дату записи на прием для регионов 25, 56, 44, 2, 36, 47, 45, 46, 29, 69
                        else if (Current.RegionCode == 25 || Current.RegionCode == 56 || Current.RegionCode == 44 ||
                             Current.RegionCode == 2 || Current.RegionCode == 36 || Current.RegionCode == 47
                             || Current.RegionCode == 45 || Current.RegionCode == 46 || Current.RegionCode == 29
                             || Current.RegionCode == 69)
                        {
                            if (_ePGUStatementStatusType.Id == 7)
                            {
                                EPGUHelper.SetSlotDateTimeByPguId(Model.Object_Id, SlotDateTime, null);
                            }
                        }
                        else if (Current.RegionCode == RegionCodes.PermKrayRegionCode)
                        {
                            // Save does not check the slot in Perm, so the slot is written only
                            // when one was chosen.
                            if (_ePGUStatementStatusType.Id == 11)
                            {
                                if (this.SlotDateTime.HasValue)
                                {
                                    EPGUHelper.SetSlotDateTimeByPguId(Model.Object_Id, SlotDateTime, null);
                                }
                            }
                        }
                    }
                    // After a successful save the view locks its inputs, so the saved status
                    // cannot be edited in the same dialog.
                    _view.DisableAfterSave();
                    if (!isAddPrintButton)
                        RaiseExecutionFinishedEvent(Model);
                }
            }
            else
            {
                RaiseExecutionFinishedEvent(Model);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a warning and returns
        /// false. The order is: empty status, region slot checks (missing first, then not in the
        /// future), Moscow note rules, the region 24 refusal note. Only then come IsValidate, the
        /// dispatch to the service and SaveChanges.
        /// </summary>
        protected override bool Save(bool exit)
        {
            if (Model.StatusCode == null || Model.StatusCode == 0)
                ((IView)_view).ShowMessage(
                    "Не заполнен тип статуса",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            else if (Current.RegionCode == 71 
                     && _ePGUStatementStatusType.Id == 25
                     && SlotDateTime == null)
                ((IView) _view).ShowMessage(
                    "Не заполнены дата и время записи на прием",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            else if (Current.RegionCode == 71
                     && _ePGUStatementStatusType.Id == 25
                     && SlotDateTime != null
                     && SlotDateTime <= DateTime.Now) //Нельзя записать на уже прошедшее время
                ((IView)_view).ShowMessage(
                    "Дата и время записи на прием должны быть больше текущей даты",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            else if ((Current.RegionCode == RegionCodes.BelgorodRegionCode
                      || Current.RegionCode == RegionCodes.PenzaRegionCode)
                     && _ePGUStatementStatusType.Id == 3
                     && SlotDateTime == null)
                ((IView) _view).ShowMessage(
                    "Не заполнены дата и время записи на прием",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            else if ((Current.RegionCode == RegionCodes.BelgorodRegionCode
                      || Current.RegionCode == RegionCodes.PenzaRegionCode)
                     && _ePGUStatementStatusType.Id == 3
                     && SlotDateTime != null
                     && SlotDateTime <= DateTime.Now) //Нельзя записать на уже прошедшее время
                ((IView) _view).ShowMessage(
                    "Дата и время записи на прием должны быть больше текущей даты",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            else if ((Current.RegionCode == 25 || Current.RegionCode == 56 || Current.RegionCode == 44
                      || Current.RegionCode == 36 || Current.RegionCode == 47 || Current.RegionCode == 45
                      || Current.RegionCode == 46 || Current.RegionCode == 29 || Current.RegionCode == 69)
                     && _ePGUStatementStatusType.Id == 7
                     && SlotDateTime == null)
                ((IView) _view).ShowMessage(
                    "Не заполнены дата и время записи на прием",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            else if ((Current.RegionCode == 25 || Current.RegionCode == 56 || Current.RegionCode == 44
                      || Current.RegionCode == 36 || Current.RegionCode == 47 || Current.RegionCode == 45
                      || Current.RegionCode == 46 || Current.RegionCode == 29 || Current.RegionCode == 69)
                     && _ePGUStatementStatusType.Id == 7
                     && SlotDateTime != null
                     && SlotDateTime <= DateTime.Now) //Нельзя записать на уже прошедшее время
                ((IView) _view).ShowMessage(
                    "Дата и время записи на прием должны быть больше текущей даты",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            else if (Current.RegionCode == RegionCodes.MoscowRegionCode
                     && (Model.StatusCode == 4 || Model.StatusCode == 81 || Model.StatusCode == 441
                         || Model.StatusCode == 552 || Model.StatusCode == 77)
                     && string.IsNullOrEmpty(Model.Note))
            {
                ((IView)_view).ShowMessage(
                    "Не заполнен комментарий",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            //Проверка на незаполненность адреса осмотра в комментарии
            else if (Current.RegionCode == RegionCodes.MoscowRegionCode
                     && Model.StatusCode == 55 && !string.IsNullOrEmpty(Model.Note) && (Model.Note.IndexOf("по адресу") + 9 == Model.Note.Length))
            {
                ((IView)_view).ShowMessage(
                    "Заполните адрес",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            //Проверка на невалидную дату осмотра
            else if (Current.RegionCode == RegionCodes.MoscowRegionCode
                     && (Model.StatusCode == 55 || Model.StatusCode == 551) && !string.IsNullOrEmpty(Model.Note) && Model.Note.Contains("00:00 01.01.1970"))
            {
                ((IView)_view).ShowMessage(
                    "Измените дату и время осмотра техники",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            else if (Current.RegionCode == RegionCodes.MoscowRegionCode
                     && (Model.StatusCode == 55 || Model.StatusCode == 551) && this.IsDateCheckup == false)
            {
                ((IView)_view).ShowMessage(
                    "Нажмите заполнить дату",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            else if (Current.RegionCode == 24 &&
                Model.StatusCode == 44 && string.IsNullOrEmpty(Model.Note))
            {
                ((IView)_view).ShowMessage(
                    "Не заполнен комментарий",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            else
            {
                // Base-class validation. When it fails, Save returns false without showing a
                // message of its own.
                if (this.IsValidate())
                {
                    // Only ApplicationException is caught, and shown as "cannot save the record".
                    // The inner catches rewrap service errors as ApplicationException so that they
                    // end up here. Any other exception type leaves Save uncaught.
                    try
                    {
                        #region Изменение статуса ПГУ
                        // Moscow sends a base code in place of the sub-codes stored locally: 791,
                        // 792 and 793 become 79, 801 becomes 80, 441 becomes 4, 31 and 32 become
                        // 3, 551 and 552 become 55. Model.StatusCode itself keeps the sub-code.
                        if (Current.RegionCode == RegionCodes.MoscowRegionCode)
                        {
                            try
                            {
                                long statusCode = Model.StatusCode.Value;
                                if (statusCode == 791 || statusCode == 792 || statusCode == 793)
                                {
                                    statusCode = 79;
                                }
                                if (statusCode == 801)
                                {
                                    statusCode = 80;
                                }
                                if (statusCode == 441)
                                {
                                    statusCode = 4;
                                }
                                if (statusCode == 31 || statusCode == 32)
                                {
                                    statusCode = 3;
                                }
                                if (statusCode == 551 || statusCode == 552)
                                {
                                    statusCode = 55;
                                }

                                //STATUSINSP/STAUSPL
                                if (IsAutoAttachment == true && string.IsNullOrEmpty(PathDocument))
                                {
                                    // With auto attachment on, a status cannot be sent until the
                                    // generated notice has been attached.
                                    throw new ApplicationException("Документ не прикреплен!." + Environment.NewLine);
                                }

                                // When the mapped code is 4 and a document is attached or auto
                                // attachment is on, the status goes out through GetFiles together
                                // with the file. Otherwise it goes out without files. The note and
                                // additional note are joined by a newline, and '*' is stripped
                                // from the object id, so "123*" is sent as "123".
                                if ((IsAddDocument || IsAutoAttachment == true) && statusCode == 4)
                                {
                                    GetFiles(statusCode);
                                }
                                else
                                {
                                    new PguAgent().SetStatus(Model.Object_Id.Replace("*", string.Empty), statusCode, string.Join(Environment.NewLine, new[] { Model.Note, Model.AdditionalNote }), InspectorName, null, null);
                                }

                            }
                            catch (Exception ex)
                            {
                                // Any failure in this branch, including the missing-document
                                // exception, is rewrapped with the full message chain.
                                throw new ApplicationException("Произошла ошибка при вызове сервиса смены статуса ПГУ 50." +
                                                               Environment.NewLine
                                                               + ExceptionHelper.GetFullMessage(ex));
                            }
                        }
                        else if (Current.RegionCode == 48 && _notFromPortal == false && Model.Object_Id.Length >= 8)
                        {
                            // Region 48 is handled here only for portal statements whose object id
                            // has at least 8 characters. A shorter id falls through the else chain
                            // to the generic service branch. Mapping: 777 and 33 become 7, 44
                            // becomes 4, 77 and 333 become 3.
                            string numberpgu = Model.Object_Id;
                            long newStatus = Model.StatusCode.Value;
                            if (newStatus == 777)
                            {
                                newStatus = 7;
                            }
                            if (newStatus == 44)
                            {
                                newStatus = 4;
                            }
                            if (newStatus == 33)
                            {
                                newStatus = 7;
                            }
                            if (newStatus == 77 || newStatus == 333)
                            {
                                newStatus = 3;
                            }

                            var smevAgent = new SMEVAgent();
                            // The reply "OK" marks the record as sent and clears PackageId. Any
                            // other reply is stored as PackageId with IsSended false. The save
                            // still goes ahead in both cases.
                            if (newStatus != 88)
                            {
                                var responseData = smevAgent.SetStatusEPGUSmev3(numberpgu, InspectorName, Model.Note, DateTime.Now, newStatus, _inspectoratecode);

                                if (responseData == "OK")
                                {
                                    Model.IsSended = true;
                                    Model.PackageId = null;
                                }
                                else
                                {
                                    Model.IsSended = false;
                                    Model.PackageId = responseData;
                                }
                            }
                            else
                            {
                                // Status 88 is not sent as itself. The record is marked as sent,
                                // and the call below sends status 7 with the "paid" text instead.
                                Model.IsSended = true;
                                Model.PackageId = null;
                            }
                            if (newStatus == 88)
                            {
                                smevAgent.SetStatusEPGUSmev3(numberpgu.ToString(), InspectorName, "Оплачено", DateTime.Now, 7, _inspectoratecode);
                            }
                        }
                        else
                        {
                            // Region 76 takes this path only when _typePgu is 2. Other region 76
                            // statements use the generic service branch further down.
                            if (_notFromPortal == false && (Current.RegionCode == 54 || Current.RegionCode == 26 ||
                                                            (Current.RegionCode == 76 && _typePgu == 2) ||
                                                            Current.RegionCode == 73 ||
                                                            Current.RegionCode == 62 ||
                                                            Current.RegionCode == 25 || Current.RegionCode == 56 ||
                                                            Current.RegionCode == 39 ||
                                                            Current.RegionCode == 45 || Current.RegionCode == 46 ||
                                                            Current.RegionCode == 69 ||
                                                            Current.RegionCode == 28 ||
                                                            Current.RegionCode == RegionCodes.PermKrayRegionCode
                                                            ))
                            {
                                string numberpgu = Model.Object_Id;
                                long newStatus = Model.StatusCode.Value;
                                // Perm sends the code unchanged. The other regions in this list
                                // map 77 and 777 to 7, 44 to 4 and 33 to 3.
                                if (Current.RegionCode != RegionCodes.PermKrayRegionCode)
                                {
                                    if (newStatus == 77 || newStatus == 777)
                                    {
                                        newStatus = 7;
                                    }
                                    if (newStatus == 44)
                                    {
                                        newStatus = 4;
                                    }
                                    if (newStatus == 33)
                                    {
                                        newStatus = 3;
                                    }
                                }

                                var smevAgent = new SMEVAgent();
                                // Same reply handling as the region 48 branch: "OK" means sent.
                                // Anything else is kept as PackageId with IsSended false.
                                if (newStatus != 88)
                                {
                                    var responseData = smevAgent.SetStatusEPGUSmev3(numberpgu, InspectorName, Model.Note, DateTime.Now, newStatus, _inspectoratecode);

                                    if (responseData == "OK")
                                    {
                                        Model.IsSended = true;
                                        Model.PackageId = null;
                                    }
                                    else
                                    {
                                        Model.IsSended = false;
                                        Model.PackageId = responseData;
                                    }
                                }
                                else
                                {
                                    Model.IsSended = true;
                                    Model.PackageId = null;
                                }
                                if (newStatus == 88)
                                {
                                    smevAgent.SetStatusEPGUSmev3(numberpgu.ToString(), InspectorName, "Оплачено", DateTime.Now, 7, _inspectoratecode);
                                }
                            }
                            else if (_notFromPortal == false && Current.RegionCode == 71)
                            {
                                // Object_Id must parse as a 64-bit integer. The FormatException
                                // raised otherwise is not an ApplicationException, so the catch in
                                // Save does not handle it.
                                long numberpgu = System.Convert.ToInt64(Model.Object_Id);
                                long newStatus = Model.StatusCode.Value;
                                if (newStatus == 44)
                                {
                                    newStatus = 4;
                                }

                                //Получаем номер платежки
                                var payments = GetDAO<GISGMPChargeViewDAO>().GetByPguId(Model.Object_Id);
                                var billSupplierBillId = "";
                                if (payments.Count > 0)
                                {
                                    billSupplierBillId = payments.First().BillSupplierBillID;
                                }

                                if (!string.IsNullOrEmpty(billSupplierBillId))
                                {
                                    requestId = requestId + "#" + billSupplierBillId;
                                }

                                var addressGtnOrderService = string.Empty;
                                // The service address comes from the client options, or from
                                // region option 76 when that option is blank. The value
                                // "LOCALSTATUS" skips the remote call entirely, so only the local
                                // save happens.
                                if (string.IsNullOrWhiteSpace(ClientOptionManager.AddressGtnOrderService))
                                {
                                    addressGtnOrderService = new RegionOptionDAO(new UnitOfWork(false)).Get(76).ValueData;
                                }
                                else
                                {
                                    addressGtnOrderService = ClientOptionManager.AddressGtnOrderService;
                                }
                                if (addressGtnOrderService != "LOCALSTATUS")
                                {
                                    var client = new GtnOrderServiceClient("BasicHttpBinding_IGtnOrderService",
                                        addressGtnOrderService);
                                    // The client is created before the address is checked. An
                                    // empty address then throws the message asking for the address
                                    // to be set in the regional options.
                                    if (string.IsNullOrWhiteSpace(addressGtnOrderService))
                                    {
                                        throw new ApplicationException(
                                            "Не указан адрес сервиса смены статусов. Необходимо указать адрес в Областных опциях.");
                                    }
                                    string prefix = null;
                                    if (newStatus == 35)
                                    { // Отмена оплаты
                                        prefix = "CANCEL";
                                    }
                                    else if (newStatus == 25)
                                    { // Записан на прием
                                        // For status 25 the prefix depends on how the dialog was
                                        // opened: "UPDATE" if the statement already had status 25,
                                        // otherwise "ADD". Codes other than 35 and 25 send a null
                                        // prefix.
                                        prefix = _statusCode == 25 ? "UPDATE" : "ADD";
                                    }

                                    var retutnOP = client.SetStatus71(requestId,
                                        _caseNumber,
                                        numberpgu,
                                        newStatus,
                                        this.Model.Note,
                                        InspectorName,
                                        Current.Inspectorate.Address,
                                        false,
                                        _slotDateTime,
                                        prefix);
                                    // SetStatus71 returns null on success. Any returned text
                                    // becomes the message shown to the user, and nothing is saved.
                                    if (retutnOP != null)
                                    {
                                        throw new ApplicationException(retutnOP);
                                    }
                                }
                            }
                            else
                            {
                                // Region 63 status 88 on a portal statement uses a dedicated
                                // paid-status call and skips the generic service.
                                if (_notFromPortal == false && Current.RegionCode == 63 &&
                                    Model.StatusCode.Value == 88)
                                {
                                    var smevAgentDornenor = new SMEVAgent();
                                    smevAgentDornenor.SetStatusPaidDornenorRegion(Model.Object_Id);
                                }
                                else
                                {
                                    try
                                    {
                                        long arg = 0;
                                        EPGUStatementViewBLL eBll = new EPGUStatementViewBLL(Current.UserRights, _context);
                                        // Options 187 and 188 with value "1" require a note for
                                        // failure statuses and for successful completion statuses,
                                        // as eBll classifies them. These returns happen before
                                        // SaveChanges, so nothing is stored.
                                        var controlFailureStatus = GetDAO<RegionOptionDAO>().Get(187);
                                        var controlCompleteStatus = GetDAO<RegionOptionDAO>().Get(188);
                                        if (controlFailureStatus.ValueData == "1" && string.IsNullOrEmpty(this.Model.Note) && eBll.CheckFailureStatus(Model.StatusCode, null, null)
                                        )
                                        {
                                            ((IView)_view).ShowMessage(
                                            "Не заполнено примечание статуса 'Отказ'",
                                            MessageBoxButton.OK,
                                            MessageBoxImage.Warning);
                                            return false;
                                        }
                                        else if (controlCompleteStatus.ValueData == "1" && string.IsNullOrEmpty(this.Model.Note) && eBll.CheckCompleteStatus(Model.StatusCode, null, Current.RegionCode))
                                        {
                                            ((IView)_view).ShowMessage(
                                            "Не заполнено примечание статуса успешного окончания обработки",
                                            MessageBoxButton.OK,
                                            MessageBoxImage.Warning);
                                            return false;
                                        }
                                        // Statements not from the portal skip the external call
                                        // and go straight to SaveChanges.
                                        if (!_notFromPortal)
                                        {
                                            // Region 35 also requires a note for any status that
                                            // eBll.CheckEndStatus treats as an end status.
                                            if (Current.RegionCode == 35 &&
                                                string.IsNullOrEmpty(Model.Note) &&
                                                eBll.CheckEndStatus(Model.StatusCode, null, Current.RegionCode, null, false))
                                            {
                                                ((IView)_view).ShowMessage(
                                            "Не заполнено примечание статуса",
                                                 MessageBoxButton.OK,
                                                 MessageBoxImage.Warning);
                                                return false;
                                            }
                                            var addressGtnOrderService = string.Empty;
                                            if (string.IsNullOrWhiteSpace(ClientOptionManager.AddressGtnOrderService))
                                            {
                                                addressGtnOrderService = new RegionOptionDAO(new UnitOfWork(false)).Get(76).ValueData;
                                            }
                                            else
                                            {
                                                addressGtnOrderService = ClientOptionManager.AddressGtnOrderService;
                                            }
                                            if (addressGtnOrderService != "LOCALSTATUS")
                                            {
                                                var client = new GtnOrderServiceClient("BasicHttpBinding_IGtnOrderService",
                                                    addressGtnOrderService);
                                                if (string.IsNullOrWhiteSpace(addressGtnOrderService))
                                                {
                                                    throw new ApplicationException(
                                                        "Не указан адрес сервиса смены статусов. Необходимо указать адрес в Областных опциях.");
                                                }
                                                try
                                                {
                                                    // Builds the pair sent to SetStatus. Regions 24, 18,
                                                    // 31/44/47/36 and 2 send arg 0 with a text request
                                                    // id: unchanged for 24 and 2, the object id for 18,
                                                    // object id plus "#" and service code for the
                                                    // others. Regions 76, 35, 63 and all remaining
                                                    // regions send the numeric object id as arg.
                                                    if (Current.RegionCode == 24)
                                                    {
                                                        // Для регионов 24, 18 в качестве идентификатора приходит ПГУ
                                                        arg = 0;
                                                    }
                                                    else if (Current.RegionCode == 18)
                                                    {
                                                        // Для регионов 24, 18 в качестве идентификатора приходит ПГУ
                                                        arg = 0;
                                                        requestId = Model.Object_Id;
                                                    }
                                                    else if (Current.RegionCode == 31 || Current.RegionCode == 44
                                                             || Current.RegionCode == 47
                                                             || Current.RegionCode == 36)
                                                    {
                                                        // Для регионов 31, 44, 47, 36 в качестве идентификатора приходит ПГУ и код сервиса
                                                        arg = 0;
                                                        requestId = Model.Object_Id + "#" + _serviceCodeForSelect;
                                                    }
                                                    else if (Current.RegionCode == 2)
                                                    {
                                                        arg = 0;
                                                    }
                                                    else if (Current.RegionCode == 76)
                                                    {
                                                        // For region 76 the bill id of the first charge is
                                                        // appended as "#bill". Any parse failure in this
                                                        // block is rethrown with the object id in the
                                                        // message.
                                                        var payments = GetDAO<GISGMPChargeViewDAO>().GetByPguId(Model.Object_Id);
                                                        var billSupplierBillId = "";
                                                        if (payments.Count > 0)
                                                        {
                                                            billSupplierBillId = payments.First().BillSupplierBillID;
                                                        }
                                                        arg = System.Convert.ToInt64(Model.Object_Id);

                                                        if (!string.IsNullOrEmpty(billSupplierBillId))
                                                        {
                                                            requestId = requestId + "#" + billSupplierBillId;
                                                        }
                                                    }
                                                    else if (Current.RegionCode == 35)
                                                    {
                                                        // Region 35 adds both the bill id and the bill
                                                        // total. The format of the amount is described
                                                        // below.
                                                        var payments = GetDAO<GISGMPChargeViewDAO>().GetByPguId(Model.Object_Id);
                                                        var billSupplierBillId = "";
                                                        long? billTotalAmount = null;
                                                        if (payments.Count > 0)
                                                        {
                                                            billSupplierBillId = payments.First().BillSupplierBillID;
                                                            billTotalAmount = payments.First().BillTotalAmount;
                                                        }
                                                        arg = System.Convert.ToInt64(Model.Object_Id);

                                                        if (!string.IsNullOrEmpty(billSupplierBillId))
                                                        {
                                                            requestId = requestId + "#" + billSupplierBillId;
                                                        }
                                                        // The amount is added after '&' in roubles with two
                                                        // decimal places, using a dot as the separator. For
                                                        // example, 150000 gives "req#bill&1500.00". The
                                                        // division by 100 is done in decimal, so kopecks
                                                        // are kept.
                                                        if (billTotalAmount.HasValue)
                                                        {
                                                            requestId = requestId + "&" +
                                                                        string.Format("{0:0.00#}", billTotalAmount / 100m)
                                                                            .Replace(",", ".");
                                                        }
                                                    }
                                                    else if (Current.RegionCode == 63)
                                                    {
                                                        //В качестве guid используем generate
                                                        arg = System.Convert.ToInt64(Model.Object_Id);
                                                        // Region 63 sends a newly generated GUID as the
                                                        // request id on every save.
                                                        requestId = Guid.NewGuid().ToString();
                                                    }
                                                    else
                                                    {
                                                        arg = System.Convert.ToInt64(Model.Object_Id);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    throw new ApplicationException(
                                                        "Не удается преобразовать идентификатор заявки в число: " + Model.Object_Id + ", " + ex.Message);
                                                }


                                                // Region 24 sends the stored code unmapped. Other
                                                // regions map 77 and 777 to 7, 44 to 4 and 33 to 3
                                                // before sending.
                                                long mappedStatus = Model.StatusCode.Value;
                                                if (Current.RegionCode != 24)
                                                {
                                                    if (mappedStatus == 77 || mappedStatus == 777)
                                                    {
                                                        mappedStatus = 7;
                                                    }
                                                    if (mappedStatus == 44)
                                                    {
                                                        mappedStatus = 4;
                                                    }
                                                    if (mappedStatus == 33)
                                                    {
                                                        mappedStatus = 3;
                                                    }
                                                }
                                                // Codes 8, 88 and 888 are not sent to the service
                                                // except in regions 76, 35, 54, 24 and 2. For
                                                // example, region 18 with code 88 makes no call at
                                                // all, and Model.IsSended is not changed.
                                                if ((mappedStatus != 8 && mappedStatus != 88 &&
                                                     mappedStatus != 888) ||
                                                     Current.RegionCode == 76
                                                     || Current.RegionCode == 35
                                                     || Current.RegionCode == 54
                                                     || Current.RegionCode == 24
                                                     || Current.RegionCode == 2)
                                                {
                                                    var resultShort = client.SetStatus(requestId,
                                                        arg,
                                                        mappedStatus,
                                                        this.Model.Note,
                                                        InspectorName, false, null);

                                                    // A null result means success. Region 63 treats a
                                                    // non-null result as the package id and marks the
                                                    // record as sent. Every other region throws it as an
                                                    // error, and nothing is saved.
                                                    if (resultShort != null)
                                                    {
                                                        if (Current.RegionCode == 63)
                                                        {
                                                            this.Model.IsSended = true;
                                                            this.Model.PackageId = resultShort;
                                                        }
                                                        else
                                                        {
                                                            throw new ApplicationException(resultShort);
                                                        }
                                                    }
                                                    // In region 76 a paid status 88 is followed by a
                                                    // second call that sends status 7 with the "paid"
                                                    // text.
                                                    if (mappedStatus == 88 &&
                                                        Current.RegionCode == 76)
                                                    {
                                                        client.SetStatus(requestId, arg, 7, "Оплачено", InspectorName, false, null);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Rewraps any failure of the generic branch using only the
                                        // outer exception's message. This includes the
                                        // ApplicationExceptions thrown above.
                                        throw new ApplicationException("Произошла ошибка при вызове сервиса смены статуса." +
                                                                       Environment.NewLine
                                                                       + ex.Message);
                                    }
                                }
                            }
                        }
                        #endregion

                        // The record is stored only after the external dispatch has succeeded. Any
                        // exception thrown earlier leaves nothing saved.
                        this.SaveChanges();

                        // For Moscow codes 80, 801 and 81 a second status record is created and
                        // sent as status 4. It is saved in its own UnitOfWork after the main
                        // record. 81 gets an empty note, and 80 and 801 get the "payment not
                        // confirmed" note. An ApplicationException here makes Save return false
                        // even though the main record is already stored.
                        if (Current.RegionCode == RegionCodes.MoscowRegionCode && (Model.StatusCode == 80 || Model.StatusCode == 801 || Model.StatusCode == 81))
                        {
                            using (var uow = new UnitOfWork(false))
                            {
                                var statement = new EPGUStatementStatusDAO(uow).Create();

                                statement.Inspector = Current.Inspector.Id;
                                statement.Note = Model.StatusCode == 81 ? "" : "Оплата не подтверждена";
                                statement.Object_Id = Model.Object_Id;
                                statement.StatusChangeDate = DateTime.Now;
                                // 801 and 81 create a stored code of 4, and 80 creates 441. Status
                                // 4 is what is sent in every case.
                                if (Model.StatusCode == 801 || Model.StatusCode == 81)
                                    statement.StatusCode = 4;
                                else
                                    statement.StatusCode = 441;
                                if (IsAddDocument || IsAutoAttachment == true)
                                {
                                    //STATUSINSP/STAUSPL
                                    GetFiles(4);
                                }
                                else
                                {
                                    new PguAgent().SetStatus(statement.Object_Id.Replace("*", string.Empty), 4, null, InspectorName, null, null);
                                }
                                uow.SaveChanges();
                            }
                        }
                        // Save(false) from SaveAndExit does not finish here, so SaveAndExit can
                        // offer printing first.
                        if (exit)
                            RaiseExecutionFinishedEvent(Model);
                        return true;
                    }
                    catch (ApplicationException ex)
                    {
                        ((IView) _view).ShowMessage(
                            "Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex),
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);
                    }
                }
            }
            // Reached after any validation message or a caught ApplicationException.
            return false;
        }

        /// <summary>
        /// Печать Уведомления
        /// Если статус 4 - Печатаем акт об отказе в приеме
        /// Если статус 44 - Печатаем акт об отказе в предоставлении услуги
        /// Если статус 1 - Печатаем акт о необходимости исправить неточности и ошибки
        /// </summary>
        public void PrintNotice()
        {
			// Does nothing when no status is set. Region 76 prints a refusal chosen by statement
			// type. Other regions print by code: 4 the receive refusal, 44 the service refusal, 1
			// the correction notice. Any other code prints nothing.
			if (Model.StatusCode != null && Model.StatusCode != 0)
            {
                if (Current.RegionCode == 76)
                {
                    PrintFailure();
                }
                else
                {
                    if (Model.StatusCode == 4)
                    {
                        PrintFailureOfReceive();
                    }
                    if (Model.StatusCode == 44)
                    {
                        PrintFailureOfService();
                    }
                    if (Model.StatusCode == 1)
                    {
                        PrintNoticeCorrect();
                    }
                }
            }
        }

        /// <summary>
        /// Печать уведомления - отказ в приеме "Документов для предоставления услуги недостаточно"
        /// </summary>
        public void PrintFailureReceive(bool isSign = false)
        {
            // Only car registration and certificate service codes can print this refusal. It calls
            // the print with isCorrect false and isFailureOfService false, which selects the
            // receive-refusal templates. isSign selects the signed template variant.
            using (var uow = new UnitOfWork(false))
            {
                var service = new EPGUServiceTypeDAO(uow).GetById(_serviceTypeId);
                if (service.ServiceCode == "CarRegistrationMain"
                    || service.ServiceCode == "CarRegistrationLeasing"
                    || service.ServiceCode == "CarRegistrationEdit"
                    || service.ServiceCode == "CarRegistrationDuplicate"
                    || service.ServiceCode == "CarRegistrationAggregate"
                    || service.ServiceCode == "CarDeregistration"
                    || service.ServiceCode == "CarDeregistrationWithWriteOff"
                    || service.ServiceCode == "CarTransit"
                    || service.ServiceCode == "CarRegistrationUsedDuplicate")
                    PrintMFCCarRegistration(false, false, isSign);
                else if (service.ServiceCode == "CertificateIssueNew"
                    || service.ServiceCode == "CertificateIssueChange")
                    PrintMFCCertificate(false, false, isSign);
                else
                    ((IView)_view).ShowMessage("Данная услуга не поддерживает печать отказа", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public ICommand PrintAktMFCcommand
        {
            get
            {
                // Each read returns a new RelayCommand bound to PrintAktMFC.
                return new RelayCommand(PrintAktMFC);
            }
        }

        /// <summary>
        /// Печать акта
        /// </summary>
        private void PrintAktMFC()
        {
            using (var uow = new UnitOfWork(false))
            {
                // The act is printed only for service group 1. A missing group, or any other
                // group, shows the "not supported" message.
                var groupType = new EPGUServiceTypeDAO(uow).GetById(_serviceTypeId).ServiceGroup;
                if (groupType == 1)
                {
                    PrintMFCAkt();
                }
                else
                    ((IView)_view).ShowMessage("Данная услуга не поддерживает печать акта", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Печать уведомления - отказ В предоставлении услуги
        /// </summary>
        public void PrintFailureService(bool isSign = false)
        {
            // Same service code check as PrintFailureReceive, but with both flags true, which
            // selects the service-refusal templates.
            using (var uow = new UnitOfWork(false))
            {
                var service = new EPGUServiceTypeDAO(uow).GetById(_serviceTypeId);
                if (service.ServiceCode == "CarRegistrationMain"
                    || service.ServiceCode == "CarRegistrationLeasing"
                    || service.ServiceCode == "CarRegistrationEdit"
                    || service.ServiceCode == "CarRegistrationDuplicate"
                    || service.ServiceCode == "CarRegistrationAggregate"
                    || service.ServiceCode == "CarDeregistration"
                    || service.ServiceCode == "CarDeregistrationWithWriteOff"
                    || service.ServiceCode == "CarTransit"
                    || service.ServiceCode == "CarRegistrationUsedDuplicate")
                    PrintMFCCarRegistration(true, true, isSign);
                else if (service.ServiceCode == "CertificateIssueNew"
                    || service.ServiceCode == "CertificateIssueChange")
                    PrintMFCCertificate(true, true, isSign);
                else
                    ((IView)_view).ShowMessage("Данная услуга не поддерживает печать отказа", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Печать формы
        /// </summary>
        public void PrintMFC()
        {
            // Prints only when the selected type is 1 or 4, with isCorrect null. _type holds a
            // single type, so at most one of the following branches matches. Types not listed
            // print nothing and show no message.
            if (this.EPGUStatementStatusType != null && (this.EPGUStatementStatusType.Id == 1
                || this.EPGUStatementStatusType.Id == 4))
            {
                if (_type == typeof(EPGUCarRegistrationStatementView))
                {
                    PrintMFCCarRegistration(null, false);
                }
                if (_type == typeof(EPGUCarCheckupStatementView))
                {
                    PrintMFCCheckup(null, false);
                }
                if (_type == typeof(EPGUCertificateIssueStatementView))
                {
                    PrintMFCCertificate(null, false);
                }
                if (_type == typeof(EPGUEducationLicenseStatementView))
                {
                    PrintMFCEducationLicense(null, false);
                }
                if (_type == typeof(EPGUMortgageStatementView))
                {
                    PrintMFCMortgage(null, false);
                }
                if (_type == typeof(EPGUTechnicalEstimationView))
                {
                    PrintMFCTechnicalEstimation(null, false);
                }
                if (_type == typeof(EPGUPretentionComissionView))
                {
                    PrintMFCPretensionComission(null, false);
                }
                if (_type == typeof(EPGUTempCertificateIssueStatementView))
                {
                    PrintMFCTempCertificate(null, false);
                }
                if (_type == typeof(EPGUTimeResolutionIssueStatementView))
                {
                    PrintMFCTimeResolution(null, false);
                }
            }
            else
            {
                ((IView)_view).ShowMessage("Заявление не находится в статусе \"Документы приняты\" или \"Отказ в приеме документов\"", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Печать формы
        /// </summary>
        public void PrintFailureOfReceive()
        {
            // The flag pairs passed by these dispatchers are: (false, false) for status 4, (true,
            // true) for status 44 and (true, false) for status 1. Attraction and
            // blank-to-manufacturer statements are covered here but not by PrintMFC.
            if (this.Model.StatusCode != null && this.Model.StatusCode == 4)
            {
                if (_type == typeof(EPGUCarRegistrationStatementView))
                {
                    PrintMFCCarRegistration(false, false);
                }
                if (_type == typeof(EPGUCarCheckupStatementView))
                {
                    PrintMFCCheckup(false, false);
                }
                if (_type == typeof(EPGUCertificateIssueStatementView))
                {
                    PrintMFCCertificate(false, false);
                }
                if (_type == typeof(EPGUEducationLicenseStatementView))
                {
                    PrintMFCEducationLicense(false, false);
                }
                if (_type == typeof(EPGUMortgageStatementView))
                {
                    PrintMFCMortgage(false, false);
                }
                if (_type == typeof(EPGUTechnicalEstimationView))
                {
                    PrintMFCTechnicalEstimation(false, false);
                }
                if (_type == typeof(EPGUPretentionComissionView))
                {
                    PrintMFCPretensionComission(false, false);
                }
                if (_type == typeof(EPGUTempCertificateIssueStatementView))
                {
                    PrintMFCTempCertificate(false, false);
                }
                if (_type == typeof(EPGUTimeResolutionIssueStatementView))
                {
                    PrintMFCTimeResolution(false, false);
                }
                if (_type == typeof(EPGUAttractionStatementView))
                {
                    PrintMFCAttraction(false, false);
                }
                if (_type == typeof(EPGUIssueBlankToManufacturerView))
                {
                    PrintMFCIssueBlankToManufacturer(false, false);
                }
            }
            else
            {
                ((IView)_view).ShowMessage("Заявление не находится в статусе \"Отказ в приеме документов\"",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public void PrintFailureOfService()
        {
            // Requires status 44 and passes isCorrect true and isFailureOfService true to the
            // matching form printer.
            if (this.Model.StatusCode != null && this.Model.StatusCode == 44)
            {
                if (_type == typeof(EPGUCarRegistrationStatementView))
                {
                    PrintMFCCarRegistration(true, true);
                }
                if (_type == typeof(EPGUCarCheckupStatementView))
                {
                    PrintMFCCheckup(true, true);
                }
                if (_type == typeof(EPGUCertificateIssueStatementView))
                {
                    PrintMFCCertificate(true, true);
                }
                if (_type == typeof(EPGUEducationLicenseStatementView))
                {
                    PrintMFCEducationLicense(true, true);
                }
                if (_type == typeof(EPGUMortgageStatementView))
                {
                    PrintMFCMortgage(true, true);
                }
                if (_type == typeof(EPGUTechnicalEstimationView))
                {
                    PrintMFCTechnicalEstimation(true, true);
                }
                if (_type == typeof(EPGUPretentionComissionView))
                {
                    PrintMFCPretensionComission(true, true);
                }
                if (_type == typeof(EPGUTempCertificateIssueStatementView))
                {
                    PrintMFCTempCertificate(true, true);
                }
                if (_type == typeof(EPGUTimeResolutionIssueStatementView))
                {
                    PrintMFCTimeResolution(true, true);
                }
                if (_type == typeof(EPGUAttractionStatementView))
                {
                    PrintMFCAttraction(true, true);
                }
                if (_type == typeof(EPGUIssueBlankToManufacturerView))
                {
                    PrintMFCIssueBlankToManufacturer(true, true);
                }
            }
            else
            {
                ((IView)_view).ShowMessage("Заявление не находится в статусе \"Отказ в предоставлении услуги\"",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        public void PrintNoticeCorrect()
        {
            // Requires status 1 and passes isCorrect true and isFailureOfService false to the
            // matching form printer.
            if (this.Model.StatusCode != null && this.Model.StatusCode == 1)
            {
                if (_type == typeof(EPGUCarRegistrationStatementView))
                {
                    PrintMFCCarRegistration(true, false);
                }
                if (_type == typeof(EPGUCarCheckupStatementView))
                {
                    PrintMFCCheckup(true, false);
                }
                if (_type == typeof(EPGUCertificateIssueStatementView))
                {
                    PrintMFCCertificate(true, false);
                }
                if (_type == typeof(EPGUEducationLicenseStatementView))
                {
                    PrintMFCEducationLicense(true, false);
                }
                if (_type == typeof(EPGUMortgageStatementView))
                {
                    PrintMFCMortgage(true, false);
                }
                if (_type == typeof(EPGUTechnicalEstimationView))
                {
                    PrintMFCTechnicalEstimation(true, false);
                }
                if (_type == typeof(EPGUPretentionComissionView))
                {
                    PrintMFCPretensionComission(true, false);
                }
                if (_type == typeof(EPGUTempCertificateIssueStatementView))
                {
                    PrintMFCTempCertificate(true, false);
                }
                if (_type == typeof(EPGUTimeResolutionIssueStatementView))
                {
                    PrintMFCTimeResolution(true, false);
                }
                if (_type == typeof(EPGUAttractionStatementView))
                {
                    PrintMFCAttraction(true, false);
                }
                if (_type == typeof(EPGUIssueBlankToManufacturerView))
                {
                    PrintMFCIssueBlankToManufacturer(true, false);
                }
            }
            else
            {
                ((IView)_view).ShowMessage("Заявление не находится в статусе \"Документы приняты в инспекцию\"",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Печать отказа
        /// </summary>
        public void PrintFailure()
        {
            // Temporary certificate and time resolution statements use the certificate refusal
            // form. Other types show a "not provided" message.
            if (_type == typeof(EPGUCarRegistrationStatementView))
            {
                PrintCarRegistrationRefuse();
            }
            else if (_type == typeof(EPGUCertificateIssueStatementView))
            {
                PrintCertificateRefuse();
            }
            else if (_type == typeof(EPGUTempCertificateIssueStatementView))
            {
                PrintCertificateRefuse();
            }
            else if (_type == typeof(EPGUTimeResolutionIssueStatementView))
            {
                PrintCertificateRefuse();
            }
            else if (_type == typeof(EPGUIssueBlankToManufacturerView))
            {
                PrintIssueBlankToManufacturerRefuse();
            }
            else
            {
                ((IView)_view).ShowMessage(
                    "Печать отказа для данного вида заявления не предусмотрена",
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
        }

        private void PrintCarRegistrationRefuse()
        {
            // Loads the car registration statement by _id, then the status record stored for its
            // PguId. The status type stays null when there is no record or no code, and the blank
            // manager receives it as null.
            var epguStatement = GetDAO<EPGUCarRegistrationStatementDAO>().GetById(_id);
            var epguStatementStatus = GetDAO<EPGUStatementStatusDAO>().GetByPguId(epguStatement.PguId);
            EPGUStatementStatusType epgustatementType = null;

            if (epguStatementStatus != null)
            {
                if (epguStatementStatus.StatusCode.HasValue)
                {
                    epgustatementType =
                        GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode(epguStatementStatus.StatusCode.Value);
                }
            }

            EPGUBlankWordManager.PrintRegistrationRefuse(epguStatementStatus, epgustatementType, epguStatement.IsPhysical);
        }

        private void PrintCertificateRefuse()
        {
            // Uses Model.Object_Id directly rather than loading the statement first. The status
            // type is resolved the same way as for the car registration refusal.
            var epguStatementStatus = GetDAO<EPGUStatementStatusDAO>().GetByPguId(Model.Object_Id);
            EPGUStatementStatusType epgustatementType = null;

            if (epguStatementStatus != null)
            {
                if (epguStatementStatus.StatusCode.HasValue)
                {
                    epgustatementType =
                        GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode(epguStatementStatus.StatusCode.Value);
                }
            }

            EPGUBlankWordManager.PrintCertificateRefuse(epguStatementStatus, epgustatementType, Current.Inspector);
        }

        private void PrintIssueBlankToManufacturerRefuse()
        {
            var epguStatementStatus = GetDAO<EPGUStatementStatusDAO>().GetByPguId(Model.Object_Id);
            EPGUStatementStatusType epgustatementType = null;

            if (epguStatementStatus != null)
            {
                if (epguStatementStatus.StatusCode.HasValue)
                {
                    epgustatementType =
                        GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode(epguStatementStatus.StatusCode.Value);
                }
            }

            EPGUBlankWordManager.PrintIssueBlankToManufacturerRefuse(epguStatementStatus, epgustatementType, Current.Inspector);
        }

        /// <summary>
        /// Outside Moscow, EPGUBlankWordManager handles the whole print. In Moscow a Word template
        /// is filled here: one of four templates is picked from isFailureOfService and isSign. The
        /// document is then either discarded or saved and attached.
        /// </summary>
        public void PrintMFCCarRegistration(bool? isCorrect, bool isFailureOfService, bool isSign = false)
        {
            var carRegistrationStatementView = GetDAO<EPGUCarRegistrationStatementDAO>().GetById(_id);
            if (Current.RegionCode != RegionCodes.MoscowRegionCode)
            {
                EPGUBlankWordManager.PrintMFCCarRegistration(
                       carRegistrationStatementView,
                       Model,
                       (byte)Current.RegionCode,
                       Current.Inspector,
                       Current.Inspectorate,
                       isCorrect,
                       isFailureOfService,
                       ClientOptionManager.TemplatesType);
            }

            else
            {
                // The object returned by OpenWorkbook is threaded through every Word call and is
                // finally released or saved and closed.
                object missing = WordHelper.OpenWorkbook();
                object wordBookmarkContainer = null;
                if (isFailureOfService)
                {
                    if (isSign)
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureRegistrationSign, ref missing, null, true);
                    }
                    else
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureRegistration, ref missing, null, true);
                    }
                }
                else
                {
                    if (isSign)
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureOfReceiptOfDocumentsRegistrationSign, ref missing, null, true);
                    }
                    else
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureOfReceiptOfDocumentsRegistration, ref missing, null, true);
                    }
                }
                // With templates type "2", GetDoc can return null. The method then returns before
                // any bookmark is filled.
                if (ClientOptionManager.TemplatesType == "2" && wordBookmarkContainer == null)
                {
                    return;
                }
                // A missing surname or first name becomes a single space, and the middle name is
                // added only when it is not null. For example, an empty surname, first name "F"
                // and a null middle name give "  F".
                if (carRegistrationStatementView.IsPhysical)
                {
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "NAME",
                        (!string.IsNullOrEmpty(carRegistrationStatementView.PhysicalSurname)
                            ? carRegistrationStatementView.PhysicalSurname
                            : " ")
                        + " "
                        + (!string.IsNullOrEmpty(carRegistrationStatementView.PhysicalFirstname)
                            ? carRegistrationStatementView.PhysicalFirstname
                            : " ")
                        + (carRegistrationStatementView.PhysicalMiddlename != null
                            ? " " + carRegistrationStatementView.PhysicalMiddlename
                            : ""));
                }
                else
                {
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "NAME",
                        carRegistrationStatementView.JuridicalName);
                }
                // Twelve comma-separated slots, with slots 5 and 6 always empty, so the text
                // always contains 11 commas. Null parts format as empty. ", тел. " and the phone
                // are appended only when a phone is present.
                string adress_phone = "";
                if (carRegistrationStatementView.IsPhysical)
                {
                    adress_phone = string.Format(
                            "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}" + (string.IsNullOrEmpty(carRegistrationStatementView.PhysicalPhone) ? "" : ", тел. " + carRegistrationStatementView.PhysicalPhone),
                            "РОССИЙСКАЯ ФЕДЕРАЦИЯ",
                            carRegistrationStatementView.PhysicalIndex,
                            carRegistrationStatementView.PhysicalRegion,
                            carRegistrationStatementView.PhysicalRegionDistrict,
                            carRegistrationStatementView.PhysicalCity,
                            "",
                            "",
                            carRegistrationStatementView.PhysicalVillage,
                            carRegistrationStatementView.PhysicalStreet,
                            carRegistrationStatementView.PhysicalHouseNumber,
                            carRegistrationStatementView.PhysicalBuilding,
                            carRegistrationStatementView.PhysicalApartmentNumber);
                }
                else
                {
                    adress_phone = string.Format(
                            "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}" + (string.IsNullOrEmpty(carRegistrationStatementView.JuridicalPhone) ? "" : ", тел. " + carRegistrationStatementView.JuridicalPhone),
                            "РОССИЙСКАЯ ФЕДЕРАЦИЯ",
                            carRegistrationStatementView.JuridicalIndex,
                            carRegistrationStatementView.JuridicalRegion,
                            carRegistrationStatementView.JuridicalRegionDistrict,
                            carRegistrationStatementView.JuridicalCity,
                            "",
                            "",
                            carRegistrationStatementView.JuridicalVillage,
                            carRegistrationStatementView.JuridicalStreet,
                            carRegistrationStatementView.JuridicalHouseNumber,
                            carRegistrationStatementView.JuridicalBuilding,
                            carRegistrationStatementView.JuridicalApartmentNumber);
                }

                WordHelper.SetTemplate(
                    wordBookmarkContainer,
                    missing,
                    "ADDRESS_PHONE",
                    adress_phone);
                //Если статус "Отказ в предоставлении услуги" , то отмечаем причину в справочнике
                int orderNumberSmalltTypeface = 168;
                // Each reason bookmark gets a character code in fontFamily. The bookmark whose
                // ReportTypeFailure50Consts value equals EPGUStatementStatusNoteType gets
                // orderNumberTypeface, and all others get orderNumberSmalltTypeface, which marks
                // the chosen reason on the form.
                int orderNumberTypeface = 254;
                string fontFamily = "Wingdings";
                // The service-refusal template has reason bookmarks p1 to p11. The receive-refusal
                // template in the else branch has p1 to p14, each compared with its own constant.
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p1",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService1 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p2",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService2 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p3",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService3 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p4",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService4 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p5",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService5 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p6",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService6 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p7",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService7 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p8",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService8 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p9",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService9 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p10",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService10 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p11",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeDenialOfService11 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                }
                //Если статус "Отказ в приеме документов" , то отмечаем причину в справочнике и печатаем ДРУГОЙ шаблон
                else
                {
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p1",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments1 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p2",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments2 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p3",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments3 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p4",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments4 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p5",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments5 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p6",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments6 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p7",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments7 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p8",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments8 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p9",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments9 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p10",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments10 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p11",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments11 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p12",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments12 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p13",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments13 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p14",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CarCodeReceiveDocuments14 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                }
                // CAUSE is the trimmed Model.Note. A null note is passed as null.
                WordHelper.SetTemplate(
                    wordBookmarkContainer,
                    missing,
                    "CAUSE",
                    Model.Note?.Trim());
                if (isFailureOfService)
                {
                    // Only the service-refusal template has a SERVICENAME bookmark to fill.
                    WordHelper.SetTemplate(
                            wordBookmarkContainer,
                            missing,
                            "SERVICENAME", "услуге «Регистрации тракторов, самоходных дорожно-строительных и иных машин и прицепов к ним, а также выдача на них государственных регистрационных знаков (кроме машин Вооруженных Сил и других войск Российской Федерации)»");

                }
                // The signed template takes the whole additional note in one bookmark. The
                // unsigned one splits it at whitespace with 75 as the length argument, putting the
                // first part in STATUSNOTE1 and the rest in STATUSNOTE2.
                if (isSign)
                {
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "STATUSNOTE1",
                        EpguStatementStatusAdditionalNote?.Trim());

                }
                else
                {
                    var statusNoteFirstLine = ReportHelper.GetFirstTillWhitespace(EpguStatementStatusAdditionalNote, 75);
                    var statusNoteRest = ReportHelper.GetRestFromWhitespace(EpguStatementStatusAdditionalNote, 75, 0);
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "STATUSNOTE1",
                        string.IsNullOrEmpty(statusNoteFirstLine)
                            ? string.Empty
                            : statusNoteFirstLine);
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "STATUSNOTE2",
                        string.IsNullOrEmpty(statusNoteRest)
                            ? string.Empty
                            : statusNoteRest);
                }
                // Day, month name and two-digit year are taken from the current time at print, not
                // from the status change date.
                WordHelper.SetTemplate(
                   wordBookmarkContainer,
                   missing,
                   "DAY",
                   string.Format("{0:dd}", DateTime.Now));
                WordHelper.SetTemplate(
                   wordBookmarkContainer,
                   missing,
                   "MONTH",
                   StringMonth.GetStringMonth(DateTime.Now.Month));
                WordHelper.SetTemplate(
                   wordBookmarkContainer,
                   missing,
                   "YEAR",
                   string.Format("{0:yy}", DateTime.Now));
                WordHelper.SetTemplate(
                  wordBookmarkContainer,
                  missing,
                  "POSITION",
                  Current.Inspector.Post);
                WordHelper.SetTemplate(
                   wordBookmarkContainer,
                   missing,
                   "INPECTIONNAME",
                   Current.Inspector.InitialsName);
                WordHelper.SetTemplate(
                       wordBookmarkContainer,
                       missing,
                       "PHONE",
                       string.IsNullOrEmpty(Current.Inspectorate.PhoneNumber)
                        ? string.Empty
                        : "тел. " + Current.Inspectorate.PhoneNumber);

                // The signing certificate is looked up by the SMEVAgent thumbprint. The surname
                // and given name are cut from the Subject. With "CN=x, SN=S, G=N, C=RU" the text
                // after "SN=" up to the next comma gives "S", after "G=" gives "N", and the
                // bookmark gets "S N". Each value must be followed by a comma in the subject.
                if (isSign)
                {
                    SMEVAgent smevAgent = new SMEVAgent();
                    var cer = SmevXmlSignerHelper.GetCertificate(smevAgent.Thumbprint, false);
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "CER",
                        cer.Thumbprint);
                    var cerSubjectName = cer.Subject.Remove(0, cer.Subject.IndexOf("SN=") + 3);
                    cerSubjectName = cerSubjectName.Substring(0, cerSubjectName.IndexOf(','));
                    var cerGivenName = cer.Subject.Remove(0, cer.Subject.IndexOf("G=") + 2);
                    cerGivenName = cerGivenName.Substring(0, cerGivenName.IndexOf(','));
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "INSPECTOR_CER", cerSubjectName + " " + cerGivenName);

                    WordHelper.SetTemplate(
                       wordBookmarkContainer,
                       missing,
                       "CER_DATE_BEGIN",
                       $"{cer.NotBefore:dd.MM.yyyy}");
                    WordHelper.SetTemplate(
                       wordBookmarkContainer,
                       missing,
                       "CER_DATE_END",
                       $"{cer.NotAfter:dd.MM.yyyy}");
                }
                // When auto attachment is explicitly false, Word is released without saving and
                // nothing is attached. When it is null or true, the file is saved under the custom
                // claim number or the portal id, becomes PathDocument, and IsAddDocument is set.
                if (IsAutoAttachment.HasValue)
                {
                    if (!IsAutoAttachment.Value)
                    {
                        WordHelper.ReleaseWord(missing, null);
                        return;
                    }
                }
                PathDocument = WordHelper.SaveTempCloseWord(missing, ClientOptionManager.IsMsOfficeVersionEquealOrMore2007, wordBookmarkContainer,
                       !string.IsNullOrEmpty(carRegistrationStatementView.CustomClaimNumber)
                        ? carRegistrationStatementView.CustomClaimNumber
                        : carRegistrationStatementView.PguId);
                ((IView)_view).ShowMessage("Документ сформирован и прикреплен!", MessageBoxButton.OK,
                    MessageBoxImage.Information);
                _view.ColorLink(true);
                IsAddDocument = true;
            }
        }


        /// <summary>
        /// Checkup statements have no Moscow template here. Every region goes through
        /// EPGUBlankWordManager, and there is no signed variant.
        /// </summary>
        public void PrintMFCCheckup(bool? isCorrect, bool isFailureOfService)
        {
            var carCheckupStatementView = GetDAO<EPGUCarCheckupStatementDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCCarCheckup(
                carCheckupStatementView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }


        /// <summary>
        /// The same flow as the car registration print, but the applicant is always treated as a
        /// physical person. CAUSE comes from EPGUStatementStatusNote, the full additional note goes
        /// to STATUSNOTE1 with STATUSNOTE2 left empty, and there are 16 service-refusal reasons and
        /// 11 receive-refusal reasons.
        /// </summary>
        public void PrintMFCCertificate(bool? isCorrect, bool isFailureOfService, bool isSign = false)
        {
            var certificateIssueStatementView = GetDAO<EPGUCertificateIssueStatementDAO>().GetById(_id);
            if (Current.RegionCode != RegionCodes.MoscowRegionCode)
            {
                EPGUBlankWordManager.PrintMFCCertificate(
                    certificateIssueStatementView,
                    Model,
                    (byte)Current.RegionCode,
                    Current.Inspector,
                    Current.Inspectorate,
                    isCorrect,
                    isFailureOfService,
                    ClientOptionManager.TemplatesType);
            }

            else
            {

                object missing = WordHelper.OpenWorkbook();
                object wordBookmarkContainer = null;
                if (isFailureOfService)
                {
                    if (isSign)
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureCertificateSign, ref missing, null, true);
                    }
                    else
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureCertificate, ref missing, null, true);
                    }
                }
                else
                {
                    if (isSign)
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureOfReceiptOfDocumentsCertificateSign, ref missing, null, true);
                    }
                    else
                    {
                        wordBookmarkContainer = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureOfReceiptOfDocumentsCertificate, ref missing, null, true);
                    }

                }
                if (ClientOptionManager.TemplatesType == "2" && wordBookmarkContainer == null)
                {
                    return;
                }
                WordHelper.SetTemplate(
                    wordBookmarkContainer,
                    missing,
                    "NAME",
                    (!string.IsNullOrEmpty(certificateIssueStatementView.PhysicalSurname)
                        ? certificateIssueStatementView.PhysicalSurname
                        : " ")
                    + " "
                    + (!string.IsNullOrEmpty(certificateIssueStatementView.PhysicalFirstname)
                        ? certificateIssueStatementView.PhysicalFirstname
                        : " ")
                    + (certificateIssueStatementView.PhysicalMiddlename != null
                        ? " " + certificateIssueStatementView.PhysicalMiddlename
                        : ""));
                string adress_phone = string.Format(
                        "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}" + (string.IsNullOrEmpty(certificateIssueStatementView.PhysicalPhone) ? "" : ", тел. " + certificateIssueStatementView.PhysicalPhone),
                        "РОССИЙСКАЯ ФЕДЕРАЦИЯ",
                        certificateIssueStatementView.PhysicalIndex,
                        certificateIssueStatementView.PhysicalRegion,
                        certificateIssueStatementView.PhysicalRegionDistrict,
                        certificateIssueStatementView.PhysicalCity,
                        "",
                        "",
                        certificateIssueStatementView.PhysicalVillage,
                        certificateIssueStatementView.PhysicalStreet,
                        certificateIssueStatementView.PhysicalHouseNumber,
                        certificateIssueStatementView.PhysicalBuilding,
                        certificateIssueStatementView.PhysicalApartmentNumber);
                WordHelper.SetTemplate(
                    wordBookmarkContainer,
                    missing,
                    "ADDRESS_PHONE",
                    adress_phone?.Trim());
                WordHelper.SetTemplate(
                    wordBookmarkContainer,
                    missing,
                    "CAUSE",
                    EPGUStatementStatusNote?.Trim());
                WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "STATUSNOTE1",
                        EpguStatementStatusAdditionalNote?.Trim());
                WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "STATUSNOTE2",
                        string.Empty);
                WordHelper.SetTemplate(
                      wordBookmarkContainer,
                      missing,
                      "POSITION",
                      Current.Inspector.Post);
                WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "INPECTIONNAME",
                        Current.Inspector.InitialsName);
                // The phone here is prefixed with ", тел. ", including the comma, while the car
                // registration form uses "тел. " without it.
                WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "PHONE",
                        string.IsNullOrEmpty(Current.Inspectorate.PhoneNumber)
                         ? string.Empty
                         : ", тел. " + Current.Inspectorate.PhoneNumber);

                WordHelper.SetTemplate(
                    wordBookmarkContainer,
                    missing,
                    "DAY",
                    string.Format("{0:dd}", DateTime.Now));
                WordHelper.SetTemplate(
                   wordBookmarkContainer,
                   missing,
                   "MONTH",
                   StringMonth.GetStringMonth(DateTime.Now.Month));
                WordHelper.SetTemplate(
                   wordBookmarkContainer,
                   missing,
                   "YEAR",
                   string.Format("{0:yy}", DateTime.Now));
                int orderNumberSmalltTypeface = 168;
                int orderNumberTypeface = 254;
                string fontFamily = "Wingdings";
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p1",
                       EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService1 ? orderNumberTypeface : orderNumberSmalltTypeface,
                       fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p2",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService2 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p3",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService3 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p4",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService4 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p5",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService5 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p6",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService6 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p7",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService7 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p8",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService8 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p9",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService9 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p10",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService10 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p11",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService11 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p12",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService12 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p13",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService13 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p14",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService14 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p15",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService15 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p16",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeDenialOfService16 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                }
                //Если статус "Отказ в приеме документов" , то отмечаем причину в справочнике и печатаем ДРУГОЙ шаблон
                else
                {
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p1",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments1 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p2",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments2 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p3",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments3 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p4",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments4 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p5",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments5 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p6",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments6 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p7",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments7 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p8",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments8 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p9",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments9 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p10",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments10 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                    WordHelper.SetTemplate(wordBookmarkContainer, missing, "p11",
                        EPGUStatementStatusNoteType == ReportTypeFailure50Consts.CertificateCodeReceiveDocuments11 ? orderNumberTypeface : orderNumberSmalltTypeface,
                        fontFamily);
                }
                if (isSign)
                {
                    SMEVAgent smevAgent = new SMEVAgent();
                    var cer = SmevXmlSignerHelper.GetCertificate(smevAgent.Thumbprint, false);
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "CER",
                        cer.Thumbprint);
                    var cerSubjectName = cer.Subject.Remove(0, cer.Subject.IndexOf("SN=") + 3);
                    cerSubjectName = cerSubjectName.Substring(0, cerSubjectName.IndexOf(','));
                    var cerGivenName = cer.Subject.Remove(0, cer.Subject.IndexOf("G=") + 2);
                    cerGivenName = cerGivenName.Substring(0, cerGivenName.IndexOf(','));
                    WordHelper.SetTemplate(
                        wordBookmarkContainer,
                        missing,
                        "INSPECTOR_CER", cerSubjectName + " " + cerGivenName);

                    WordHelper.SetTemplate(
                       wordBookmarkContainer,
                       missing,
                       "CER_DATE_BEGIN",
                       $"{cer.NotBefore:dd.MM.yyyy}");
                    WordHelper.SetTemplate(
                       wordBookmarkContainer,
                       missing,
                       "CER_DATE_END",
                       $"{cer.NotAfter:dd.MM.yyyy}");
                }

                if (IsAutoAttachment.HasValue)
                {
                    if (!IsAutoAttachment.Value)
                    {
                        WordHelper.ReleaseWord(missing, null);
                        return;
                    }
                }
                PathDocument = WordHelper.SaveTempCloseWord(missing, ClientOptionManager.IsMsOfficeVersionEquealOrMore2007, wordBookmarkContainer,
                    (!string.IsNullOrEmpty(certificateIssueStatementView.CustomClaimNumber)
                        ? certificateIssueStatementView.CustomClaimNumber
                        : certificateIssueStatementView.PguId));
                ((IView)_view).ShowMessage("Документ сформирован и прикреплен!", MessageBoxButton.OK,
                    MessageBoxImage.Information);
                _view.ColorLink(true);
                IsAddDocument = true;
            }
        }

        /// <summary>
        /// Loads the car registration view by _id and prints the act. Any exception is shown in a
        /// plain message box and not rethrown.
        /// </summary>
        public void PrintMFCAkt()
        {
            try
            {
                var carRegistrationStatementView = GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(_id);
                EPGUBlankWordManager.PrintMFCAkt(carRegistrationStatementView, Current.Inspector);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка печати акта приема-передачи в МФЦ " + ex.Message);
            }
        }

        /// <summary>
        /// Each of these printers loads its statement by _id and passes it with the model, the
        /// region code narrowed to byte, the inspector, the inspectorate, both flags and the
        /// templates type to EPGUBlankWordManager. None of them attaches the result.
        /// </summary>
        public void PrintMFCEducationLicense(bool? isCorrect, bool isFailureOfService)
        {
            var educationLicenseStatementView = GetDAO<EPGUEducationLicenseStatementDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCEducationLicense(
                educationLicenseStatementView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        public void PrintMFCMortgage(bool? isCorrect, bool isFailureOfService)
        {
            var mortgageStatementView = GetDAO<EPGUMortgageStatementDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCMortgage(
                mortgageStatementView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        public void PrintMFCPretensionComission(bool? isCorrect, bool isFailureOfService)
        {
            var pretentionComissionView = GetDAO<EPGUPretentionComissionDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCPretentionComission(
                pretentionComissionView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        public void PrintMFCTechnicalEstimation(bool? isCorrect, bool isFailureOfService)
        {
            var technicalEstimationView = GetDAO<EPGUTechnicalEstimationDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCTechnicalEstimation(
                technicalEstimationView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        public void PrintMFCTempCertificate(bool? isCorrect, bool isFailureOfService)
        {
            var tempCertificateIssueStatementView = GetDAO<EPGUTempCertificateIssueStatementDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCTempCertificate(
                tempCertificateIssueStatementView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        public void PrintMFCTimeResolution(bool? isCorrect, bool isFailureOfService)
        {
            var timeResolutionIssuestatementView = GetDAO<EPGUTimeResolutionIssueStatementDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCTimeResolution(
                timeResolutionIssuestatementView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        public void PrintMFCAttraction(bool? isCorrect, bool isFailureOfService)
        {
            var attractionStatementView = GetDAO<EPGUAttractionStatementDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCAttraction(
                attractionStatementView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        public void PrintMFCIssueBlankToManufacturer(bool? isCorrect, bool isFailureOfService)
        {
            var issueBlankToManufacturerView = GetDAO<EPGUIssueBlankToManufacturerDAO>().GetById(_id);

            EPGUBlankWordManager.PrintMFCIssueBlankToManufacturer(
                issueBlankToManufacturerView,
                Model,
                (byte)Current.RegionCode,
                Current.Inspector,
                Current.Inspectorate,
                isCorrect,
                isFailureOfService,
                ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// True while a file is attached. Save and GetFiles use it to send the file with status 4,
        /// and changing the status asks before dropping it.
        /// </summary>
        public bool IsAddDocument { get; set; }

        /// <summary>
        /// Chosen in AddDocument and passed to GetDocumentByStatus to ask for a personal signature
        /// on the sent file. A Moscow print with isSign picks the signed template variant.
        /// </summary>
        public bool IsSign { get; set; }

        /// <summary>
        /// Full path of the attached file: either picked by the user or a temporary file written by
        /// the Moscow print methods.
        /// </summary>
        public string PathDocument { get; set; }

        /// <summary>
        /// Добавление документа
        /// </summary>
        public void AddDocument()
        {
            IsAddDocument = true;
            var OFD_ext = "";
            var OFD1 = new OpenFileDialog();
            OFD1.Multiselect = false;
            OFD1.InitialDirectory = @"C:\";
            OFD1.Filter = "Все файлы (*.*)|*.*";

            // Вывод диалогового окна
            if ((bool)OFD1.ShowDialog())
            {
                // Попробуем открыть
                try
                {
                    if (OFD1.OpenFile() == null) return;
                    PathDocument = OFD1.FileName;

                    // Определим расширение файла 
                    if (OFD1.SafeFileName.IndexOf(".") != -1)
                    {
                        // The extension is everything after the last dot, upper-cased:
                        // "act.final.pdf" gives "PDF". A name without a dot is refused with a
                        // message and the method returns.
                        OFD_ext = OFD1.SafeFileName.Substring(OFD1.SafeFileName.LastIndexOf(".") + 1,
                            OFD1.SafeFileName.Length - OFD1.SafeFileName.LastIndexOf(".") - 1)
                            .ToUpper();
                    }
                    else
                    {
                        MessageBox.Show("Файлы без типа не поддерживаются");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ошибка открытия файла " + ex.Message);
                }
            }
            // The signature question is asked only when an extension was found, which happens only
            // after a file was opened successfully.
            if (!string.IsNullOrWhiteSpace(OFD_ext))
            {
                if (((IView)_view).ShowMessage(
                        "Подписать документ об отказе личной подписью?",
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    IsSign = true;
                }
                else
                {
                    IsSign = false;
                }
                _view.ColorLink(true);

            }
        }

        public void ShowDocument()
        {
            if (!string.IsNullOrEmpty(PathDocument))
            {
                // Opens the file with the program associated with it in the operating system.
                System.Diagnostics.Process.Start(PathDocument);
            }
            else
            {
                if (IsAutoAttachment == true)
                {
                    ((IView)_view).ShowMessage("Документ не прикреплен! Нажмите кнопку \"Печать\" и выберите нужный документ.", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else
                {
                    ((IView)_view).ShowMessage("Документ не прикреплен! Нажмите кнопку \"Прекрепить документ\" и выберите нужный документ.", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        /// <summary>
        /// Detaches the file. The file is deleted from disk only when auto attachment is on, that
        /// is, for generated temporary files. A file the user picked is left in place. isMain
        /// suppresses the "not attached" message when nothing is attached.
        /// </summary>
        public void DeleteDocument(bool isMain = false)
        {
            if (!string.IsNullOrEmpty(PathDocument))
            {
                IsAddDocument = false;
                var file = PathDocument;
                PathDocument = string.Empty;
                _view.ColorLink(false);
                ((IView)_view).ShowMessage("Документ откреплен!", MessageBoxButton.OK,
                    MessageBoxImage.Information);
                if (IsAutoAttachment.HasValue)
                {
                    if (IsAutoAttachment.Value)
                    {
                        System.IO.File.Delete(file);
                    }
                }
            }
            else
            {
                if (isMain == false)
                    ((IView)_view).ShowMessage("Документ не прикрелпен!", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Обработка приложений
        /// </summary>
        public void GetFiles(long statusCode)
        {
            if (!string.IsNullOrEmpty(PathDocument))
            {
                // The whole file is read into memory in a single Read call and sent as Base64.
                byte[] fileBytes = new byte[] { };
                if (!string.IsNullOrEmpty(PathDocument))
                {
                    System.IO.FileStream fl = new System.IO.FileStream(PathDocument,
                        System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    fileBytes = new byte[fl.Length];
                    fl.Read(fileBytes, 0, fileBytes.Length);
                    fl.Close();
                    fl.Dispose();
                }
                if (IsAutoAttachment.HasValue)
                {
                    if (IsAutoAttachment.Value)
                    {
                        // With auto attachment, the temporary file is deleted right after reading
                        // and the link is shown as detached. The path string is still needed below
                        // to name the sent file.
                        System.IO.File.Delete(PathDocument);
                        IsAddDocument = false;
                        _view.ColorLink(false);
                    }
                }

                string signingString;

                //STATUSINSP/STAUSPL
                var files = new SMEVAgent().GetDocumentByStatus(
                    new EPGUStatementStatusFile
                    {
                        Name = System.IO.Path.GetFileName(PathDocument),
                        Bytes = Convert.ToBase64String(fileBytes)
                    }, IsSign, out signingString);

                // PathDocument is cleared only after the file name has been taken from it, so the
                // sent document keeps its original name.
                if (IsAutoAttachment.HasValue)
                {
                    if (IsAutoAttachment.Value)
                    {
                        PathDocument = string.Empty;
                    }
                }
                // When GetDocumentByStatus returns null, no status is sent at all, and Save goes
                // on to SaveChanges anyway.
                if (files != null)
                {
                    new PguAgent().SetStatus(Model.Object_Id.Replace("*", string.Empty), statusCode, string.Join(Environment.NewLine, new[] { Model.Note, Model.AdditionalNote }), InspectorName, files, signingString);
                }
            }
        }

        public string GetStatusModelLink()
        {
            // The model file path is the application start folder plus a relative name from
            // EpguRegionStatusModelDictionary. Moscow chooses it by service type, and other
            // regions by region code and whether the statement came from the portal.
            string statusModelDir = System.Windows.Forms.Application.StartupPath;

            if (Current.RegionCode == RegionCodes.MoscowRegionCode)
            {
                return statusModelDir +
                       EpguRegionStatusModelDictionary.GetModelForMoscowRegion(GetServiceType);
            }

            return statusModelDir +
                   EpguRegionStatusModelDictionary.GetModelForRegion(Current.RegionCode, !_notFromPortal);
        }
        /// <summary>
        /// Hiding the button also sets IsAutoAttachment to false, so a later Moscow print discards
        /// its Word document. Showing it leaves the flag unchanged.
        /// </summary>
        private void PrintButtonVisibilityHandler(bool isTrue, long? statusCode = null)
        {
            if (!isTrue)
            {
                IsAutoAttachment = false;
            }
            _view.SetButtonPrintVisible(isTrue, statusCode);
        }

        /// <summary>
        /// Payload of EpguStatementStatusChanged. IsEditActive is false for codes listed in
        /// blockedEditStatuses.
        /// </summary>
        public class StatusChangeEventArgs : EventArgs
        {
            public bool IsEditActive;
        }
    }
}
