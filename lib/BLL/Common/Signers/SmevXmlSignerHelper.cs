using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace IS.GTNExpert.BLL.Common.Signers
{
    /// <summary>
    /// The certificates the exchange's documents are signed with, from the certificate store.
    /// </summary>
    public static class SmevXmlSignerHelper
    {
        /// <summary>
        /// The certificate of that thumbprint from the personal store of the user (of the
        /// computer when localMachine); an error when it is not there.
        /// </summary>
        public static X509Certificate2 GetCertificate(String thumbprint, Boolean localMachine)
        {
            String print = new String((thumbprint ?? String.Empty).Where(Uri.IsHexDigit).ToArray());
            X509Store store = new X509Store(StoreName.My, localMachine ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, print, false);
                if (found.Count == 0)
                    throw new ApplicationException("Не найден сертификат с отпечатком " + thumbprint);
                return found[0];
            }
            finally
            {
                store.Close();
            }
        }
    }
}
