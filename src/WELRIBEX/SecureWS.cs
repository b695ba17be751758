using System.Web.Services;

namespace RenbeDor.WELRIBEX
{
    public class SecureWS : CMDCATWebService
    {
        /// <summary>
        /// Every instance sends these fixed credentials in the SOAP auth header, and per the
        /// comment POW users must match those in the history SQL.
        /// </summary>
        public SecureWS()
        {
            // Per POFT/Hermes, gli user POW devono essere cablati nell'SQL di scrittura dello storico,
            // addattare il codice qui sotto se si usa un'altro tipo di autenticazione (non POW)

            AuthSoapHeaderValue = new AuthSoapHeader
            {
                Username = "POWWSUser",
                Password = "<PASSWORD>"
            };
        }
    }   
}
