/*
 * Looks up an exact, case-sensitive key with a linear scan and returns the first match's Value; a
 * missing key gives an empty string instead of null or an exception.
 */
using System.Collections.Generic;
using System.Linq;

namespace CYTETIA.Core.MoFiles
{
    public class MoTranslationList : List<MoTranslation>
    {
        public string this[string key]
        {
            get
            {
                var item = this.Where(translation => translation.Key == key).FirstOrDefault();
                if (item != null)
                {
                    return item.Value;
                }

                return string.Empty;
            }
        }

    }
}
