/*
 * Lets the user pick one profile from a Profiles collection in a drop-down and edit six rows of
 * flags, one row per object type from root down to circuit, each row with checkboxes for customer,
 * building, distributor, RCD, circuit and measured value. Each row is stored in the profile as a
 * string: the Set methods read characters 1 to 6 into the checkboxes, and the Get…Data builders
 * write them back behind a leading "0". Ticking or clearing any checkbox inserts or removes a
 * labelled child node in that row's preview tree, so loading a profile also updates the trees for
 * every box whose value changes. On Load the combo box is filled and the selected profile loaded
 * before the selection handler is attached. After that, each selection change saves the old
 * profile, moves the index and loads the new one, and OK saves the current profile before closing.
 */
namespace QuariRo.Dialogs
{
    using QuariRo.Dataobjects;
    using QuariRo.Contracts.Enums;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Resources;
    using log4net;
    using QuariRo.Localization;

    public partial class ProfileForm : Form
    {
        #region Private Data Members

        /// <summary>
        /// Whether the six measured-value checkboxes are shown. SetMesswertAnsicht inverts this
        /// before applying it, so the value a caller sets through ShowMessung before Load is the
        /// opposite of what the form then shows. Once the form has loaded, the field holds the
        /// visibility that is actually applied.
        /// </summary>
        private bool myShowMessung;
        /// <summary>
        /// The collection being edited. Its SelectedIndex says which profile LoadSettings and
        /// SaveSettings work on, and it is also where the combo box starts. The form writes to it
        /// on every selection change and on OK, so the result is available through Profiles after
        /// the dialog closes.
        /// </summary>
        private Profiles myProfiles;

        #endregion Private Data Members

        #region Public Properties

        /// <summary>
        /// Example: leaving this false, the field's default, makes the six measured-value
        /// checkboxes visible after Load; setting it true before Load hides them.
        /// </summary>
        public bool ShowMessung { get => myShowMessung; set => myShowMessung = value; }
        /// <summary>
        /// Replacing the collection after Load does not refill the combo box, because FillComboBox
        /// runs only from ProfileForm_Load. Later SaveSettings and LoadSettings calls then index
        /// into the new collection by its own SelectedIndex.
        /// </summary>
        public Profiles Profiles { get => myProfiles; set => myProfiles = value; }
        #endregion Public Properties


        /// <summary>
        /// Creates the dialog for the collection returned by Profiles.GetDefault().
        /// </summary>
        public ProfileForm()
        {
            // Must come first: it creates the tree views and checkboxes used by the following
            // lines and wires every checkbox's CheckedChanged handler.
            InitializeComponent();
            myProfiles = Profiles.GetDefault();
            // Opens each preview tree fully so the nodes added from the designer resources are
            // visible before any checkbox changes them.
            treeView_Wurzelelemente.ExpandAll();
            treeView_Kunde.ExpandAll();
            treeView_Verteiler.ExpandAll();
            treeView_Gebäude.ExpandAll();
            treeView_Verteiler.ExpandAll();
            treeView_RCD.ExpandAll();
            treeView_Stromkreis.ExpandAll();

        }

        /// <summary>
        /// Creates the dialog for a given collection, stored as passed. It must not be null,
        /// because FillComboBox enumerates its ProfilesAL when the form loads.
        /// </summary>
        public ProfileForm(Profiles profiles)
        {
            InitializeComponent();
            myProfiles = profiles;
            treeView_Wurzelelemente.ExpandAll();
            treeView_Kunde.ExpandAll();
            treeView_Verteiler.ExpandAll();
            treeView_Gebäude.ExpandAll();
            treeView_Verteiler.ExpandAll();
            treeView_RCD.ExpandAll();
            treeView_Stromkreis.ExpandAll();
            
        }

        #region Form Handlers

        /// <summary>
        /// Load handler: fills the combo box, selects and loads a profile, and only then subscribes
        /// to SelectedIndexChanged.
        /// </summary>
        void ProfileForm_Load(object sender, EventArgs e)
        {
            FillComboBox();
            // Attaching this after FillComboBox matters. FillComboBox sets
            // comboBox_Profiles.SelectedIndex, and if the handler were already attached, that
            // change would run SaveSettings first. It would then overwrite the selected profile
            // with the designer's initial checkbox states before LoadSettings could read the
            // profile.
            comboBox_Profiles.SelectedIndexChanged += new System.EventHandler(this.comboBox_Profiles_SelectedIndexChanged);
        }

        /// <summary>
        /// Lists every profile's TXT in collection order, so a combo box index equals the index
        /// into ProfilesAL. It then selects myProfiles.SelectedIndex when that is in range, or
        /// falls back to 0, and finally applies the measured-value visibility. With an empty
        /// ProfilesAL nothing is selected or loaded, and the checkboxes keep their designer states.
        /// </summary>
        private void FillComboBox()
        {
            // Cleared first so that a repeated call does not append the names a second time.
            comboBox_Profiles.Items.Clear();  
            foreach (Profile profile in myProfiles.ProfilesAL)
            {
                comboBox_Profiles.Items.Add(profile.TXT);
            }
            // Range check. With 3 profiles, a SelectedIndex of 0 to 2 is used as stored, while -1
            // or 3 falls through to the else branch and is reset to 0.
            if ((myProfiles.SelectedIndex >= 0) && (myProfiles.ProfilesAL.Count > (myProfiles.SelectedIndex)))
            {
                if (comboBox_Profiles.Items.Count > 0)
                {
                    // This does not run comboBox_Profiles_SelectedIndexChanged yet, because the
                    // handler is attached only after this method returns.
                    comboBox_Profiles.SelectedIndex = myProfiles.SelectedIndex;
                    LoadSettings();
                }

            }
            else
            {
                if (comboBox_Profiles.Items.Count > 0)
                {
                    // The assignment runs right to left: myProfiles.SelectedIndex becomes 0 first,
                    // then the combo box takes that value. The stored index and the shown
                    // selection therefore agree before LoadSettings reads profile 0.
                    comboBox_Profiles.SelectedIndex = myProfiles.SelectedIndex = 0;
                    LoadSettings();
                }

            }
            // Runs even when no profile was loaded, so the measured-value checkboxes get their
            // visibility on every Load. This call is the first inversion of myShowMessung.
            SetMesswertAnsicht();
        }

        /// <summary>
        /// Inverts myShowMessung, then shows or hides the six measured-value checkboxes to match.
        /// It is called once from FillComboBox during Load and once per click on button_Hilfe, so
        /// the visibility flips each time: false before Load gives visible, the first click hides,
        /// the next shows again. Hiding does not change a checkbox's Checked state, so hidden flags
        /// are still saved by SaveSettings.
        /// </summary>
        private void SetMesswertAnsicht()
        {

            if (myShowMessung)
            {
                myShowMessung = false;
            }
            else
            {
                myShowMessung = true;
            }


            // A single flag drives all six rows; no row can show its measured-value box while
            // another hides it.
            checkBox_WEMW.Visible = myShowMessung;
            checkBox_KDMW.Visible = myShowMessung;
            checkBox_GBMW.Visible = myShowMessung;
            checkBox_VTMW.Visible = myShowMessung;
            checkBox_RCDMW.Visible = myShowMessung;
            checkBox_STKRMW.Visible = myShowMessung;
        }

        /// <summary>
        /// Writes the checkbox states back into the profile at myProfiles.SelectedIndex. Unlike
        /// LoadSettings it has no try block, so an index outside ProfilesAL, or a row string
        /// shorter than 7 characters, raises the exception to the caller. Substring(7) of a string
        /// of exactly 7 characters is empty, so such a row becomes just the new flags.
        /// </summary>
        private void SaveSettings()
        {
            // The index is read from myProfiles, not from the combo box. That is why
            // comboBox_Profiles_SelectedIndexChanged calls this before it updates the index.
            Profile profile = (Profile)myProfiles.ProfilesAL[myProfiles.SelectedIndex];
            // The form's seven flags replace the start of each row; the flags of the other types
            // stay as they were.
            profile.Root = GetData(ObjektTypes.Root) + profile.Root.Substring(7);
            // Example: a stored customer row "1000000xyz" with only the customer and
            // measured-value boxes ticked becomes "0100001" + "xyz" = "0100001xyz". The leading
            // character is reset to "0" whatever it held.
            profile.Kunde = GetData(ObjektTypes.Customer) + profile.Kunde.Substring(7);
            profile.Gebäude = GetData(ObjektTypes.Building) + profile.Gebäude.Substring(7);
            profile.Verteiler = GetData(ObjektTypes.Distributor) + profile.Verteiler.Substring(7);
            profile.RCD = GetData(ObjektTypes.RCD) + profile.RCD.Substring(7);
            profile.Stromkreis = GetData(ObjektTypes.Electrical_Circuit) + profile.Stromkreis.Substring(7);
        }

        /// <summary>
        /// Reads the profile at myProfiles.SelectedIndex into the six checkbox rows, in order from
        /// root to circuit. Any failure stops the remaining rows from loading and is shown as a
        /// message box. This includes a string that is too short or
        /// an index outside the list.
        /// </summary>
        private void LoadSettings()
        {
            // Each Set method raises CheckedChanged only for boxes whose value changes. Switching
            // profiles therefore adds or removes only the tree nodes for flags that differ between
            // the two profiles.
            try
            {
                // An index outside ProfilesAL throws here and is caught below, before any checkbox
                // changes.
                Profile profile = (Profile)myProfiles.ProfilesAL[myProfiles.SelectedIndex];
                // Root

                SetWurzelElement(profile.Root);
                // Kunde
                SetKunden(profile.Kunde);
                // Gebäude
                SetGebäude(profile.Gebäude);
                // Verteiler
                SetVerteiler(profile.Verteiler);
                // RCD
                SetRCD(profile.RCD);
                // Stromkreis
                SetSTKR(profile.Stromkreis);


            }
            catch (Exception ex)
            {

                // Concatenating with an empty string turns the exception into its ToString text,
                // so the box shows type, message and stack trace. Rows set before the failure keep
                // their new values. For example, a Gebäude row of length 5 sets its first four
                // flags, throws at Substring(5, 1), and leaves its last two flags and the
                // distributor, RCD and circuit rows untouched.
                MessageBox.Show(ex + "");
            }
        }

        /// <summary>
        /// Maps characters 1 to 6 of a row onto the root row's checkboxes in the order customer,
        /// building, distributor, RCD, circuit, measured value; character 0 is never read. Any
        /// character other than "0" ticks the box, so "2" or "x" count as set and come back as "1"
        /// after SaveSettings. Example: "0110010" ticks customer, building and circuit and clears
        /// the rest. The string needs at least 7 characters; a shorter or null one throws, and
        /// LoadSettings catches it.
        /// </summary>
        private void SetWurzelElement(String data)
        {

            // Kunde
            if (data.Substring(1, 1).Equals("0"))
            {
                // Setting Checked raises CheckedChanged only when the value differs, so an
                // unchanged flag leaves treeView_Wurzelelemente alone.
                checkBox_WEKD.Checked = false;
            }
            else
            {
                checkBox_WEKD.Checked = true;
            }
            // Gebäude
            if (data.Substring(2, 1).Equals("0"))
            {
                checkBox_WEGB.Checked = false;
            }
            else
            {
                checkBox_WEGB.Checked = true;
            }
            // Verteiler
            if (data.Substring(3, 1).Equals("0"))
            {
                checkBox_WEVT.Checked = false;
            }
            else
            {
                checkBox_WEVT.Checked = true;
            }
            // RCD
            if (data.Substring(4, 1).Equals("0"))
            {
                checkBox_WERCD.Checked = false;
            }
            else
            {
                checkBox_WERCD.Checked = true;
            }
            // Stromkreis
            if (data.Substring(5, 1).Equals("0"))
            {
                checkBox_WESTKR.Checked = false;
            }
            else
            {
                checkBox_WESTKR.Checked = true;
            }
            // Messwert
            if (data.Substring(6, 1).Equals("0"))
            {
                // The measured-value flag is applied even while SetMesswertAnsicht keeps this
                // checkbox hidden.
                checkBox_WEMW.Checked = false;
            }
            else
            {
                checkBox_WEMW.Checked = true;
            }
        }

        /// <summary>
        /// Same character layout as SetWurzelElement, applied to the customer row. Each changed box
        /// updates treeView_Kunde through its KD handler. Example: "0100000" ticks only
        /// checkBox_KDKD.
        /// </summary>
        private void SetKunden(String data)
        {
            // Kunde
            if (data.Substring(1, 1).Equals("0"))
            {
                checkBox_KDKD.Checked = false;
            }
            else
            {
                checkBox_KDKD.Checked = true;
            }
            // Gebäude
            if (data.Substring(2, 1).Equals("0"))
            {
                checkBox_KDGB.Checked = false;
            }
            else
            {
                checkBox_KDGB.Checked = true;
            }
            // Verteiler
            if (data.Substring(3, 1).Equals("0"))
            {
                checkBox_KDVT.Checked = false;
            }
            else
            {
                checkBox_KDVT.Checked = true;
            }
            // RCD
            if (data.Substring(4, 1).Equals("0"))
            {
                checkBox_KDRCD.Checked = false;
            }
            else
            {
                checkBox_KDRCD.Checked = true;
            }
            // Stromkreis
            if (data.Substring(5, 1).Equals("0"))
            {
                checkBox_KDSTKR.Checked = false;
            }
            else
            {
                checkBox_KDSTKR.Checked = true;
            }
            // Messwert
            if (data.Substring(6, 1).Equals("0"))
            {
                checkBox_KDMW.Checked = false;
            }
            else
            {
                checkBox_KDMW.Checked = true;
            }
        }

        /// <summary>
        /// Same character layout for the building row. Each changed box updates treeView_Gebäude
        /// through its GB handler. Example: "0010000" ticks only checkBox_GBGB.
        /// </summary>
        private void SetGebäude(String data)
        {
            // Kunde
            if (data.Substring(1, 1).Equals("0"))
            {
                checkBox_GBKD.Checked = false;
            }
            else
            {
                checkBox_GBKD.Checked = true;
            }
            // Gebäude
            if (data.Substring(2, 1).Equals("0"))
            {
                checkBox_GBGB.Checked = false;
            }
            else
            {
                checkBox_GBGB.Checked = true;
            }
            // Verteiler
            if (data.Substring(3, 1).Equals("0"))
            {
                checkBox_GBVT.Checked = false;
            }
            else
            {
                checkBox_GBVT.Checked = true;
            }
            // RCD
            if (data.Substring(4, 1).Equals("0"))
            {
                checkBox_GBRCD.Checked = false;
            }
            else
            {
                checkBox_GBRCD.Checked = true;
            }
            // Stromkreis
            if (data.Substring(5, 1).Equals("0"))
            {
                checkBox_GBSTKR.Checked = false;
            }
            else
            {
                checkBox_GBSTKR.Checked = true;
            }
            // Messwert
            if (data.Substring(6, 1).Equals("0"))
            {
                checkBox_GBMW.Checked = false;
            }
            else
            {
                checkBox_GBMW.Checked = true;
            }
        }

        /// <summary>
        /// Same character layout for the distributor row. Each changed box updates
        /// treeView_Verteiler through its VT handler. Example: "0001000" ticks only checkBox_VTVT.
        /// </summary>
        private void SetVerteiler(String data)
        {
            // Kunde
            if (data.Substring(1, 1).Equals("0"))
            {
                checkBox_VTKD.Checked = false;
            }
            else
            {
                checkBox_VTKD.Checked = true;
            }
            // Gebäude
            if (data.Substring(2, 1).Equals("0"))
            {
                checkBox_VTGB.Checked = false;
            }
            else
            {
                checkBox_VTGB.Checked = true;
            }
            // Verteiler
            if (data.Substring(3, 1).Equals("0"))
            {
                checkBox_VTVT.Checked = false;
            }
            else
            {
                checkBox_VTVT.Checked = true;
            }
            // RCD
            if (data.Substring(4, 1).Equals("0"))
            {
                checkBox_VTRCD.Checked = false;
            }
            else
            {
                checkBox_VTRCD.Checked = true;
            }
            // Stromkreis
            if (data.Substring(5, 1).Equals("0"))
            {
                checkBox_VTSTKR.Checked = false;
            }
            else
            {
                checkBox_VTSTKR.Checked = true;
            }
            // Messwert
            if (data.Substring(6, 1).Equals("0"))
            {
                checkBox_VTMW.Checked = false;
            }
            else
            {
                checkBox_VTMW.Checked = true;
            }
        }

        /// <summary>
        /// Same character layout for the RCD row. Each changed box updates treeView_RCD through its
        /// RCD handler. Example: "0000011" ticks the circuit and measured-value boxes and clears
        /// the other four.
        /// </summary>
        private void SetRCD(String data)
        {
            // Kunde
            if (data.Substring(1, 1).Equals("0"))
            {
                checkBox_RCDKD.Checked = false;
            }
            else
            {
                checkBox_RCDKD.Checked = true;
            }
            // Gebäude
            if (data.Substring(2, 1).Equals("0"))
            {
                checkBox_RCDGB.Checked = false;
            }
            else
            {
                checkBox_RCDGB.Checked = true;
            }
            // Verteiler
            if (data.Substring(3, 1).Equals("0"))
            {
                checkBox_RCDVT.Checked = false;
            }
            else
            {
                checkBox_RCDVT.Checked = true;
            }
            // RCD
            if (data.Substring(4, 1).Equals("0"))
            {
                checkBox_RCDRCD.Checked = false;
            }
            else
            {
                checkBox_RCDRCD.Checked = true;
            }
            // Stromkreis
            if (data.Substring(5, 1).Equals("0"))
            {
                checkBox_RCDSTKR.Checked = false;
            }
            else
            {
                checkBox_RCDSTKR.Checked = true;
            }
            // Messwert
            if (data.Substring(6, 1).Equals("0"))
            {
                checkBox_RCDMW.Checked = false;
            }
            else
            {
                checkBox_RCDMW.Checked = true;
            }
        }

        /// <summary>
        /// Same character layout for the circuit row, driving treeView_Stromkreis. LoadSettings
        /// calls it last, so a failure in any earlier row leaves all of this row's checkboxes as
        /// they were.
        /// </summary>
        private void SetSTKR(String data)
        {
            // Kunde
            if (data.Substring(1, 1).Equals("0"))
            {
                checkBox_STKRKD.Checked = false;
            }
            else
            {
                checkBox_STKRKD.Checked = true;
            }
            // Gebäude
            if (data.Substring(2, 1).Equals("0"))
            {
                checkBox_STKRGB.Checked = false;
            }
            else
            {
                checkBox_STKRGB.Checked = true;
            }
            // Verteiler
            if (data.Substring(3, 1).Equals("0"))
            {
                checkBox_STKRVT.Checked = false;
            }
            else
            {
                checkBox_STKRVT.Checked = true;
            }
            // RCD
            if (data.Substring(4, 1).Equals("0"))
            {
                checkBox_STKRRCD.Checked = false;
            }
            else
            {
                checkBox_STKRRCD.Checked = true;
            }
            // Stromkreis
            if (data.Substring(5, 1).Equals("0"))
            {
                checkBox_STKRSTKR.Checked = false;
            }
            else
            {
                checkBox_STKRSTKR.Checked = true;
            }
            // Messwert
            if (data.Substring(6, 1).Equals("0"))
            {
                checkBox_STKRMW.Checked = false;
            }
            else
            {
                checkBox_STKRMW.Checked = true;
            }
        }

        /// <summary>
        /// Dispatches to the row builder for one object type; each builder returns exactly 7
        /// characters, "0" followed by six flags. Any ObjektTypes value not listed returns
        /// "1111111", but SaveSettings passes only the six listed values, so that path is not
        /// reached from this form.
        /// </summary>
        private String GetData(ObjektTypes objType)
        {
            switch (objType)
            {
                case ObjektTypes.Root:
                    return GetWEData();

                case ObjektTypes.Customer:
                    return GetKDData();

                case ObjektTypes.Building:
                    return GetGBData();

                case ObjektTypes.Distributor:
                    return GetVTData();

                case ObjektTypes.RCD:
                    return GetRCDData();

                case ObjektTypes.Electrical_Circuit:
                    return GetSTKRData();
            }
            // Same length as every builder's result, so a row built from it would still split at
            // character 7 in SaveSettings and load with all six flags ticked.
            return "1111111";

        }

        /// <summary>
        /// Builds the root row's flag string in the same order SetWurzelElement reads it. A load
        /// followed by a save therefore leaves characters 1 to 6 unchanged when they were "0" or
        /// "1". Example: building and circuit ticked give "0010010".
        /// </summary>
        private String GetWEData()
        {
            // Character 0 is always "0", whatever the loaded row held there.
            String data = "0";
            // Kunden
            if (checkBox_WEKD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Gebäude
            if (checkBox_WEGB.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Verteiler
            if (checkBox_WEVT.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // RCD
            if (checkBox_WERCD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Stromkreis
            if (checkBox_WESTKR.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Messwert
            if (checkBox_WEMW.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Always 7 characters: the leading "0" plus six appended flags.
            return data;
        }
        /// <summary>
        /// Customer-row counterpart of GetWEData, read back by SetKunden; all six boxes ticked give
        /// "0111111".
        /// </summary>
        private String GetKDData()
        {
            String data = "0";
            // Kunden
            if (checkBox_KDKD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Gebäude
            if (checkBox_KDGB.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Verteiler
            if (checkBox_KDVT.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // RCD
            if (checkBox_KDRCD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Stromkreis
            if (checkBox_KDSTKR.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Messwert
            if (checkBox_KDMW.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            return data;
        }
        /// <summary>
        /// Building-row counterpart, read back by SetGebäude; nothing ticked gives "0000000".
        /// </summary>
        private String GetGBData()
        {
            String data = "0"; ;
            // Kunden
            if (checkBox_GBKD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Gebäude
            if (checkBox_GBGB.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Verteiler
            if (checkBox_GBVT.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // RCD
            if (checkBox_GBRCD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Stromkreis
            if (checkBox_GBSTKR.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Messwert
            if (checkBox_GBMW.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            return data;
        }
        /// <summary>
        /// Distributor-row counterpart, read back by SetVerteiler; only the RCD box ticked gives
        /// "0000100".
        /// </summary>
        private String GetVTData()
        {
            String data = "0"; ;
            // Kunden
            if (checkBox_VTKD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Gebäude
            if (checkBox_VTGB.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Verteiler
            if (checkBox_VTVT.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // RCD
            if (checkBox_VTRCD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Stromkreis
            if (checkBox_VTSTKR.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Messwert
            if (checkBox_VTMW.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            return data;
        }
        /// <summary>
        /// RCD-row counterpart, read back by SetRCD; only the customer box ticked gives "0100000".
        /// </summary>
        private String GetRCDData()
        {
            String data = "0"; ;
            // Kunden
            if (checkBox_RCDKD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Gebäude
            if (checkBox_RCDGB.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Verteiler
            if (checkBox_RCDVT.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // RCD
            if (checkBox_RCDRCD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Stromkreis
            if (checkBox_RCDSTKR.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Messwert
            if (checkBox_RCDMW.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            return data;
        }
        /// <summary>
        /// Circuit-row counterpart, read back by SetSTKR; circuit and measured value ticked give
        /// "0000011".
        /// </summary>
        private String GetSTKRData()
        {
            String data = "0"; ;
            // Kunden
            if (checkBox_STKRKD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Gebäude
            if (checkBox_STKRGB.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Verteiler
            if (checkBox_STKRVT.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // RCD
            if (checkBox_STKRRCD.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Stromkreis
            if (checkBox_STKRSTKR.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            // Messwert
            if (checkBox_STKRMW.Checked)
            {
                data += "1";
            }
            else
            {
                data += "0";
            }
            return data;
        }

        #region WE-ckecked

        /// <summary>
        /// Keeps a "Kunde" child under the first top-level node of treeView_Wurzelelemente in step
        /// with the checkbox. Ticking inserts one at position 0 with an empty key and image 1, the
        /// "status_online.png" entry of imageList. Clearing removes any child whose text is exactly
        /// "Kunde". Nodes[0] must exist; InitializeComponent adds it from the
        /// "treeView_Wurzelelemente.Nodes" resource. The handler runs on user clicks and whenever
        /// LoadSettings changes Checked.
        /// </summary>
        private void checkBox_WEKD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_WEKD.Checked)
            {
                treeView_Wurzelelemente.Nodes[0].Nodes.Insert(0, "", "Kunde", 1, 1);

            }
            else
            {
                foreach (TreeNode tn in treeView_Wurzelelemente.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Kunde"))
                    {
                        treeView_Wurzelelemente.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }

            }
            // Expanding again makes a newly inserted child visible under the top node.
            treeView_Wurzelelemente.ExpandAll();
        }

        /// <summary>
        /// Root tree, building flag: ticking inserts "Gebäude" at position 1 with image 2, the
        /// "house.png" entry. Clearing removes children with exactly that text.
        /// </summary>
        private void checkBox_WEGB_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_WEGB.Checked)
            {
                treeView_Wurzelelemente.Nodes[0].Nodes.Insert(1, "", "Gebäude", 2, 2);
            }
            else
            {
                foreach (TreeNode tn in treeView_Wurzelelemente.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Gebäude"))
                    {
                        treeView_Wurzelelemente.Nodes[0].Nodes[tn.Index].Remove();

                    }
                }
            }
            treeView_Wurzelelemente.ExpandAll();
        }
        /// <summary>
        /// Root tree, distributor flag: ticking inserts "Verteiler" at position 2 with image 3, the
        /// "chart_organisation.png" entry. Clearing removes children with that text.
        /// </summary>
        void checkBox_WEVT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_WEVT.Checked)
            {
                treeView_Wurzelelemente.Nodes[0].Nodes.Insert(2, "", "Verteiler", 3, 3);
            }
            else
            {
                foreach (TreeNode tn in treeView_Wurzelelemente.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Verteiler"))
                    {
                        treeView_Wurzelelemente.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Wurzelelemente.ExpandAll();
        }

        /// <summary>
        /// Root tree, RCD flag: ticking inserts "RCD" at position 3 with image 4, the "help.png"
        /// entry. Clearing removes children with that text.
        /// </summary>
        void checkBox_WERCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_WERCD.Checked)
            {
                treeView_Wurzelelemente.Nodes[0].Nodes.Insert(3, "", "RCD", 4, 4);
            }
            else
            {
                foreach (TreeNode tn in treeView_Wurzelelemente.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("RCD"))
                    {
                        treeView_Wurzelelemente.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Wurzelelemente.ExpandAll();
        }

        /// <summary>
        /// Root tree, circuit flag: ticking inserts "Stromkreis" at position 4 with image 5, the
        /// "lightning.png" entry. Clearing removes children with that text.
        /// </summary>
        void checkBox_WESTKR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_WESTKR.Checked)
            {
                treeView_Wurzelelemente.Nodes[0].Nodes.Insert(4, "", "Stromkreis", 5, 5);
            }
            else
            {
                foreach (TreeNode tn in treeView_Wurzelelemente.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Stromkreis"))
                    {
                        treeView_Wurzelelemente.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Wurzelelemente.ExpandAll();
        }

        /// <summary>
        /// Root tree, measured-value flag: ticking inserts "Messwert" at position 5 with image 0,
        /// the "anchor.png" entry. Clearing removes children with that text. It also fires while
        /// the checkbox is hidden, if LoadSettings changes its value.
        /// </summary>
        void checkBox_WEMW_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_WEMW.Checked)
            {
                treeView_Wurzelelemente.Nodes[0].Nodes.Insert(5, "", "Messwert", 0, 0);
            }
            else
            {
                foreach (TreeNode tn in treeView_Wurzelelemente.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Messwert"))
                    {
                        treeView_Wurzelelemente.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Wurzelelemente.ExpandAll();
        }

        #endregion

        #region KD-ckecked

        /// <summary>
        /// Customer tree, customer flag: same insert-or-remove scheme as the root tree, on
        /// treeView_Kunde. It inserts "Kunde" at position 0 with image 1.
        /// </summary>
        void checkBox_KDKD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KDKD.Checked)
            {
                treeView_Kunde.Nodes[0].Nodes.Insert(0, "", "Kunde", 1, 1);
            }
            else
            {
                foreach (TreeNode tn in treeView_Kunde.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Kunde"))
                    {
                        treeView_Kunde.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Kunde.ExpandAll();
        }

        /// <summary>
        /// Customer tree, building flag: inserts "Gebäude" at position 1 with image 2, or removes
        /// children with that text.
        /// </summary>
        void checkBox_KDGB_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KDGB.Checked)
            {
                treeView_Kunde.Nodes[0].Nodes.Insert(1, "", "Gebäude", 2, 2);
            }
            else
            {
                foreach (TreeNode tn in treeView_Kunde.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Gebäude"))
                    {
                        treeView_Kunde.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Kunde.ExpandAll();
        }

        /// <summary>
        /// Customer tree, distributor flag: inserts "Verteiler" at position 2 with image 3, or
        /// removes children with that text.
        /// </summary>
        void checkBox_KDVT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KDVT.Checked)
            {
                treeView_Kunde.Nodes[0].Nodes.Insert(2, "", "Verteiler", 3, 3);
            }
            else
            {
                foreach (TreeNode tn in treeView_Kunde.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Verteiler"))
                    {
                        treeView_Kunde.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Kunde.ExpandAll();
        }

        /// <summary>
        /// Customer tree, RCD flag: inserts "RCD" at position 3 with image 4, or removes children
        /// with that text.
        /// </summary>
        void checkBox_KDRCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KDRCD.Checked)
            {
                treeView_Kunde.Nodes[0].Nodes.Insert(3, "", "RCD", 4, 4);
            }
            else
            {
                foreach (TreeNode tn in treeView_Kunde.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("RCD"))
                    {
                        treeView_Kunde.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Kunde.ExpandAll();
        }

        /// <summary>
        /// Customer tree, circuit flag: inserts "Stromkreis" at position 4 with image 5, or removes
        /// children with that text.
        /// </summary>
        void checkBox_KDSTKR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KDSTKR.Checked)
            {
                treeView_Kunde.Nodes[0].Nodes.Insert(4, "", "Stromkreis", 5, 5);
            }
            else
            {
                foreach (TreeNode tn in treeView_Kunde.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Stromkreis"))
                    {
                        treeView_Kunde.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Kunde.ExpandAll();
        }

        /// <summary>
        /// Customer tree, measured-value flag: inserts "Messwert" at position 5 with image 6, the
        /// "Messung.PNG" entry, or removes children with that text.
        /// </summary>
        void checkBox_KDMW_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KDMW.Checked)
            {
                treeView_Kunde.Nodes[0].Nodes.Insert(5, "", "Messwert", 6, 6);
            }
            else
            {
                foreach (TreeNode tn in treeView_Kunde.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Messwert"))
                    {
                        treeView_Kunde.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Kunde.ExpandAll();
        }

        #endregion

        #region GB-ckecked

        /// <summary>
        /// Building tree, customer flag: on treeView_Gebäude, inserts "Kunde" at position 0 with
        /// image 1, or removes children with that text. Nodes[0] comes from the
        /// "treeView_Gebäude.Nodes" resource.
        /// </summary>
        void checkBox_GBKD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GBKD.Checked)
            {
                treeView_Gebäude.Nodes[0].Nodes.Insert(0, "", "Kunde", 1, 1);
            }
            else
            {
                foreach (TreeNode tn in treeView_Gebäude.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Kunde"))
                    {
                        treeView_Gebäude.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Gebäude.ExpandAll();
        }

        /// <summary>
        /// Building tree, building flag: inserts "Gebäude" at position 1 with image 2, or removes
        /// children with that text.
        /// </summary>
        void checkBox_GBGB_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GBGB.Checked)
            {
                treeView_Gebäude.Nodes[0].Nodes.Insert(1, "", "Gebäude", 2, 2);
            }
            else
            {
                foreach (TreeNode tn in treeView_Gebäude.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Gebäude"))
                    {
                        treeView_Gebäude.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Gebäude.ExpandAll();
        }

        /// <summary>
        /// Building tree, distributor flag: inserts "Verteiler" at position 2 with image 3, or
        /// removes children with that text.
        /// </summary>
        void checkBox_GBVT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GBVT.Checked)
            {
                treeView_Gebäude.Nodes[0].Nodes.Insert(2, "", "Verteiler", 3, 3);
            }
            else
            {
                foreach (TreeNode tn in treeView_Gebäude.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Verteiler"))
                    {
                        treeView_Gebäude.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Gebäude.ExpandAll();
        }

        /// <summary>
        /// Building tree, RCD flag: inserts "RCD" at position 3 with image 4, or removes children
        /// with that text.
        /// </summary>
        void checkBox_GBRCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GBRCD.Checked)
            {
                treeView_Gebäude.Nodes[0].Nodes.Insert(3, "", "RCD", 4, 4);
            }
            else
            {
                foreach (TreeNode tn in treeView_Gebäude.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("RCD"))
                    {
                        treeView_Gebäude.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Gebäude.ExpandAll();
        }

        /// <summary>
        /// Building tree, circuit flag: inserts "Stromkreis" at position 4 with image 5, or removes
        /// children with that text.
        /// </summary>
        void checkBox_GBSTKR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GBSTKR.Checked)
            {
                treeView_Gebäude.Nodes[0].Nodes.Insert(4, "", "Stromkreis", 5, 5);
            }
            else
            {
                foreach (TreeNode tn in treeView_Gebäude.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Stromkreis"))
                    {
                        treeView_Gebäude.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Gebäude.ExpandAll();
        }

        /// <summary>
        /// Building tree, measured-value flag: inserts "Messwert" at position 5 with image 6, or
        /// removes children with that text.
        /// </summary>
        void checkBox_GBMW_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GBMW.Checked)
            {
                treeView_Gebäude.Nodes[0].Nodes.Insert(5, "", "Messwert", 6, 6);
            }
            else
            {
                foreach (TreeNode tn in treeView_Gebäude.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Messwert"))
                    {
                        treeView_Gebäude.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Gebäude.ExpandAll();
        }

        #endregion

        #region VT-ckecked

        /// <summary>
        /// Distributor tree, customer flag: on treeView_Verteiler, inserts "Kunde" at position 0
        /// with image 1, or removes children with that text. Nodes[0] comes from the
        /// "treeView_Verteiler.Nodes" resource.
        /// </summary>
        void checkBox_VTKD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VTKD.Checked)
            {
                treeView_Verteiler.Nodes[0].Nodes.Insert(0, "", "Kunde", 1, 1);
            }
            else
            {
                foreach (TreeNode tn in treeView_Verteiler.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Kunde"))
                    {
                        treeView_Verteiler.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Verteiler.ExpandAll();
        }

        /// <summary>
        /// Distributor tree, building flag: inserts "Gebäude" at position 1 with image 2, or
        /// removes children with that text.
        /// </summary>
        void checkBox_VTGB_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VTGB.Checked)
            {
                treeView_Verteiler.Nodes[0].Nodes.Insert(1, "", "Gebäude", 2, 2);
            }
            else
            {
                foreach (TreeNode tn in treeView_Verteiler.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Gebäude"))
                    {
                        treeView_Verteiler.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Verteiler.ExpandAll();
        }

        /// <summary>
        /// Distributor tree, distributor flag: inserts "Verteiler" at position 2 with image 3, or
        /// removes children with that text.
        /// </summary>
        void checkBox_VTVT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VTVT.Checked)
            {
                treeView_Verteiler.Nodes[0].Nodes.Insert(2, "", "Verteiler", 3, 3);
            }
            else
            {
                foreach (TreeNode tn in treeView_Verteiler.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Verteiler"))
                    {
                        treeView_Verteiler.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Verteiler.ExpandAll();
        }

        /// <summary>
        /// Distributor tree, RCD flag: inserts "RCD" at position 3 with image 4, or removes
        /// children with that text.
        /// </summary>
        void checkBox_VTRCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VTRCD.Checked)
            {
                treeView_Verteiler.Nodes[0].Nodes.Insert(3, "", "RCD", 4, 4);
            }
            else
            {
                foreach (TreeNode tn in treeView_Verteiler.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("RCD"))
                    {
                        treeView_Verteiler.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Verteiler.ExpandAll();
        }

        /// <summary>
        /// Distributor tree, circuit flag: inserts "Stromkreis" at position 4 with image 5, or
        /// removes children with that text.
        /// </summary>
        void checkBox_VTSTKR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VTSTKR.Checked)
            {
                treeView_Verteiler.Nodes[0].Nodes.Insert(4, "", "Stromkreis", 5, 5);
            }
            else
            {
                foreach (TreeNode tn in treeView_Verteiler.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Stromkreis"))
                    {
                        treeView_Verteiler.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Verteiler.ExpandAll();
        }

        /// <summary>
        /// Distributor tree, measured-value flag: inserts "Messwert" at position 5 with image 6, or
        /// removes children with that text.
        /// </summary>
        void checkBox_VTMW_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VTMW.Checked)
            {
                treeView_Verteiler.Nodes[0].Nodes.Insert(5, "", "Messwert", 6, 6);
            }
            else
            {
                foreach (TreeNode tn in treeView_Verteiler.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Messwert"))
                    {
                        treeView_Verteiler.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Verteiler.ExpandAll();
        }


        #endregion

        #region RCD-ckecked

        /// <summary>
        /// RCD tree, customer flag: on treeView_RCD, inserts "Kunde" at position 0 with image 1, or
        /// removes children with that text. Nodes[0] comes from the "treeView_RCD.Nodes" resource.
        /// </summary>
        void checkBox_RCDKD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RCDKD.Checked)
            {
                treeView_RCD.Nodes[0].Nodes.Insert(0, "", "Kunde", 1, 1);
            }
            else
            {
                foreach (TreeNode tn in treeView_RCD.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Kunde"))
                    {
                        treeView_RCD.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_RCD.ExpandAll();
        }

        /// <summary>
        /// RCD tree, building flag: inserts "Gebäude" at position 1 with image 2, or removes
        /// children with that text.
        /// </summary>
        void checkBox_RCDGB_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RCDGB.Checked)
            {
                treeView_RCD.Nodes[0].Nodes.Insert(1, "", "Gebäude", 2, 2);
            }
            else
            {
                foreach (TreeNode tn in treeView_RCD.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Gebäude"))
                    {
                        treeView_RCD.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_RCD.ExpandAll();
        }

        /// <summary>
        /// RCD tree, distributor flag: inserts "Verteiler" at position 2 with image 3, or removes
        /// children with that text.
        /// </summary>
        void checkBox_RCDVT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RCDVT.Checked)
            {
                treeView_RCD.Nodes[0].Nodes.Insert(2, "", "Verteiler", 3, 3);
            }
            else
            {
                foreach (TreeNode tn in treeView_RCD.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Verteiler"))
                    {
                        treeView_RCD.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_RCD.ExpandAll();
        }

        /// <summary>
        /// RCD tree, RCD flag: inserts "RCD" at position 3 with image 4, or removes children with
        /// that text.
        /// </summary>
        void checkBox_RCDRCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RCDRCD.Checked)
            {
                treeView_RCD.Nodes[0].Nodes.Insert(3, "", "RCD", 4, 4);
            }
            else
            {
                foreach (TreeNode tn in treeView_RCD.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("RCD"))
                    {
                        treeView_RCD.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_RCD.ExpandAll();
        }

        /// <summary>
        /// RCD tree, circuit flag: inserts "Stromkreis" at position 4 with image 5, or removes
        /// children with that text.
        /// </summary>
        void checkBox_RCDSTKR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RCDSTKR.Checked)
            {
                treeView_RCD.Nodes[0].Nodes.Insert(4, "", "Stromkreis", 5, 5);
            }
            else
            {
                foreach (TreeNode tn in treeView_RCD.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Stromkreis"))
                    {
                        treeView_RCD.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_RCD.ExpandAll();
        }

        /// <summary>
        /// RCD tree, measured-value flag: inserts "Messwert" at position 5 with image 6, or removes
        /// children with that text.
        /// </summary>
        void checkBox_RCDMW_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RCDMW.Checked)
            {
                treeView_RCD.Nodes[0].Nodes.Insert(5, "", "Messwert", 6, 6);
            }
            else
            {
                foreach (TreeNode tn in treeView_RCD.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Messwert"))
                    {
                        treeView_RCD.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_RCD.ExpandAll();
        }

        #endregion

        #region STKR-ckecked

        /// <summary>
        /// Circuit tree, customer flag: on treeView_Stromkreis, inserts "Kunde" at position 0 with
        /// image 1, or removes children with that text. Nodes[0] comes from the
        /// "treeView_Stromkreis.Nodes" resource.
        /// </summary>
        void checkBox_STKRKD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_STKRKD.Checked)
            {
                treeView_Stromkreis.Nodes[0].Nodes.Insert(0, "", "Kunde", 1, 1);
            }
            else
            {
                foreach (TreeNode tn in treeView_Stromkreis.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Kunde"))
                    {
                        treeView_Stromkreis.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Stromkreis.ExpandAll();
        }

        /// <summary>
        /// Circuit tree, building flag: inserts "Gebäude" at position 1 with image 2, or removes
        /// children with that text.
        /// </summary>
        void checkBox_STKRGB_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_STKRGB.Checked)
            {
                treeView_Stromkreis.Nodes[0].Nodes.Insert(1, "", "Gebäude", 2, 2);
            }
            else
            {
                foreach (TreeNode tn in treeView_Stromkreis.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Gebäude"))
                    {
                        treeView_Stromkreis.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Stromkreis.ExpandAll();
        }

        /// <summary>
        /// Circuit tree, distributor flag: inserts "Verteiler" at position 2 with image 3, or
        /// removes children with that text.
        /// </summary>
        void checkBox_STKRVT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_STKRVT.Checked)
            {
                treeView_Stromkreis.Nodes[0].Nodes.Insert(2, "", "Verteiler", 3, 3);
            }
            else
            {
                foreach (TreeNode tn in treeView_Stromkreis.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Verteiler"))
                    {
                        treeView_Stromkreis.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Stromkreis.ExpandAll();
        }

        /// <summary>
        /// Circuit tree, RCD flag: inserts "RCD" at position 3 with image 4, or removes children
        /// with that text.
        /// </summary>
        void checkBox_STKRRCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_STKRRCD.Checked)
            {
                treeView_Stromkreis.Nodes[0].Nodes.Insert(3, "", "RCD", 4, 4);
            }
            else
            {
                foreach (TreeNode tn in treeView_Stromkreis.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("RCD"))
                    {
                        treeView_Stromkreis.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Stromkreis.ExpandAll();
        }

        /// <summary>
        /// Circuit tree, circuit flag: inserts "Stromkreis" at position 4 with image 5, or removes
        /// children with that text.
        /// </summary>
        void checkBox_STKRSTKR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_STKRSTKR.Checked)
            {
                treeView_Stromkreis.Nodes[0].Nodes.Insert(4, "", "Stromkreis", 5, 5);
            }
            else
            {
                foreach (TreeNode tn in treeView_Stromkreis.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Stromkreis"))
                    {
                        treeView_Stromkreis.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Stromkreis.ExpandAll();
        }

        /// <summary>
        /// Circuit tree, measured-value flag: inserts "Messwert" at position 5 with image 6, or
        /// removes children with that text.
        /// </summary>
        void checkBox_STKRMW_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_STKRMW.Checked)
            {
                treeView_Stromkreis.Nodes[0].Nodes.Insert(5, "", "Messwert", 6, 6);
            }
            else
            {
                foreach (TreeNode tn in treeView_Stromkreis.Nodes[0].Nodes)
                {
                    if (tn.Text.Equals("Messwert"))
                    {
                        treeView_Stromkreis.Nodes[0].Nodes[tn.Index].Remove();
                    }
                }
            }
            treeView_Stromkreis.ExpandAll();
        }

        #endregion

        /// <summary>
        /// Order matters. SaveSettings first stores the edits into the previously selected profile,
        /// because myProfiles.SelectedIndex still points at it; only then is the index moved and
        /// the new profile loaded. Reversing the first two steps would write the old profile's
        /// checkboxes over the newly chosen one. Example: moving from profile 0 to 2 saves 0, sets
        /// the index to 2, then loads 2.
        /// </summary>
        private void comboBox_Profiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveSettings();
            myProfiles.SelectedIndex = comboBox_Profiles.SelectedIndex;
            // LoadSettings catches bad rows in the new profile, but an exception from SaveSettings
            // above is not caught in this handler.
            LoadSettings();
        }
        #endregion Form Handlers

        /// <summary>
        /// Saves only the currently selected profile before closing; the others were saved when the
        /// selection moved away from them.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            SaveSettings();
            Close();
        }

        /// <summary>
        /// Closes without calling SaveSettings, so checkbox edits made since the current profile
        /// was last loaded are not written.
        /// </summary>
        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Calls only SetMesswertAnsicht, so each click toggles the visibility of the six
        /// measured-value checkboxes and leaves their Checked states as they are.
        /// </summary>
        private void button_Hilfe_Click(object sender, EventArgs e)
        {
            SetMesswertAnsicht();
        }

    }
}
