/*
 * Drives a date field with a popup calendar. The button points CalDisplay at the date already in
 * textEdit1, or at today when it holds none. Choosing a day stores it in the field and closes
 * CalendarPopup. Losing focus empties the text when there is no value and discards dates earlier
 * than 1900.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.Controls
{
    /// <summary>
    /// Interaction logic for EPGUMortgageStopDocumentControl.xaml
    /// </summary>
    public partial class EPGUMortgageStopDocumentControl
    {
        #region Methods

        public EPGUMortgageStopDocumentControl()
        {
            // Creates textEdit1, CalDisplay and CalendarPopup as declared in XAML, which every
            // handler below relies on.
            InitializeComponent();
        }

        #endregion

        private void PopUpCalendarButton_Click(object sender, RoutedEventArgs e)
        {
            if (textEdit1.Value != null)
            {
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
                textEdit1.Text = string.Empty;
            }
            // A boxed DateTime? is boxed as a plain DateTime, so this test matches any date value.
            if (textEdit1.Value is DateTime?)
            {
                if (((DateTime?) textEdit1.Value).Value.Year < 1900)
                {
                    // Years below 1900, such as year 1, are treated as no date: both Value and
                    // Text are cleared.
                    textEdit1.Value = null;
                    textEdit1.Text = string.Empty;
                }
            }

        }

       
    }
}
