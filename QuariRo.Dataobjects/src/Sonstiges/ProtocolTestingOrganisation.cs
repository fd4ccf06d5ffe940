/*
 * Holds the details of a testing organisation: company, address, location, logo and signature file
 * names, and inspector. Zip and LocationWithoutZip are derived from Location on each read by
 * splitting it at single spaces. Under a Dutch current culture the first two tokens count as the
 * zip when there are more than two; otherwise only the first token does. Both getters log the
 * current culture and UI culture at debug level.
 */
using System;
using System.Linq;
using log4net;
using log4net.Config;

namespace QuariRo.Dataobjects.Sonstiges
{
    public class ProtocolTestingOrganisation
    {
        /// <summary>
        /// A static logger shared by all instances and used only by the two derived location
        /// properties.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(ProtocolTestingOrganisation));

        public string Company
        {
            get;set;
        }

        public string Address
        {
            get;set;
        }

        public string Location
        {
            get;set;
        }

        public string Zip
        {
            get
            {
                // A null, blank or space-free Location is returned unchanged, so "Town" gives both
                // Zip and LocationWithoutZip "Town".
                if (String.IsNullOrWhiteSpace(Location) || !Location.Contains(" ")) return Location;
                var stringSplit = Location.Split(new Char[] { ' ' }).ToList();
                log.DebugFormat("CurrentCulture:{0}",System.Threading.Thread.CurrentThread.CurrentCulture);
                log.DebugFormat("CurrentUICulture:{0}",System.Threading.Thread.CurrentThread.CurrentUICulture);
                string zip;
                // The check uses CurrentCulture, not CurrentUICulture. For "10 20 Town" a Dutch
                // culture gives zip "10 20"; any other culture gives "10". Dutch with exactly two
                // tokens takes the next branch.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName == "nl" && stringSplit.Count > 2)
                {
                    zip = string.Join(" ", stringSplit.GetRange(0, 2));
                }
                else if (stringSplit.Count > 1)
                {
                    zip = stringSplit[0];
                }
                else
                {
                    zip = string.Empty;
                }
                return zip;
            }
        }

        public string LocationWithoutZip
        {
            get
            {
                // Uses the same checks as Zip, so for any Location the two results split the same
                // tokens.
                if (String.IsNullOrWhiteSpace(Location) || !Location.Contains(" ")) return Location;
                var stringSplit = Location.Split(new[]{' '}).ToList();
                log.DebugFormat("CurrentCulture:{0}", System.Threading.Thread.CurrentThread.CurrentCulture);
                log.DebugFormat("CurrentUICulture:{0}", System.Threading.Thread.CurrentThread.CurrentUICulture);
                string locationWithoutZip;
                if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName == "nl" && stringSplit.Count > 2)
                {
                    // Each split keeps empty tokens, so doubled spaces survive. With a non-Dutch
                    // culture, "1000  Town" splits into "1000", "" and "Town", giving " Town" with
                    // a leading space.
                    locationWithoutZip = string.Join(" ", stringSplit.GetRange(2, stringSplit.Count - 2));
                }
                else if (stringSplit.Count > 1)
                {
                    locationWithoutZip = string.Join(" ", stringSplit.GetRange(1, stringSplit.Count - 1));
                }
                else
                {
                    locationWithoutZip = string.Join(" ", stringSplit);
                }
                return locationWithoutZip;
            }
        }

        public string CompanyLogoFilename
        {
            get;set;
        }

        public string SignatureFilename
        {
            get;set;
        }

        public string Inspector
        {
            get;set;
        }

        /// <summary>
        /// Stores the six values as given; Zip and LocationWithoutZip are computed later from
        /// Location.
        /// </summary>
        public ProtocolTestingOrganisation(string company,string address,string location,
                                           string companyLogoFilename,string signatureFilename,string inspector)
        {
            Company = company;
            Address = address;
            Location = location;
            CompanyLogoFilename = companyLogoFilename;
            SignatureFilename = signatureFilename;
            Inspector = inspector;
        }
    }
}
