// Stand-in for DevExpress.XtraEditors.CalcEdit: a numeric editor (EditValue is a decimal); typed numbers are taken when focus leaves.
using System;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : PopupBaseEdit
    {
        public new RepositoryItemCalcEdit Properties
        {
            get { return (RepositoryItemCalcEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCalcEdit();
        }

        protected override bool CommitsWhileTyping
        {
            get { return false; }
        }

        protected override object ParseEditText(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? (object)value : EditValue;
        }
    }
}
