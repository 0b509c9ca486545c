/*
 * Edit view model for a single service group. It keeps the item it was opened with in
 * ServiceGroup, and on reload it replaces Model with the record read from the context by that
 * item's Id.
 */
using System;
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.Commands;
using IS.GTNExpert.UI.Common.Delegates;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Interfaces;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Platform.Common.Delegates;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUServiceGroupEditViewModel:AbstractEditViewModel<EPGUServiceGroup, EPGUServiceGroupDAO, IEditView>
    {
        public EPGUServiceGroupEditViewModel(ExecuteType executeType, EPGUServiceGroup item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            _view = view;
            // ServiceGroup keeps the item exactly as passed in; ReloadAndFill sets Model, not this
            // property.
            ServiceGroup = item;
        }

        public EPGUServiceGroup ServiceGroup
        {
            get;
            private set;
        }

        protected override void ReloadAndFill(EPGUServiceGroup item)
        {
            // Single throws unless exactly one row has this Id, so a missing record makes the
            // reload fail instead of leaving Model null.
            Model = _context.DbSet<EPGUServiceGroup>().Where(x=>x.Id == item.Id).Single();
        }

    }
}
