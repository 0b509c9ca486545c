/*
 * Pairs textEdit1 with a calendar popup. The button aims CalDisplay at the entered date, or at
 * today when the field is empty. A picked day is written back and the popup closed. Leaving the
 * field clears empty text and any date before 1900.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// Interaction logic for EPGUAggregateDocumentControl.xaml
    /// </summary>
    public partial class EPGUAggregateDocumentControl
    {
        #region Methods

        public EPGUAggregateDocumentControl()
        {
            InitializeComponent();
        }

        #endregion

        private void PopUpCalendarButton_Click(object sender, RoutedEventArgs e)
        {
            if (textEdit1.Value != null)
            {
                // Parses the shown Text rather than Value, using the current culture's date
                // format.
                CalDisplay.DisplayDate = Convert.ToDateTime(textEdit1.Text);
            }
            else
            {
                CalDisplay.DisplayDate = DateTime.Today;
            }
        }

        private void CalDisplay_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reads SelectedDate through .Value, so a day must be selected when this event is
            // raised; closing the popup ends the pick.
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
                // Example: a value in year 1 fails this test, so both Value and Text are reset; a
                // date in 1900 itself is kept.
                if (((DateTime?)textEdit1.Value).Value.Year < 1900)
                {
                    textEdit1.Value = null;
                    textEdit1.Text = string.Empty;
                }
            }
        }
    }
}
