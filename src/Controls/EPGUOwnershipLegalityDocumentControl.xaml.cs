/*
 * Ties textEdit1 to a calendar popup. The button shows CalDisplay at the field's date, or at today
 * when the field has no value. A selected day is written into the field and CalendarPopup closes.
 * Focus loss strips text from an empty value and drops dates before 1900.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// Interaction logic for EPGUOwnershipLegalityDocumentControl.xaml
    /// </summary>
    public partial class EPGUOwnershipLegalityDocumentControl
    {
        #region Methods

        public EPGUOwnershipLegalityDocumentControl()
        {
            InitializeComponent();
        }

        #endregion

        private void PopUpCalendarButton_Click(object sender, RoutedEventArgs e)
        {
            if (textEdit1.Value != null)
            {
                // The date comes from parsing Text with the current culture, so the shown string
                // must be a readable date.
                CalDisplay.DisplayDate = Convert.ToDateTime(textEdit1.Text);
            }
            else
            {
                // With no value, the calendar opens on the current day.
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
                textEdit1.Text = string.Empty;
            }
            if (textEdit1.Value is DateTime?)
            {
                // Example: a value in year 1899 is cleared along with its text, while a value in
                // 1900 remains.
                if (((DateTime?)textEdit1.Value).Value.Year < 1900)
                {
                    textEdit1.Value = null;
                    textEdit1.Text = string.Empty;
                }
            }

        }

       
    }
}
