/*
 * Stores and deletes single blanks of an application to issue blanks, each with its series, number
 * and notation. ChangeOrAdd and DeleteAndCommit both save immediately.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUIssueBlankToManufacturerPSMDAO : AbstractDAO<EPGUIssueBlankToManufacturerPSM>
    {
        public EPGUIssueBlankToManufacturerPSMDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Stores a blank row of the form: a new one is added to its application, a known one
        /// takes the row's values. Saves at once.
        /// </summary>
        public void ChangeOrAdd(EPGUIssueBlankToManufacturerPSM item)
        {
            // Id 0 marks a row that has never been stored, so no lookup is made for it.
            EPGUIssueBlankToManufacturerPSM stored = item.Id == 0 ? null : GetById(item.Id);
            if (stored == null)
            {
                // The key is copied from the navigation property, so a new blank set up only
                // through the navigation still points to its application.
                if (item.EPGUIssueBlankToManufacturer != null)
                    item.EPGUIssueBlankToManufacturerId = item.EPGUIssueBlankToManufacturer.Id;
                // The check on Set.Local stops an instance that is already tracked from being
                // added twice.
                if (!Set.Local.Contains(item))
                    Set.Add(item);
            }
            else if (!ReferenceEquals(stored, item))
            {
                // Only when the stored entity is a different instance are the three editable
                // fields copied; when it is the same instance, its tracked changes are saved as
                // they are.
                stored.Serie = item.Serie;
                stored.Number = item.Number;
                stored.Notation = item.Notation;
            }
            _context.SaveChanges();
        }

        public void DeleteAndCommit(Int64 id)
        {
            EPGUIssueBlankToManufacturerPSM stored = GetById(id);
            if (stored != null)
            {
                Set.Remove(stored);
                _context.SaveChanges();
            }
        }
    }
}
