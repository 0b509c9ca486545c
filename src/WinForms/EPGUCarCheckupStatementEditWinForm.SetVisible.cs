#region Usings

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.Services;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.GISGMP.PaymentSelectorWizardOIV;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.GTNExpert.UI.NSI.Views;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#endregion

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Экран редактирования заявления на прохождения техосмотра
    /// </summary>
    public partial class EPGUCarCheckupStatementEditWinForm : IS.GTNExpert.UI.EPGU.WinForms.FakeEPGUCarCheckupStatementEditWinForm, IS.GTNExpert.UI.EPGU.Views.IEPGUCarCheckupStatementEditView, IS.GTNExpert.UI.Common.ViewModels.IEditView, IS.GTNExpert.UI.Common.ViewModels.IView, IS.GTNExpert.UI.Common.ViewModels.IDataView<IS.GTNExpert.Core.Data.EPGUCheckupCarView>, IS.GTNExpert.UI.Common.ViewModels.IDataView<IS.GTNExpert.Core.Data.EPGUCheckupTrakMash>
    {
        #region Properties


        #endregion

        #region Methods

        /// <summary>
        /// Sets which tabs, groups, fields and print buttons the form shows. The choice depends on
        /// the current region code and, for some regions, on the loaded model. There are three
        /// top-level region branches (a fixed region list, a second list, then per-region cases for
        /// the rest). Regions 54/45 and 26 then get overrides, and every region gets the slot-time
        /// and car-count adjustments at the end. Statements run in order and a later assignment to
        /// the same item wins, so an item set to Always after an earlier Never stays visible.
        /// </summary>
        public void SetVisible(object _viewModel)
        {
            // Region 48 is split by the model's NotFromPortal flag. True lands in this branch and
            // false lands in the second one, so 48 never reaches the per-region branch. The other
            // listed regions enter here whatever the flag is.
            if ((IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 48 && ((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.NotFromPortal == true) || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 54
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 26
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 31
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 44
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 36
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 18
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 50
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 24
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 45
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 29
            )
            {
                //Установка основных настроек формы:
                xtraTabPage4.PageVisible = false;// Вкладка "Порученные транспортные средства"
                layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                // Inside this branch only 18, 44, 36 and 29 keep the representative group. The
                // individual representative fields above are hidden for all of them.
                if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 18
                    && IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 44
                    && IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 36
                    && IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 29
                ) //Данные представителя
                    layoutControlGroup15.Visibility = LayoutVisibility.Never;

                layoutControlItem117.Visibility = LayoutVisibility.Never; //Форма заявления
                layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"

                layoutControlGroup17.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                layoutControlGroup20.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                layoutControlGroup24.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                layoutControlGroup25.Visibility = LayoutVisibility.Never; // Группа с вкладками документов

                layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги

                layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза

                // Of the regions in this branch, only 18 keeps the operator block.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 18)
                    layoutControlGroup28.Visibility = LayoutVisibility.Never; // Толстый блок с элементами Оператора

                // Only 48 (which reaches here only when NotFromPortal is true) keeps the receipt
                // group.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 48)
                    layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция

                // The two regions that keep an extra block above (18 the operator block, 48 the
                // receipt) get the taller layout height.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 18 || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 48)
                    layoutControl4.Height = 175;
                else
                    layoutControl4.Height = 150;

                // For 44 and 36 the vehicle and owner document groups and both driver-certificate
                // copies are hidden.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 44 || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 36)
                {
                    layoutControlGroup8.Visibility = LayoutVisibility.Never; // Документы ТС
                    layoutControlGroup29.Visibility = LayoutVisibility.Never; // Документы владельца
                    liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение представителя вл., обязательно, если заполнять представителя
                    liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение председателя, обязательно, если указано ФЛ с ВУ
                }
                // Only 44 hides the kinship confirmation, on top of the 44/36 settings above.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 44)
                    layoutControlItem175.Visibility = LayoutVisibility.Never; //Подтверждение родства

                // Region 29 first hid the entrusted-vehicles tab at the top of this branch and
                // turns it back on here. This line must stay after that hide, or the tab ends up
                // hidden.
                if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 29)
                {
                    // Region 29 hides the same document items as 44/36 and also the owner person
                    // and company groups and the personal-data copies.
                    layoutControlGroup8.Visibility = LayoutVisibility.Never;
                    layoutControlGroup29.Visibility = LayoutVisibility.Never;
                    liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never;
                    liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never;
                    xtraTabPage4.PageVisible = true;

                    layoutControlItem175.Visibility = LayoutVisibility.Never;
                    layoutControlGroup12.Visibility = LayoutVisibility.Never;
                    layoutControlGroup13.Visibility = LayoutVisibility.Never;
                    layoutControlItem76.Visibility = LayoutVisibility.Never;
                    layoutControlItem77.Visibility = LayoutVisibility.Never;
                    liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never;
                    liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never;
                }

                // Region 36 forces the principal's name, document and issue-date fields to Always.
                // The fields stay shown even if other settings hide them.
                if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 36)
                {
                    layoutControlItem188.Visibility = LayoutVisibility.Always;//ФИО доверытеля
                    layoutControlItem194.Visibility = LayoutVisibility.Always;//Документ доверителя
                    layoutControlItem210.Visibility = LayoutVisibility.Always;//Дата выдачи доверенности

                }

            }
            else if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 73
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 62 
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 28 
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 25
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 56
                || (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 48 && ((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.NotFromPortal == false)
                || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 39)
            {
                xtraTabPage4.PageVisible = false;// Вкладка "Порученные транспортные средства"
                // The branch-track tab is hidden here except for 48 and 39.
                if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 48 && IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 39)
                    xtraTabPage5.PageVisible = false;// Вкладка "Трек план проведения мероприятий в филиале"
                layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                layoutControlItem117.Visibility = LayoutVisibility.Never; //Форма заявления
                layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"

                layoutControlGroup17.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                layoutControlGroup20.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                layoutControlGroup24.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                // Region 39 keeps document group 25 and hides group 31 instead. All other regions
                // in this branch hide group 25.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 39)
                    layoutControlGroup25.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                else
                {
                    layoutControlGroup25.Visibility = LayoutVisibility.Always;
                    layoutControlGroup31.Visibility = LayoutVisibility.Never;
                }

                layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги

                layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза
                layoutControlGroup28.Visibility = LayoutVisibility.Never; // Толстый блок с элементами Оператора

                layoutControl4.Height = 150;

                // The spacer is shown here.
                emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                //Установка настроек видимости менеджера:
                layoutControlGroup8.Visibility = LayoutVisibility.Never; // Документы ТС
                layoutControlGroup29.Visibility = LayoutVisibility.Never; // Документы владельца
                liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если заполнять представителя
                liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если указано ФЛ с ВУ
                liPhotocopyIdentity.Visibility = LayoutVisibility.Never; // УПП или иное удостоверение, обязательно, если указано ФЛ с ВУ
                layoutGroupEmpowered.Visibility = LayoutVisibility.Never; //Документы доверителей
                layoutControlGroup14.Visibility = LayoutVisibility.Never; // Оплата
                layoutControlGroup1.Visibility = LayoutVisibility.Never; // Доп инфо

                // Поля для ТО на дату ОСАГО
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 25)
                {
                    layoutControlItem187.Visibility = LayoutVisibility.Always;
                    layoutControlItem188.Visibility = LayoutVisibility.Always;
                    layoutControlItem189.Visibility = LayoutVisibility.Always;
                }
                layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция
                // Region 39 additionally hides items 16 and 175.
                if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 39)
                {
                    layoutControlItem16.Visibility = LayoutVisibility.Never;
                    layoutControlItem175.Visibility = LayoutVisibility.Never;
                }
            }
            else//Настройки для всех остальных регионов
            {

                // Region 35 hides the owner data and payment sections and leaves the tabs as they
                // are. It is the only region that shows the extra print button for the statement.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 35)
                {
                    layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                    layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                    layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                    layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                    layoutControlGroup15.Visibility = LayoutVisibility.Never; // Группа с представителем
                    layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                    layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                    layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"


                    layoutControlGroup4.Visibility = LayoutVisibility.Never; // Данные владельца
                    layoutControlGroup12.Visibility = LayoutVisibility.Never; // данные ФЛ владельца
                    layoutControlGroup13.Visibility = LayoutVisibility.Never; // данные ЮЛ владельца
                    layoutControlItem11.Visibility = LayoutVisibility.Never; // Дата рождения
                    layoutControlItem12.Visibility = LayoutVisibility.Never; // Документы владельца
                    layoutControlGroup14.Visibility = LayoutVisibility.Never; // Оплата
                    layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза
                    layoutControlGroup28.Visibility = LayoutVisibility.Never;
                    layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция

                    layoutControl4.Height = 150;
                    // This is a bar item, so its visibility uses BarItemVisibility, not
                    // LayoutVisibility.
                    btnPrintCarCheckupStatementVO.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    // Region 76 hides the document copy items. Which statement fields are shown
                    // then depends on the portal flag and the stored order number.
                    if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 76)
                    {
                        xtraTabPage4.PageVisible = false;// Вкладка "Порученные транспортные средства"
                        xtraTabPage5.PageVisible = false;// Вкладка "Трек план проведения мероприятий в филиале"
                        layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                        layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                        layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                        layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                        layoutControlGroup15.Visibility = LayoutVisibility.Never; // Группа с представителем
                        layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция
                        layoutControlGroup17.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup20.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup24.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup25.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                        layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                        layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги
                        layoutControlGroup28.Visibility = LayoutVisibility.Never; // Толстый блок с элементами Оператора
                        layoutControlGroup8.Visibility = LayoutVisibility.Never; // Документы ТС
                        liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если заполнять представителя
                        liPhotocopyIdentity.Visibility = LayoutVisibility.Never; // УПП или иное удостоверение, обязательно, если указано ФЛ с ВУ
                        layoutControlItem74.Visibility = LayoutVisibility.Never; //Информация о ТС.ТА
                        layoutControlItem76.Visibility = LayoutVisibility.Never; //Отчет об оценке
                        layoutControlGroup29.Visibility = LayoutVisibility.Never; //Группа документов на ТС
                        liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если указано ФЛ с ВУ
                        layoutControlItem75.Visibility = LayoutVisibility.Never; // Договора лизинга или договор купли-продажи
                        layoutControlItem77.Visibility = LayoutVisibility.Never; // Доверенность на лицо, уполномоченное на представление ТС
                        // Portal statements (NotFromPortal false) start with the form and status
                        // fields hidden. For existing records the check below can show them again.
                        if (((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.NotFromPortal == false)
                        {
                            layoutControlItem117.Visibility = LayoutVisibility.Never; //Форма заявления
                            layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                        }
                        // Only existing records get this check, because an added record has
                        // nothing stored to read. It opens its own read unit of work and loads the
                        // stored statement by the model's Id. The form and status fields are shown
                        // only when the stored OrderNumber is 3 or more; a null or smaller value
                        // hides them. For example, OrderNumber 2 hides both and 3 shows both. For
                        // existing records this replaces whatever the NotFromPortal check above
                        // decided.
                        if (_executeType != ExecuteType.Add)
                        {
                            using (var unitOfWork = new IS.GTNExpert.DAL.Common.UnitOfWork(false))
                            {
                                var statement = new EPGUCarCheckupStatementViewDAO(unitOfWork).GetById(((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.Id);
                                // The value read from storage decides, not the in-memory model, so
                                // unsaved edits to the order number do not change visibility.
                                if (statement.OrderNumber.HasValue && statement.OrderNumber >= 3)
                                {
                                    layoutControlItem117.Visibility = LayoutVisibility.Always; //Форма заявления
                                    layoutControlItem118.Visibility = LayoutVisibility.Always; //Статус заявки
                                }
                                else
                                {
                                    layoutControlItem117.Visibility = LayoutVisibility.Never; //Форма заявления
                                    layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                                }
                            }
                        }
                        // Non-portal statements keep the decision group and action buttons and use
                        // height 207. Portal statements hide both and use 160.
                        if (((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.NotFromPortal == true)
                            layoutControl4.Height = 207;
                        else
                        {
                            layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                            layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"
                            layoutControl4.Height = 160;
                        }
                    }
                    else if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 58 )
                    {
                        // Region 58 hides the document photos and all document, payment, expertise
                        // and operator groups. It keeps the tabs and the representative fields.
                        layoutControlItem76.Visibility = LayoutVisibility.Never; // Нотариальная доверенность обязательно, если не указан собственник
                        liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never; // Фото паспорта - представитель
                        liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // Фото лицензии - представитель
                        layoutControlItem77.Visibility = LayoutVisibility.Never; // Договор оказания услуг
                        liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never; // Фото паспорта - владелец
                        liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // Фото лицензии - собственник
                        layoutControlGroup8.Visibility = LayoutVisibility.Never; // Группа с ТС
                        layoutControlGroup29.Visibility = LayoutVisibility.Never; // Группа с документами
                        layoutControlItem117.Visibility = LayoutVisibility.Never;
                        layoutControlItem118.Visibility = LayoutVisibility.Never;
                        layoutControlGroup30.Visibility = LayoutVisibility.Never;
                        layoutControlItem119.Visibility = LayoutVisibility.Never;
                        layoutControlGroup16.Visibility = LayoutVisibility.Never;//квитанция за ИТМ
                        layoutControlGroup17.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup20.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup24.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup25.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                        layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                        layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги
                        layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза
                        layoutControlGroup28.Visibility = LayoutVisibility.Never; //Оператор
                        layoutControl4.Height = 150;


                    }
                    else if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 47)
                    {
                        // Region 47 hides the shared sections and then shows its own items 590,
                        // 591 and group 532.
                        xtraTabPage4.PageVisible = false;// Вкладка "Порученные транспортные средства"
                        xtraTabPage5.PageVisible = false;// Вкладка "Трек план проведения мероприятий в филиале"
                        layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                        layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                        layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                        layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                        layoutControlItem117.Visibility = LayoutVisibility.Never; //Форма заявления
                        layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                        layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                        layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"
                        layoutControlGroup17.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup20.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup24.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                        layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                        layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги
                        layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза
                        layoutControlGroup28.Visibility = LayoutVisibility.Never; // Толстый блок с элементами Оператора
                        layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция
                        layoutControl4.Height = 150;

                        layoutControlGroup8.Visibility = LayoutVisibility.Never; // Документы ТС
                        layoutControlGroup29.Visibility = LayoutVisibility.Never; // Документы владельца
                        liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение представителя вл., обязательно, если заполнять представителя
                        liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение председателя, обязательно, если указано ФЛ с ВУ
                        liPhotocopyIdentity.Visibility = LayoutVisibility.Never; // УПП или иное удостоверение, обязательно, если указано ФЛ с ВУ
                        layoutControlItem74.Visibility = LayoutVisibility.Never; //Информация о ТС.ТА
                        layoutControlItem75.Visibility = LayoutVisibility.Never; // Договора лизинга или договор купли-продажи
                        layoutControlItem76.Visibility = LayoutVisibility.Never; //Отчет об оценке
                        layoutControlItem77.Visibility = LayoutVisibility.Never; // Доверенность на лицо, уполномоченное на представление ТС
                        layoutControlGroup14.Visibility = LayoutVisibility.Never; // Оплата
                        liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица

                        layoutControlItem590.Visibility = LayoutVisibility.Always;
                        layoutControlItem591.Visibility = LayoutVisibility.Always;
                        layoutControlGroup532.Visibility = LayoutVisibility.Always;
                        // This height replaces the 150 set a few lines above; the later value
                        // applies.
                        layoutControl4.Height = 207;

                        // The attachment groups 33 and 34 are shown and the electronic vehicle
                        // passport group is hidden.
                        layoutControlItem195.Visibility = LayoutVisibility.Always;
                        layoutControlGroup33.Visibility = LayoutVisibility.Always;
                        layoutControlGroup34.Visibility = LayoutVisibility.Always;
                        layoutControlGroup31.Visibility = LayoutVisibility.Never;

                        layoutControlItem206.Visibility = LayoutVisibility.Always;
                        layoutControlItem207.Visibility = LayoutVisibility.Always;
                        layoutControlItem208.Visibility = LayoutVisibility.Always;

                    }
                    else if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 46)
                    {
                        // Region 46 hides the shared sections and uses height 160.
                        xtraTabPage4.PageVisible = false;// Вкладка "Порученные транспортные средства"
                        xtraTabPage5.PageVisible = false;// Вкладка "Трек план проведения мероприятий в филиале"
                        layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                        layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                        layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                        layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                        layoutControlItem117.Visibility = LayoutVisibility.Never; //Форма заявления
                        layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                        layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                        layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"
                        layoutControlGroup17.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup20.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup24.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                        layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                        layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги
                        layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза
                        layoutControlGroup8.Visibility = LayoutVisibility.Never; // Документы ТС
                        layoutControlGroup29.Visibility = LayoutVisibility.Never; // Документы владельца
                        liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение представителя вл., обязательно, если заполнять представителя
                        liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение председателя, обязательно, если указано ФЛ с ВУ
                        layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция
                        layoutControl4.Height = 160;

                        //Шаблонный режим
                        liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyIdentity.Visibility = LayoutVisibility.Never; // УПП или иное удостоверение, обязательно, если указано ФЛ с ВУ
                        layoutControlItem74.Visibility = LayoutVisibility.Never; //Информация о ТС.ТА
                        layoutControlItem76.Visibility = LayoutVisibility.Never; // Нотариальная доверенность обязательно, если указано юр. лицо-собственник, или юр. лицо-представитель
                        layoutControlItem75.Visibility = LayoutVisibility.Never; // Договора лизинга или договор купли-продажи
                        layoutControlItem77.Visibility = LayoutVisibility.Never; // Доверенность на лицо, уполномоченное на представление ТС
                        layoutControlGroup31.Visibility = LayoutVisibility.Never; // Группа ЭПТС
                        layoutControlGroup28.Visibility = LayoutVisibility.Never; // Толстый блок с элементами Оператора

                        // Both fields for inspection on the insurance date are shown.
                        layoutControlItem193.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; // ТО на дату ОСАГО
                        layoutControlItem188.Visibility = LayoutVisibility.Always; // ТО на дату ОСАГО
                        //Видимость формы 2П зависит от признака:
                        if (((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.PhysicalActivityType == 2)
                            layoutControlGroup32.Visibility = LayoutVisibility.Always;
                    }

                    else if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 69)
                    {
                        // Region 69 hides the shared sections but keeps document groups 17, 20 and
                        // 25.
                        xtraTabPage4.PageVisible = false; // Вкладка "Порученные транспортные средства"
                        xtraTabPage5.PageVisible = false; // Вкладка "Трек план проведения мероприятий в филиале"
                        layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                        layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                        layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                        layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                        layoutControlItem117.Visibility = LayoutVisibility.Never; //Форма заявления
                        layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                        layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                        layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"
                        layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup24.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                        layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                        layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги
                        layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза
                        layoutControlGroup28.Visibility = LayoutVisibility.Never; // Толстый блок с элементами Оператора
                        layoutControl4.Height = 150;

                        emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        // Шаблонный режим
                        layoutControlGroup8.Visibility = LayoutVisibility.Never; // Документы ТС
                        layoutControlGroup29.Visibility = LayoutVisibility.Never; // Документы владельца
                        liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если заполнять представителя
                        liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если указано ФЛ с ВУ
                        liPhotocopyIdentity.Visibility = LayoutVisibility.Never; // УПП или иное удостоверение, обязательно, если указано ФЛ с ВУ
                        layoutControlGroup14.Visibility = LayoutVisibility.Never; // Оплата
                        layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция
                        layoutControlGroup31.Visibility = LayoutVisibility.Never; // Группа ЭПТС
                        layoutControlItem74.Visibility = LayoutVisibility.Never; // Информация о МТО и отчет об оценке
                        layoutControlItem75.Visibility = LayoutVisibility.Never; // Договора лизинга или договор купли-продажи


                        // These items show the table of inspections for the previous and new
                        // insurance, plus its fields.
                        layoutControlItem187.Visibility = LayoutVisibility.Always; // Таблица с ТО на прошлое ОСАГО и ТО на новое ОСАГО
                        layoutControlItem188.Visibility = LayoutVisibility.Always;
                        layoutControlItem189.Visibility = LayoutVisibility.Always;
                        layoutControlItem194.Visibility = LayoutVisibility.Always; // Поля ТО на дату ОСАГО
                        layoutControlItem209.Visibility = LayoutVisibility.Always;
                        layoutControlItem210.Visibility = LayoutVisibility.Always;
                    }
                    else if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 59)
                    {
                        // Region 59 hides the shared sections but keeps document group 24 and the
                        // statement form field.
                        xtraTabPage4.PageVisible = false; // Вкладка "Порученные транспортные средства"
                        xtraTabPage5.PageVisible = false; // Вкладка "Трек план проведения мероприятий в филиале"
                        layoutControlItem93.Visibility = LayoutVisibility.Never; //ФИО представителя
                        layoutControlItem94.Visibility = LayoutVisibility.Never; //Телефон представителя
                        layoutControlItem100.Visibility = LayoutVisibility.Never; //Статус представителя
                        layoutControlItem101.Visibility = LayoutVisibility.Never; //Документ основание представителя
                        layoutControlItem118.Visibility = LayoutVisibility.Never; //Статус заявки
                        layoutControlGroup30.Visibility = LayoutVisibility.Never; //Группа вкладки "Решение по заявке"
                        layoutControlItem119.Visibility = LayoutVisibility.Never; //Кнопок "Действия с заявлением"
                        layoutControlGroup17.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup20.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup23.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlGroup25.Visibility = LayoutVisibility.Never; // Группа с вкладками документов
                        layoutControlItem165.Visibility = LayoutVisibility.Never;  // МАШ ЕТТН
                        layoutControlItem170.Visibility = LayoutVisibility.Never;  // Оплата ЕТТН
                        layoutControlGroup26.Visibility = LayoutVisibility.Never; // Оплата и деньги
                        layoutControlGroup27.Visibility = LayoutVisibility.Never; // Экспертиза
                        layoutControlGroup28.Visibility = LayoutVisibility.Never; // Толстый блок с элементами Оператора
                        layoutControl4.Height = 150;
                        emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlGroup8.Visibility = LayoutVisibility.Never; // Документы ТС
                        layoutControlGroup29.Visibility = LayoutVisibility.Never; // Документы владельца
                        liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never; // Копия ПД или копия дов. лица
                        liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если заполнять представителя
                        liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never; // ВУ или иное удостоверение, обязательно, если указано ФЛ с ВУ
                        layoutControlGroup14.Visibility = LayoutVisibility.Never; // Оплата
                        layoutGroupEmpowered.Visibility = LayoutVisibility.Never; // Документы доверителей
                        layoutControlGroup16.Visibility = LayoutVisibility.Never; // Квитанция
                        layoutControlItem175.Visibility = LayoutVisibility.Never; // В случае отправки заявления в ИТМ от имени представителя собственников парка ТС, в том числе указанных в лизинговых договорах, доверенность муниципалитета\структурного подразделения должна быть выдана органом, уполномоченным на совершение указанных действий от имени муниципалитета\структурного подразделения.

                        layoutControlItem50.Visibility = LayoutVisibility.Never; // Вид документа 2 доверенностей
                        // The attachment items are shown and their captions are replaced with the
                        // text below. The caption is set in code, so changing it in the designer
                        // has no effect for this region.
                        layoutControlItem208.Visibility = LayoutVisibility.Always; // приложения
                        layoutControlItem10.Visibility = LayoutVisibility.Never;
                        layoutControlItem136.Visibility = LayoutVisibility.Never;
                        layoutControlItem77.Visibility = LayoutVisibility.Never; // Доверенность на лицо, уполномоченное на представление ТС
                        layoutControlItem188.Visibility = LayoutVisibility.Always; // Поля ТО на дату ОСАГО
                        layoutControlItem189.Visibility = LayoutVisibility.Always;
                        layoutControlItem187.Visibility = LayoutVisibility.Always;
                        layoutControlItem206.Visibility = LayoutVisibility.Always; // прочие приложенные документы
                        layoutControlItem208.Visibility = LayoutVisibility.Always; // прочие приложенные документы
                        layoutControlItem206.Text = "Прочие приложенные документы"; // прочие приложенные документы
                        layoutControlItem208.Text = "Прочие приложенные документы"; // прочие приложенные документы
                        // Region 59 shows item 211.
                        layoutControlItem211.Visibility = LayoutVisibility.Always; // Верстка
                    }
                }
            }
            // This runs after the region branches, so for 54, 45 and 26 (all handled in the first
            // branch) these assignments override it. Group 25 becomes visible again here, although
            // the first branch hid it.
            if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 54 || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 45)
            {
                xtraTabPage5.PageVisible = false;//Вкладка "Трек план проведения мероприятий в филиале"
                layoutControlGroup25.Visibility = LayoutVisibility.Always; // Группа с вкладками документов
                layoutControlGroup31.Visibility = LayoutVisibility.Never;
                layoutControlGroup8.Visibility = LayoutVisibility.Never;
                liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never;
                liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never;
                layoutGroupEmpowered.Visibility = LayoutVisibility.Never;
                layoutControlGroup1.Visibility = LayoutVisibility.Never;
                liPhotocopyIdentity.Visibility = LayoutVisibility.Never;
                layoutControlGroup29.Visibility = LayoutVisibility.Never;
                liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never;
                liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never;
            }
            else if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 26)
            {
                // Region 26 keeps document group 25 and items 127 and 129. It hides items 130 and
                // 131 and the vehicle and owner document items.
                xtraTabPage5.PageVisible = false;
                layoutControlGroup25.Visibility = LayoutVisibility.Always;
                layoutControlItem127.Visibility = LayoutVisibility.Always;
                layoutControlItem129.Visibility = LayoutVisibility.Always;

                layoutControlItem130.Visibility = LayoutVisibility.Never;
                layoutControlItem131.Visibility = LayoutVisibility.Never;
                liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never;
                layoutControlGroup8.Visibility = LayoutVisibility.Never;
                liPhotocopyPersonalData1.Visibility = LayoutVisibility.Never;
                liPhotocopyPersonalData2.Visibility = LayoutVisibility.Never;
                layoutControlGroup29.Visibility = LayoutVisibility.Never;
                liPhotocopyDriversCertificate1.Visibility = LayoutVisibility.Never;
                liPhotocopyDriversCertificate2.Visibility = LayoutVisibility.Never;
                layoutGroupEmpowered.Visibility = LayoutVisibility.Never;
                layoutControlGroup1.Visibility = LayoutVisibility.Never;
            }
            // Applies to every region after the height has been chosen. A portal statement with a
            // booked slot adds 30 to the height, so 150 becomes 180, 175 becomes 205 and 207
            // becomes 237. It also locks the date/time editor. The null checks mean a missing view
            // model or model falls to the else branch and hides the notification item.
            if (_viewModel != null && ((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model != null
                && ((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.NotFromPortal == false && ((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.SlotDatetime != null)
            {
                // The extra 30 makes room for the notification item, which stays visible only on
                // this path.
                layoutControl4.Height = layoutControl4.Height + 30;
                currentDateWithTimeEdit2.ReadOnly = true;
            }
            else
                layoutControlItem177.Visibility = LayoutVisibility.Never; //Нотификация о добавлении мобильного устройства
            // The one-car print buttons appear only when the car list exists and holds exactly one
            // entry. A null list, an empty list or two or more cars hide them.
            if (((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel)?.Model?.EPGUCheckupCar != null && ((IS.GTNExpert.UI.EPGU.ViewModels.EPGUCarCheckupStatementEditViewModel)_viewModel).Model.EPGUCheckupCar.Count == 1)
            {
                // The chained assignment gives both one-car print buttons the same visibility.
                barButtonPrintDeclarationInspectionCheckupPersonOneCar.Visibility = barButtonPrintDeclarationInspectionCheckupPersonOneCarEmpty.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                barButtonPrintDeclarationInspectionCheckupPersonOneCar.Visibility = barButtonPrintDeclarationInspectionCheckupPersonOneCarEmpty.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

        }
        #endregion

    }
}
