using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// The registered machines of the owners found for a pledge application, shown in the machine
    /// pick form (CarSelectionWinForm) to check those to add to it; machines it already holds are
    /// left out. Pressing OK hands the checked ones back through GetCarViewMethod.
    /// </summary>
    public class FoundMortgagePersonCarWinForm : CarSelectionWinForm
    {
        public FoundMortgagePersonCarWinForm(List<PersonView> persons, String pguId, EPGUMortgageStatement statement, IEnumerable<EPGUMortgagedCar> mortgagedCars)
            : this(FoundCheckupPersonCarWinForm.OwnersCars(persons).Where(car => !mortgagedCars.Any(x => x.Grz == car.IssuedGrz)).ToList())
        {
        }

        private FoundMortgagePersonCarWinForm(List<CarView> cars)
            : base(null, cars, true, null)
        {
            Text = "Машины владельца";
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK)
                    return;
                SelectedCars = cars.Where(x => x.IsChecked).ToList();
                if (GetCarViewMethod != null)
                    GetCarViewMethod();
            };
        }

        public Action GetCarViewMethod { get; set; }

        public List<CarView> SelectedCars { get; private set; }
    }
}
