/*
 * Plain class whose only constructor takes an integer error number and has an empty body.
 */
namespace CYTETIA.Core.Device.Exceptions
{
    public class FileException
    {
        public FileException(int errorNumber)
        {
        }
    }
}
