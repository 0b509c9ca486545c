using System;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of a birthplace: Value is the text of its parts (country, region,
    /// district, city, village) separated by commas.
    /// </summary>
    public class BirthplaceControl : ButtonEdit
    {
        public String Value
        {
            get { return EditValue as String; }
            set { EditValue = value; }
        }
    }
}
