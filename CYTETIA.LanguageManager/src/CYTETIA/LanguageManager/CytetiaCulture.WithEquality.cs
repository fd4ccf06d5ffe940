using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace CYTETIA.LanguageManager
{
    /// <summary>
    /// Pairs a culture with its flag icon. Identity is the culture alone, so two instances with
    /// different icons count as equal.
    /// </summary>
    public class CytetiaCulture
    {
	    // <summary>
	    /// Returns the culture of the language
	    /// </summary>
	    public CultureInfo Culture { get; set; }

	    /// <summary>
	    /// Returns the language icon
	    /// </summary>
	    public Image Image { get; set; }

	    public Byte[] ImageArray { get; set; }

	    /// <summary>
	    /// Constructor
	    /// </summary>
	    /// <param name="cultureInfo">The language culture</param>
	    /// <param name="image">The language icon</param>
	    public CytetiaCulture(CultureInfo cultureInfo, Image image)
	    {
		    if (cultureInfo == null)
		    {
			    throw new ArgumentNullException("cultureInfo");
		    }
		    if (image == null)
		    {
			    throw new ArgumentNullException("image");
		    }

		    Culture = cultureInfo;
		    Image = image;
            // The icon is encoded to PNG bytes once, here; replacing Image later does not update
            // ImageArray.
            MemoryStream ms = new MemoryStream();
            Image.Save(ms, ImageFormat.Png);
            ImageArray = ms.ToArray();
	    }

	    /// <summary>
	    /// For having a unique hashcode only the culture matters
	    /// </summary>
	    /// <returns></returns>
	    public override int GetHashCode()
	    {
		    return Culture.GetHashCode();
	    }

	    /// <summary>
	    /// For having a unique hashcode only the culture matters
	    /// </summary>
	    /// <param name="obj"></param>
	    /// <returns></returns>
	    public override bool Equals(Object obj)
	    {
		    // Compares cultures only, which keeps it consistent with GetHashCode.
		    return (obj is CytetiaCulture) && ((CytetiaCulture)obj).Culture.Equals(Culture);
	    }
    }
}
