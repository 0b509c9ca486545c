using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Владельцы: the pick list of the owners, physical and juridical persons.
    /// </summary>
    public class SelectedPersonDataWinForm : NSIDataWinForm<PersonView>
    {
        public SelectedPersonDataWinForm()
            : base("Владельцы", "Number", "Номер", "Name", "Владелец", "Inn", "ИНН", "Address", "Адрес")
        {
        }

        protected override List<PersonView> Load(UnitOfWork context)
        {
            return new PersonViewDAO(context).GetAll();
        }
    }
}
