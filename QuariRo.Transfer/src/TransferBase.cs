/*
 * Holds the settings and status shared by the transfer classes: file name, data set, encoding,
 * separator, header and blank-line flags, a stop flag, a completion delegate, and the
 * Error/ErrorMessage pair that derived classes fill on failure.
 */
using log4net;
using System;
using System.Data;
using System.Text;

namespace QuariRo.Transfer
{
  public class TransferBase
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(TransferBase));

    #region Variables

    public Contracts.DelegateThreadFinished DelegateThreadFinished { get; set; }
    public bool ThreadStop { get; set; }
    public bool Error { get; set; }
    public string ErrorMessage { get; set; }
    public string Filename { get; set; }
    public DataSet DataDS { get; set; }
    public Encoding EncodingFormat { get; set; }
    public string Trennzeichen { get; set; }
    public bool IgnoreLeerzeilen { get; set; }
    public bool FirstLineIsHeader { get; set; }
    public bool IsExample { get; set; }

    #endregion

    #region Construct / Initialize

    public TransferBase()
    {
      InitializeVariables();
    }

    /// <summary>
    /// Defaults are a semicolon separator, the system default encoding, a first line treated as the
    /// header and blank lines ignored; IsExample keeps its default of false.
    /// </summary>
    private void InitializeVariables()
    {
      DataDS = null;
      Filename = "";
      Trennzeichen = ";";
      Error = false;
      ThreadStop = false;
      DataDS = null;
      ErrorMessage = "";
      DelegateThreadFinished = null;
      EncodingFormat = Encoding.Default;
      FirstLineIsHeader = true;
      IgnoreLeerzeilen = true;
    }

    #endregion

    #region public static Encoding GetEncodingByEncodingName(string encodingName)

    /// <summary>
    /// Compares each encoding's localized display name for exact equality. If nothing matches,
    /// including when the input is null, it falls back to Encoding.Default.
    /// </summary>
    public static Encoding GetEncodingByEncodingName(string encodingName)
    {
      Encoding ret = Encoding.Default;

      Encoding encoding;
      foreach (EncodingInfo enc in Encoding.GetEncodings())
      {
        encoding = enc.GetEncoding();
        if (encoding.EncodingName.Equals(encodingName))
        {
          ret = encoding;
          break;
        }
      }
      return ret;
    }

    #endregion

    #region public void SetTransferBase(TransferBase transferBase)

    /// <summary>
    /// Copies file, data, status, delegate and encoding. Trennzeichen, IgnoreLeerzeilen,
    /// FirstLineIsHeader and IsExample keep this instance's own values. The DataSet and delegate
    /// references are shared, not duplicated.
    /// </summary>
    public void SetTransferBase(TransferBase transferBase)
    {
      DataDS = transferBase.DataDS;
      Filename = transferBase.Filename;
      Error = transferBase.Error;
      ThreadStop = transferBase.ThreadStop;
      DataDS = transferBase.DataDS;
      ErrorMessage = transferBase.ErrorMessage;
      DelegateThreadFinished = transferBase.DelegateThreadFinished;
      EncodingFormat = transferBase.EncodingFormat;
    }

    #endregion
  }
}
