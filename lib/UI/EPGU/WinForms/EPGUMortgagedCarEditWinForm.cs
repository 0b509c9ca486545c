/*
 * Edits one machine being pledged. The view model is created and bound, then twelve plain text
 * fields are added for the plate, mark, name, year, factory, colour, engine and VIN numbers and
 * the ПСМ and СР documents. The view interface also asks for the mark and factory choice lists
 * from the reference module, and for mask calls, which leave the fields as they are here.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Машина, передаваемая в залог: its marks, numbers and documents, edited from the pledge
    /// application's list of machines. The numbers are plain fields, without masks.
    /// </summary>
    public class EPGUMortgagedCarEditWinForm : DictionaryEditWinForm<EPGUMortgagedCar>, IEPGUMortgageCarEditView
    {
        public EPGUMortgagedCarEditWinForm()
        {
            Text = "Машина в залоге";
            Height = 560;
        }

        protected override IAbstractEditViewModel<EPGUMortgagedCar> CreateEditViewModel(ExecuteType executeType, EPGUMortgagedCar item, object[] properties)
        {
            var viewModel = new EPGUMortgagedCarEditViewModel(executeType, item, this, properties);
            Bind(viewModel);
            AddTextField("Гос. рег. знак", "Grz");
            AddTextField("Марка", "Mark");
            AddTextField("Наименование", "CarName");
            AddTextField("Год выпуска", "IssueYear");
            AddTextField("Завод-изготовитель", "OriginFactory");
            AddTextField("Цвет", "Color");
            AddTextField("Заводской номер (VIN)", "VIN");
            AddTextField("Номер двигателя", "EngineNumber");
            AddTextField("Серия ПСМ", "PsmSerie");
            AddTextField("Номер ПСМ", "PsmNumber");
            AddTextField("Серия СР", "SvrSerie");
            AddTextField("Номер СР", "SvrNumber");
            return viewModel;
        }

        public IExecutableDataForm<Mark> SelectMarkDataForm
        {
            // Returns a new list of marks on every read.
            get { return new IS.GTNExpert.UI.NSI.WinForms.MarkDataWinForm(); }
        }

        public IExecutableDataForm<OriginFactory> SelectOriginFactoryDataForm
        {
            // Likewise returns a new list of origin factories on each read.
            get { return new IS.GTNExpert.UI.NSI.WinForms.OriginFactoryDataWinForm(); }
        }

        /// <summary>
        /// The view model may call these methods; each returns at once, so the text of every field
        /// stays as typed.
        /// </summary>
        public void SetMaskToGrz()
        {
        }

        public void DeleteMaskFromGrz()
        {
        }

        public void DeleteMaskFromPsm()
        {
        }

        public void DeleteMaskFromPsmNumber()
        {
        }

        public void DeleteMaskFromSvr()
        {
        }

        public void DeleteMaskFromSvrNumber()
        {
        }

        public void DeleteMaskFromCheckup()
        {
        }

        public void DeleteMaskFromCheckupNumber()
        {
        }
    }
}
