using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// The registered machines of the owners found for a checkup application, to check those to
    /// add to it; machines it already holds are left out. Pressing Выбрать hands the checked ones
    /// back through GetCarViewMethod.
    /// </summary>
    public class FoundCheckupPersonCarWinForm : AbstractWinForm
    {
        private readonly CheckedListBox _cars = new CheckedListBox { Name = "Cars", Dock = DockStyle.Fill, DisplayMember = "IssuedGrz" };

        public FoundCheckupPersonCarWinForm(List<PersonView> persons, String pguId, EPGUCarCheckupStatement statement, IEnumerable<EPGUCheckupCar> checkupCars)
        {
            Text = "Машины владельца";
            Width = 500;
            Height = 400;
            using (UnitOfWork context = new UnitOfWork(false))
            {
                CarOperationDAO cars = new CarOperationDAO(context);
                foreach (PersonView person in persons)
                {
                    foreach (CarView car in cars.GetCarsByPersonId(person.Id))
                    {
                        if (!checkupCars.Any(x => x.Grz == car.IssuedGrz))
                            _cars.Items.Add(car);
                    }
                }
            }
            Button select = new Button { Name = "btnSelect", Text = "Выбрать", Dock = DockStyle.Bottom };
            select.Click += (s, e) =>
            {
                SelectedCars = _cars.CheckedItems.Cast<CarView>().ToList();
                if (GetCarViewMethod != null)
                    GetCarViewMethod();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(_cars);
            Controls.Add(select);
        }

        public delegate void GetCarView();

        public GetCarView GetCarViewMethod { get; set; }

        public List<CarView> SelectedCars { get; private set; }
    }
}
