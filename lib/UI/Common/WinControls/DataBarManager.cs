/*
 * Turns a view model's toolbar description into DevExpress items on this manager's first bar.
 * Setting BarsCollection clears that bar's links and builds a button for each command of each
 * BarModel, or, for a group command, a drop-down holding a button per sub-command. Each button
 * runs its command when clicked and updates its Enabled from IsEnabled whenever the command raises
 * CanExecuteChanged. BuildBars is then called once for all the new links. ViewModel sets
 * BarsCollection from the model's Bars and sets it again each time the model raises
 * ToolbarCreated.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraBars;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// A bar manager whose first bar shows the commands of a view model's toolbar (BarsCollection).
    /// </summary>
    public class DataBarManager : BarManager
    {
        private ObservableCollection<BarModel> _barsCollection;

        public DataBarManager()
        {
        }

        public DataBarManager(IContainer container)
            : base(container)
        {
        }

        public ObservableCollection<BarModel> BarsCollection
        {
            get { return _barsCollection; }
            set
            {
                _barsCollection = value;
                // The value is stored even when it is null or the manager has no bar yet, but then
                // nothing is built; only a later set fills the bar.
                if (_barsCollection == null || Bars.Count == 0)
                    return;
                Bar bar = Bars[0];
                bar.LinksPersistInfo.Clear();
                foreach (BarModel model in _barsCollection)
                {
                    foreach (MyCommand command in model.Commands)
                    {
                        // Each lambda below captures this local rather than the loop variable, so
                        // a click always runs the command of its own button.
                        MyCommand current = command;
                        // A group is linked to the bar only through its BarSubItem; its
                        // sub-commands are linked inside that drop-down, not on the bar.
                        MyGroupCommand group = current as MyGroupCommand;
                        if (group != null)
                        {
                            // A group is a drop-down of its commands; one without a caption shows "...".
                            BarSubItem menu = new BarSubItem { Caption = String.IsNullOrEmpty(group.Caption) ? "..." : group.Caption, Glyph = group.SmallGlyph, Enabled = group.IsEnabled, Manager = this };
                            foreach (MyCommand sub in group.Commands)
                            {
                                MyCommand entry = sub;
                                BarButtonItem subItem = new BarButtonItem { Caption = entry.Caption, Glyph = entry.SmallGlyph, Enabled = entry.IsEnabled, Manager = this };
                                subItem.ItemClick += (s, e) => entry.Execute(null);
                                // Enabled is re-read from IsEnabled whenever the command raises
                                // CanExecuteChanged, so the button follows the command's state.
                                entry.CanExecuteChanged += (s, e) => subItem.Enabled = entry.IsEnabled;
                                Items.Add(subItem);
                                menu.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
                            }
                            group.CanExecuteChanged += (s, e) => menu.Enabled = group.IsEnabled;
                            Items.Add(menu);
                            bar.LinksPersistInfo.Add(new LinkPersistInfo(menu));
                            // Skips the plain-button path below, so a group never shows on the bar
                            // as a button too.
                            continue;
                        }
                        BarButtonItem item = new BarButtonItem { Caption = current.Caption, Glyph = current.SmallGlyph, Enabled = current.IsEnabled, Manager = this };
                        item.ItemClick += (s, e) => current.Execute(null);
                        current.CanExecuteChanged += (s, e) => item.Enabled = current.IsEnabled;
                        Items.Add(item);
                        bar.LinksPersistInfo.Add(new LinkPersistInfo(item));
                    }
                }
                // Builds the bar's links from the LinksPersistInfo entries collected above, after
                // all commands are processed.
                BuildBars();
            }
        }

        /// <summary>
        /// Puts a view model's toolbar on the manager's first bar.
        /// </summary>
        public static void FillToolBar(DataBarManager manager, ObservableCollection<BarModel> bars)
        {
            // Behaves exactly like setting BarsCollection, including doing nothing on a manager
            // that has no bar.
            manager.BarsCollection = bars;
        }

        /// <summary>
        /// The list view model whose toolbar the bar shows; the bar follows when the toolbar is made
        /// again.
        /// </summary>
        public IAbstractDataViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null)
                    return;
                BarsCollection = _viewModel.Bars;
                // Each time ToolbarCreated fires, Bars is read again and the first bar is rebuilt
                // from it.
                _viewModel.ToolbarCreated += (s, e) => BarsCollection = _viewModel.Bars;
            }
        }

        private IAbstractDataViewModel _viewModel;
    }
}
