using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Common.WinForms
{
    /// <summary>
    /// An edit form: opens as a dialog on one record through the view model it creates, and hands
    /// the saved record to the caller.
    /// </summary>
    public abstract class AbstractEditWinForm<T> : AbstractWinForm, IExecutableForm<T>, IEditView
    {
        protected abstract IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, object[] properties);

        /// <summary>
        /// Gives the form a view model made elsewhere; Execute does not use it (it makes its own
        /// through CreateEditViewModel).
        /// </summary>
        public virtual void SetViewModel(DataViewModel viewModel)
        {
        }

        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecute = null, params object[] properties)
        {
            IAbstractEditViewModel<T> viewModel = CreateEditViewModel(executeType, item, properties);
            CloseMenus();
            ShowDialog();
            if (viewModel.IsSaved && afterExecute != null)
                afterExecute(viewModel.Model);
        }

        /// <summary>
        /// Closes the open menus of the open forms, such as the one whose item opens this form: Mono
        /// leaves it open while the form runs, holding the keyboard, and the form's first click
        /// (its Сохранить) and typed keys go to the menu.
        /// </summary>
        private static void CloseMenus()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                foreach (ToolStrip strip in Strips(form))
                    CloseMenus(strip.Items.Cast<ToolStripItem>().Concat(new ToolStripItem[] { strip.OverflowButton }));
        }

        private static void CloseMenus(IEnumerable<ToolStripItem> items)
        {
            foreach (ToolStripDropDownItem item in items.OfType<ToolStripDropDownItem>().Where(x => x.HasDropDownItems && x.DropDown.Visible))
            {
                CloseMenus(item.DropDownItems.Cast<ToolStripItem>());
                item.HideDropDown();
                typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(item.DropDown, false, null);
            }
        }

        private static IEnumerable<ToolStrip> Strips(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => (c is ToolStrip ? new[] { (ToolStrip)c } : new ToolStrip[0]).Concat(Strips(c)));
        }
    }
}
