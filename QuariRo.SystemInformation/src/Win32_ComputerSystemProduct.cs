/*
 * Holds eight values as strings, filled from a System.Management object and printable as a
 * name/value listing. Both constructors run Initialize, which uses reflection to set every public
 * property to an empty string. The ManagementObject constructor then runs Convert, which asks
 * Management.GetValue for the value named after each property. ToString walks the same reflected
 * property list and writes one line per property through the shared StringFormater.
 */
using System;
using System.Reflection;
using System.Text;
using QuariRo.Utilities;
using QuariRo.Contracts;

namespace QuariRo.SystemInformation
{
    /// <summary>
    /// Every public property is also the key Convert passes to Management.GetValue, so its name
    /// must match the source value it is filled from. Each property must also stay a writable
    /// string, or the reflective SetValue calls fail.
    /// </summary>
    public class Win32_ComputerSystemProduct
    {
        #region class members
        private string myCaption;
        private string myDescription;
        private string myIdentifyingNumber;
        private string myName;
        private string mySKUNumber;
        private string myUUID;
        private string myVendor;
        private string myVersion;
        #endregion

        #region class properties

        /// <summary>
        /// Caption
        /// </summary>
        public string Caption
        {
            get { return this.myCaption; }
            // Stores any string, null included, with no check; a null here makes ToString throw a
            // NullReferenceException when it reaches this property.
            set { this.myCaption = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return this.myDescription; }
            set { this.myDescription = value; }
        }

        /// <summary>
        /// IdentifyingNumber
        /// </summary>
        public string IdentifyingNumber
        {
            get { return this.myIdentifyingNumber; }
            set { this.myIdentifyingNumber = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return this.myName; }
            set { this.myName = value; }
        }

        /// <summary>
        /// SKUNumber
        /// </summary>
        public string SKUNumber
        {
            get { return this.mySKUNumber; }
            set { this.mySKUNumber = value; }
        }

        /// <summary>
        /// UUID
        /// </summary>
        public string UUID
        {
            get { return this.myUUID; }
            set { this.myUUID = value; }
        }

        /// <summary>
        /// Vendor
        /// </summary>
        public string Vendor
        {
            get { return this.myVendor; }
            set { this.myVendor = value; }
        }

        /// <summary>
        /// Version
        /// </summary>
        public string Version
        {
            get { return this.myVersion; }
            set { this.myVersion = value; }
        }
        #endregion

        #region constructors

        ///<summary>
        ///constructor this[]
        ///</summary>
        public Win32_ComputerSystemProduct()
        {
            // After this call every property reads as an empty string, never null.
            this.Initialize();
        }

        ///<summary>
        ///constructor this[param]
        ///</summary>
        /// <param name="managemetObject">managemetObject</param>
        public Win32_ComputerSystemProduct(System.Management.ManagementObject managemetObject)
        {
            this.Initialize();
            // Replaces each empty string from Initialize with the text fetched for the matching
            // property name.
            this.Convert(managemetObject);
        }
        #endregion

        #region private methods

        ///<summary>
        ///private method Initialize()
        ///</summary>
        private void Initialize()
        {
            // lese alle Eigenschaften des Typs aus
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_ComputerSystemProduct).GetProperties();

            // lege für alle Eigenschaften Default Werte fest
            foreach (System.Reflection.PropertyInfo pi in propertyInfo)
                pi.SetValue(this, string.Empty, null);
        }

        ///<summary>
        ///private method Convert()
        ///</summary>
        private void Convert(System.Management.ManagementObject managemetObject)
        {
            // lese alle Eigenschaften des Typs aus
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Win32_ComputerSystemProduct).GetProperties();
            string value;

            // lese für alle Eigenschaften die Werte aus dem Management Objekt
            foreach (System.Reflection.PropertyInfo pi in propertyInfo)
            {
                // The lookup key is the property's own name, so the UUID property receives the
                // value GetValue finds under "UUID", stored as returned.
                value = QuariRo.SystemInformation.Management.GetValue(managemetObject, pi.Name);
                // lege Wert zu Eigenschaft fest
                pi.SetValue(this, value, null);
            }
        }

        #endregion

        #region public methods

        ///<summary>
        ///public method ToString
        ///</summary>
        public override string ToString()
        {
            string return_Value = string.Empty;
            PropertyInfo[] pi = typeof(Win32_ComputerSystemProduct).GetProperties();

            // StringFormater's settings are static and shared with every other caller, so they are
            // assigned right before the loop; TextAlign then uses them for each name.
            QuariRo.Utilities.StringFormater.Alignment = QuariRo.Contracts.Enums.Alignment.None;
            QuariRo.Utilities.StringFormater.AnzahlGesamtZeichen = 40;
            QuariRo.Utilities.StringFormater.Füllzeichen = " ";

            foreach (PropertyInfo p in pi)
            {
                // Appends one line per property: TextAlign's rendering of the name, then ": ", the
                // value and a newline. With eight properties the result holds eight lines and ends
                // with a newline.
                return_Value += QuariRo.Utilities.StringFormater.TextAlign(p.Name) + ": " + p.GetValue(this, null).ToString() + System.Environment.NewLine;
            }

            return return_Value;
        }

        #endregion

    } // Win32_ComputerSystemProduct
} // QuariRo.SystemInformation
