using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using CYTETIA.Core;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Datalogic.Properties;
using QuariRo.Dataobjects;
using QuariRo.Extentions;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using Infralution.Localization.Wpf;
using log4net;
using QuariRo.Dataobjects.ProtocolDataSets;
using ProtocolDataSets = QuariRo.Dataobjects.ProtocolDataSets;
using Infralution.Localization;

using QuariRo.Dataobjects.Sonstiges;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        public static bool InsertIdentnoForSTKR = true;
        public static string TrennzeichenIdentText = " - ";

        private static readonly ILog log = LogManager.GetLogger(typeof(ProtLogicEngine));

        /// <summary>
        /// Two ReportDevice instances count as equal when both Text and ReportTypeID match. The
        /// hash is built from the same two fields, so equal devices always hash alike. Text must
        /// not be null, because it is dereferenced in both methods.
        /// </summary>
        private class ReportDeviceEqualityComparer : IEqualityComparer<ReportDevice>
        {
            public bool Equals(ReportDevice rd0, ReportDevice rd1)
            {
                return rd0.Text.Equals(rd1.Text) && rd0.ReportTypeID.Equals(rd1.ReportTypeID);
            }

            public int GetHashCode(ReportDevice rd)
            {
                return rd.Text.GetHashCode() * 5 + (int)rd.ReportTypeID * 7;
            }
        }

        public ProtocolTestingOrganisation GetProtocolTestingOrganisation(DeviceID? deviceId = null)
        {
            ProtocolTestingOrganisation pto = null;
            DataTable dt = GetTable("ProtocolTestingOrganisation", true);
            // The query is deferred and runs at Single() below. Each column is cast to string, so
            // a DBNull cell throws InvalidCastException at that point.
            var ptoEsb = from t in dt.AsEnumerable()
                         select new ProtocolTestingOrganisation((string)t["company"], (string)t["address"], (string)t["location"], (string)t["company_logo_filename"], (string)t["signature_filename"], (string)t["inspector"]);
            try
            {
                // Single throws InvalidOperationException when the table has zero rows or more
                // than one row. That case is handled by the catch below.
                pto = ptoEsb.Single();

                if (deviceId != null)
                {
                    // For TRITEST420 and TRITEST500 the filled-in default address is cleared. The
                    // comparison ignores case, so a stored "quariro" also matches. The blank
                    // values are then written back to the table.
                    if (deviceId.Value == DeviceID.TRITEST420 || deviceId.Value == DeviceID.TRITEST500)
                    {
                        if (pto != null && String.Compare(pto.Company, "QuariRo", true) == 0 && String.Compare(pto.Address, "Example Street 1", true) == 0 && String.Compare(pto.Location, "00000 Exampletown", true) == 0)
                        {
                            pto.Company = "";
                            pto.Address = "";
                            pto.Location = "";
                            SetProtocolTestingOrganisation(pto.Company, pto.Address, pto.Location, pto.CompanyLogoFilename, pto.SignatureFilename, pto.Inspector);
                        }
                    }
                }
                // For any other non-null device an all-empty organisation is replaced by the
                // filled-in defaults and saved. With a null deviceId the stored row is returned
                // unchanged.
                if (deviceId != null && (deviceId.Value != DeviceID.TRITEST420 && deviceId.Value != DeviceID.TRITEST500))
                {
                    if (pto != null && String.Compare(pto.Company, "", true) == 0 && String.Compare(pto.Address, "", true) == 0 && String.Compare(pto.Location, "", true) == 0)
                    {
                        pto.Company = "QuariRo";
                        pto.Address = "Example Street 1";
                        pto.Location = "00000 Exampletown";
                        SetProtocolTestingOrganisation(pto.Company, pto.Address, pto.Location, pto.CompanyLogoFilename, pto.SignatureFilename, pto.Inspector);
                    }
                }
            }
            catch (System.InvalidOperationException ioe)
            {
                if (deviceId != null && (deviceId.Value == DeviceID.TRITEST420 || deviceId.Value == DeviceID.TRITEST500))
                {
                    pto = new ProtocolTestingOrganisation("", "", "", "Properties.Resources.PROTOCOL_IMAGE_DALSAREL", "", "");
                }
                else
                {
                    pto = new ProtocolTestingOrganisation("QuariRo", "Example Street 1", "00000 Exampletown", "Properties.Resources.PROTOCOL_IMAGE_GM", "", "");
                }
                // The error is logged and rethrown, so callers see the InvalidOperationException.
                log.Error(ioe);
                throw;
            }
            return pto;
        }

        /// <summary>
        /// Builds a fresh default without reading or writing the table. TRITEST420 and TRITEST500
        /// get blank text and the DALSAREL logo; every other device, including null, gets the
        /// filled-in address and the GM logo. The logo value carries the "Properties.Resources."
        /// prefix that GetCompanyLogo strips before the resource lookup.
        /// </summary>
        public ProtocolTestingOrganisation GetDefaultProtocolTestingOrganisation(DeviceID? deviceId = null)
        {
            ProtocolTestingOrganisation pto = null;

            if (deviceId != null && (deviceId.Value == DeviceID.TRITEST420 || deviceId.Value == DeviceID.TRITEST500))
            {
                pto = new ProtocolTestingOrganisation("", "", "", "Properties.Resources.PROTOCOL_IMAGE_DALSAREL", "", "");
            }
            else
            {
                pto = new ProtocolTestingOrganisation("QuariRo", "Example Street 1", "00000 Exampletown", "Properties.Resources.PROTOCOL_IMAGE_GM", "", "");
            }
            return pto;
        }

        /// <summary>
        /// Overwrites every column of row 0. An empty table makes Rows[0] throw, and that exception
        /// is logged and rethrown. Null logo and signature names are stored as empty strings, while
        /// the other arguments are stored as passed. AcceptChanges then marks the row as unchanged.
        /// </summary>
        public void SetProtocolTestingOrganisation(string company, string address, string location, string company_logo_filename, string signature_filename, string inspector)
        {
            try
            {
                DataTable dt = GetTable("ProtocolTestingOrganisation", false);
                DataRow row = dt.Rows[0];
                row["company"] = company;
                row["address"] = address;
                row["location"] = location;
                row["company_logo_filename"] = company_logo_filename == null ? string.Empty : company_logo_filename;
                row["signature_filename"] = signature_filename == null ? string.Empty : signature_filename;
                row["inspector"] = inspector;

                dt.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Unlike SetProtocolTestingOrganisation, a null file name is stored as is.
        /// </summary>
        public void SetProtocolTestingOrganisationOnlyCompanyLogo(string company_logo_filename)
        {
            try
            {
                DataTable dt = GetTable("ProtocolTestingOrganisation", false);
                DataRow row = dt.Rows[0];
                row["company_logo_filename"] = company_logo_filename;

                dt.AcceptChanges();
                // Accepting on the whole DataSet also accepts pending edits in every other table
                // of that set.
                dt.DataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Returns an empty array when no signature is set. It returns null when the reference is
        /// neither a resource nor an existing file, or when loading fails, because errors are
        /// logged rather than thrown.
        /// </summary>
        protected byte[] GetInspectorSignature(ProtocolTestingOrganisation pto)
        {
            byte[] sig = null;
            try
            {
                if (pto == null || String.IsNullOrWhiteSpace(pto.SignatureFilename))
                {
                    sig = new byte[0];
                }
                else if (pto.SignatureFilename.StartsWith("Properties.Resources."))
                {
                    // The prefix is removed to get the resource key; for example
                    // "Properties.Resources.SIG" becomes "SIG". The bitmap is then re-encoded as
                    // BMP bytes.
                    System.Drawing.Bitmap returnBitmap = (System.Drawing.Bitmap)global::QuariRo.Datalogic.Properties.Resources.ResourceManager.GetObject(pto.SignatureFilename.Replace("Properties.Resources.", ""));
                    MemoryStream ms = new MemoryStream();
                    returnBitmap.Save(ms, ImageFormat.Bmp);
                    // Save leaves the stream positioned at its end, so it must be rewound before
                    // Read, or no bytes would be copied.
                    ms.Position = 0;
                    sig = new byte[ms.Length];
                    ms.Read(sig, 0, sig.Length);
                    ms.Close();
                    ms.Dispose();
                }
                else if (pto.SignatureFilename.StartsWith("file://") && File.Exists(new Uri(pto.SignatureFilename).LocalPath))
                {
                    using (FileStream fs = new FileStream(new Uri(pto.SignatureFilename).LocalPath, FileMode.Open, FileAccess.Read))
                    {
                        sig = new byte[fs.Length];
                        fs.Read(sig, 0, sig.Length);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            return sig;
        }

        /// <summary>
        /// Follows the same resolution rules as GetInspectorSignature, except that a missing
        /// reference falls back to the PROTOCOL_IMAGE_GM resource instead of an empty array. Null
        /// is still returned for unresolvable references or failures.
        /// </summary>
        protected byte[] GetCompanyLogo(ProtocolTestingOrganisation pto)
        {
            byte[] sig = null;
            try
            {
                if (pto == null || String.IsNullOrWhiteSpace(pto.CompanyLogoFilename))
                {
                    Bitmap returnBitmap = Properties.Resources.PROTOCOL_IMAGE_GM;
                    MemoryStream ms = new MemoryStream();
                    returnBitmap.Save(ms, ImageFormat.Bmp);
                    ms.Position = 0;
                    sig = new byte[ms.Length];
                    ms.Read(sig, 0, sig.Length);
                    ms.Close();
                    ms.Dispose();
                }
                else if (pto.CompanyLogoFilename.StartsWith("Properties.Resources."))
                {
                    System.Drawing.Bitmap returnBitmap = (System.Drawing.Bitmap)global::QuariRo.Datalogic.Properties.Resources.ResourceManager.GetObject(pto.CompanyLogoFilename.Replace("Properties.Resources.", ""));
                    MemoryStream ms = new MemoryStream();
                    returnBitmap.Save(ms, ImageFormat.Bmp);
                    ms.Position = 0;
                    sig = new byte[ms.Length];
                    ms.Read(sig, 0, sig.Length);
                    ms.Close();
                    ms.Dispose();
                }
                else if (pto.CompanyLogoFilename.StartsWith("file://") && File.Exists(new Uri(pto.CompanyLogoFilename).LocalPath))
                {
                    using (FileStream fs = new FileStream(new Uri(pto.CompanyLogoFilename).LocalPath, FileMode.Open, FileAccess.Read))
                    {
                        sig = new byte[fs.Length];
                        fs.Read(sig, 0, sig.Length);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            return sig;
        }
        /// <summary>
        /// The base implementation always throws, and its message names the runtime type. Derived
        /// engines must override it to supply a data set.
        /// </summary>
        public virtual ProtocolDataSets.ProfitestUniversal GetUniversalProtokollDataSet(int databaseID = 0, int type = 0, IProgress<IProgressInfo> progress = null)
        {
            throw new Exception(Resources.HERE_NOT_IMPLEMENTED + " " + System.String.Format(Resources.TYPE_0_IS_WRONG_TYPE, this.GetType().ToString()));
        }
    }
}
