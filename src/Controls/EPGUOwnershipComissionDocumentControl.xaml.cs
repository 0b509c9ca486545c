/*
 * Links textEdit1 to a popup calendar. The button sets CalDisplay's shown month from the field's
 * date, or from today when the field is empty. Selecting a day fills the field and closes
 * CalendarPopup. On focus loss, leftover text is removed when the value is null, and dates before
 * 1900 are cleared.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// Interaction logic for EPGUOwnershipComissionDocumentControl.xaml
    /// </summary>
    public partial class EPGUOwnershipComissionDocumentControl
    {
        #region Methods

        public EPGUOwnershipComissionDocumentControl()
        {
            InitializeComponent();
        }

        #endregion

        private void PopUpCalendarButton_Click(object sender, RoutedEventArgs e)
        {
            if (textEdit1.Value != null)
            {
                // Converts Text, not Value, so the displayed string must parse as a date in the
                // current culture.
                CalDisplay.DisplayDate = Convert.ToDateTime(textEdit1.Text);
            }
            else
            {
                CalDisplay.DisplayDate = DateTime.Today;
            }
        }

        private void CalDisplay_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reads SelectedDate.Value, so this expects a day to be selected when the event is
            // raised.
            textEdit1.Value = CalDisplay.SelectedDate.Value;
            CalendarPopup.IsOpen = false;
        }

        private void textEdit1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (textEdit1.Value == null)
            {
                textEdit1.Text = string.Empty;
            }
            if (textEdit1.Value is DateTime?)
            {
                // Example: a date in year 1899 is below the limit and is wiped; 1900 and later
                // stay.
                if (((DateTime?)textEdit1.Value).Value.Year < 1900)
                {
                    textEdit1.Value = null;
                    textEdit1.Text = string.Empty;
                }
            }

        }

        
    }
}
