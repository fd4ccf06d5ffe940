/*
 * Root configuration object holding a list of Registration entries; the constructor sets the list
 * to an empty list rather than null.
 */
using System.Collections.Generic;

namespace CYTETIA.Core.Configuration
{
    public class CytetiaConfiguration
    {
        public CytetiaConfiguration()
        {
            Registrations = new List<Registration>();
        }
        public List<Registration> Registrations { get; set; }
    }
}
