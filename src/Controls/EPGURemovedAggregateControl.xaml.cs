/*
 * Control whose code-behind only builds its XAML-declared content and adds no handlers of its own.
 */
namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// Interaction logic for EPGURemovedAggregateControl.xaml
    /// </summary>
    public partial class EPGURemovedAggregateControl
    {
        #region Methods

        public EPGURemovedAggregateControl()
        {
            InitializeComponent();
        }

        #endregion
    }
}
