/*
 * Keeps the number of the next MFC documents register in region option 262. Reading yields the
 * stored number, or 1 when the option is missing or not an integer. Increasing writes that value
 * plus one and creates the option on first use.
 */
using System;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// Numbering of the MFC documents registers: the next number is kept in a region option.
    /// </summary>
    public class EPGURegisterMFCDocumentsBLL
    {
        /// <summary>
        /// Region option: номер следующего реестра документов МФЦ.
        /// </summary>
        public const Int64 RegisterNumberOption = 262;

        private readonly RegionOptionDAO _regionOptionDAO;

        public EPGURegisterMFCDocumentsBLL(RegionOptionDAO regionOptionDAO)
        {
            _regionOptionDAO = regionOptionDAO;
        }

        public Int32 GetNumberForRegisterMFCDocuments()
        {
            RegionOption option = _regionOptionDAO.Get(RegisterNumberOption);
            Int32 number;
            return option != null && Int32.TryParse(option.ValueData, out number) ? number : 1;
        }

        public void IncreaseNumberForRegisterMFCDocuments()
        {
            RegionOption option = _regionOptionDAO.Get(RegisterNumberOption);
            // The next number comes from the same fallback as reading: with no option, 1 becomes a
            // new option holding 2, and a stored 7 becomes 8.
            Int32 next = GetNumberForRegisterMFCDocuments() + 1;
            if (option == null)
            {
                option = new RegionOption { Code = RegisterNumberOption, Name = "Номер следующего реестра документов МФЦ" };
                _regionOptionDAO.Create(option);
            }
            option.ValueData = next.ToString();
            _regionOptionDAO.SaveChanges(option);
        }
    }
}
