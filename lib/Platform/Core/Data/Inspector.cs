/*
 * A user of the program within an inspectorate. Its plain auto-properties raise no change
 * notifications, unlike the ones it inherits.
 */
using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Инспектор: пользователь программы.
    /// </summary>
    public class Inspector : InspectorateDomainObject
    {
        public String Login { get; set; }
        public String Surname { get; set; }
        public String Firstname { get; set; }
        public String Patronymic { get; set; }
        public String Post { get; set; }
        public Boolean IsUniversal { get; set; }

        public String FullName
        {
            get { return String.Join(" ", new[] { Surname, Firstname, Patronymic }).Trim(); }
        }

        public String InitialsName
        {
            get
            {
                // Example: Surname "S", Firstname "A" and Patronymic "B" give "S A.B.". Empty
                // parts drop out, and Trim removes the space left when both are empty.
                return String.Format("{0} {1}{2}", Surname,
                    String.IsNullOrEmpty(Firstname) ? "" : Firstname.Substring(0, 1) + ".",
                    String.IsNullOrEmpty(Patronymic) ? "" : Patronymic.Substring(0, 1) + ".").Trim();
            }
        }
    }
}
