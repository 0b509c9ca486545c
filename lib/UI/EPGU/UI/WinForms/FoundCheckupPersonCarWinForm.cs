using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// The registered machines of the owners found for a checkup application, shown in the machine
    /// pick form (CarSelectionWinForm) to check those to add to it; machines it already holds are
    /// left out. Pressing OK hands the checked ones back through GetCarViewMethod.
    /// </summary>
    public class FoundCheckupPersonCarWinForm : CarSelectionWinForm
    {
        public FoundCheckupPersonCarWinForm(List<PersonView> persons, String pguId, EPGUCarCheckupStatement statement, IEnumerable<EPGUCheckupCar> checkupCars)
            : this(OwnersCars(persons).Where(car => !checkupCars.Any(x => x.Grz == car.IssuedGrz)).ToList())
        {
        }

        private FoundCheckupPersonCarWinForm(List<CarView> cars)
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

        public delegate void GetCarView();

        public GetCarView GetCarViewMethod { get; set; }

        public List<CarView> SelectedCars { get; private set; }

        /// <summary>
        /// The registered machines of the owners.
        /// </summary>
        internal static List<CarView> OwnersCars(List<PersonView> persons)
        {
            using (UnitOfWork context = new UnitOfWork(false))
            {
                CarOperationDAO cars = new CarOperationDAO(context);
                return persons.SelectMany(person => cars.GetCarsByPersonId(person.Id)).ToList();
            }
        }
    }
}
