/*
 * Handles a date field with a calendar popup. The button opens CalDisplay on the field's current
 * date, or on today when the field has no value. A chosen day is copied into textEdit1 and the
 * popup shuts. When focus leaves, empty text is cleared and dates earlier than 1900 are removed.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// Interaction logic for EPGUOwnershipDocumentControl.xaml
    /// </summary>
    public partial class EPGUOwnershipDocumentControl
    {
        #region Methods

        public EPGUOwnershipDocumentControl()
        {
            InitializeComponent();
        }

        #endregion

        private void PopUpCalendarButton_Click(object sender, RoutedEventArgs e)
        {
            if (textEdit1.Value != null)
            {
                // Uses the text shown in the field, parsed with the current culture, rather than
                // the stored Value.
                CalDisplay.DisplayDate = Convert.ToDateTime(textEdit1.Text);
            }
            else
            {
                CalDisplay.DisplayDate = DateTime.Today;
            }
        }

        private void CalDisplay_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            textEdit1.Value = CalDisplay.SelectedDate.Value;
            CalendarPopup.IsOpen = false;
        }

        private void textEdit1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (textEdit1.Value == null)
            {
                // Keeps Text empty whenever Value is null.
                textEdit1.Text = string.Empty;
            }
            if (textEdit1.Value is DateTime?)
            {
                // Example: a date in year 1 gives Year 1 < 1900, so the field is reset to empty.
                if (((DateTime?)textEdit1.Value).Value.Year<1900)
                {
                    textEdit1.Value = null;
                    textEdit1.Text = string.Empty;
                }
            }

        }
       
    }
}
