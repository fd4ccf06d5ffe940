/*
 * Serial-port settings: the System.IO.Ports baud rate, data bits, parity, stop bits and handshake,
 * read and write timeouts, send and receive delays, and a text Encoding.
 */
namespace QuariRo.Contracts.TestDevice
{
    using System.IO.Ports;
    using System.Text;
    using System.Xml.Serialization;

    public interface IComPortSettings
    {
        int BaudRate { get; set; }
        
        int DataBits { get; set; }
        
        Parity Parity { get; set; }
        
        StopBits StopBits { get; set; }
        
        Handshake Handshake { get; set; }
        
        int WriteTimeOut { get; set; }
        
        int ReadTimeOut { get; set; }
        
        int SendDelay { get; set; }
        
        int ReceiveDelay { get; set; }
        
        [XmlIgnore]
        Encoding Encoding { get; set; }
    }
}
