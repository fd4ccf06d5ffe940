/*
 * Converts the device configuration between the in-memory Config model and XML, and dispatches
 * incoming XML sections to the parsers that rebuild the device's state. The GetConfig*Node methods
 * read from Config and create elements through XMLdoc, setting each value as an attribute with
 * AddAttribut. They return the finished element to the caller without inserting it anywhere. Parse
 * upper-cases a node's name and hands the node to one section parser, which replaces Ident,
 * TestDeviceAL, Database, Auswahllisten or Config with a new instance before reading attributes
 * through GetAttributValue. Parsing a section therefore discards whatever that property held
 * before.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;

namespace QuariRo.XMLEngine
{
    public abstract partial class XMLDevice : IXMLDevice
    {
        #region GetXML

        /// <summary>
        /// Builds a Profiles element whose attributes copy the collection header (id, txt, info,
        /// count, selected and default index). It then appends one Profile child for each entry in
        /// ProfilesAL, in list order. XMLdoc and Config.Profiles must be set before the call. The
        /// element belongs to XMLdoc but is not attached to the tree, so the caller decides where
        /// it goes.
        /// </summary>
        protected virtual XmlNode GetConfigProfilesNode()
        {
            XmlNode nodeCfgProfiles,
                    nodeCfgProfile;

            #region Config/Profiles

            nodeCfgProfiles = XMLdoc.CreateElement(TAGS.Profiles);
            AddAttribut(ref nodeCfgProfiles, ATTRIBUTES.id, Config.Profiles.ID);
            AddAttribut(ref nodeCfgProfiles, ATTRIBUTES.txt, Config.Profiles.TXT);
            AddAttribut(ref nodeCfgProfiles, ATTRIBUTES.info, Config.Profiles.Info);
            // The count attribute comes from the Count property and not from the number of Profile
            // children appended below, so the two can differ in the output.
            AddAttribut(ref nodeCfgProfiles, ATTRIBUTES.count, Config.Profiles.Count.ToString());
            AddAttribut(ref nodeCfgProfiles, ATTRIBUTES.selected, Config.Profiles.SelectedIndex.ToString());
            AddAttribut(ref nodeCfgProfiles, ATTRIBUTES.defaultXML, Config.Profiles.DefaultIndex.ToString());

            foreach (Profile cfgProfile in Config.Profiles.ProfilesAL)
            {
                nodeCfgProfile = XMLdoc.CreateElement(TAGS.Profile);
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.id, cfgProfile.ID);
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.txt, cfgProfile.TXT);
                // AnzahlStellenExport is static on Profile, so this assignment affects every
                // Profile instance. It is set to the number of names in ObjektTypes, which gives
                // the same value on every pass, and that value is passed as the second argument to
                // each GetSettings call below.
                Profile.AnzahlStellenExport = Enum.GetNames(typeof(ObjektTypes)).Length;
                // Each object type becomes one attribute that holds the profile's GetSettings
                // result for that type. Several attribute names differ from their enum values
                // (betriebsmittel pairs with Electrical_Equipment, erder with Earth_Electrode,
                // distributioncabinet with Distributor), so keep these pairs aligned when adding
                // or renaming a type.
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.root, cfgProfile.GetSettings(ObjektTypes.Root, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.customer, cfgProfile.GetSettings(ObjektTypes.Customer, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.building, cfgProfile.GetSettings(ObjektTypes.Building, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.distributioncabinet, cfgProfile.GetSettings(ObjektTypes.Distributor, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.rcd, cfgProfile.GetSettings(ObjektTypes.RCD, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.circuit, cfgProfile.GetSettings(ObjektTypes.Electrical_Circuit, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.measurement, cfgProfile.GetSettings(ObjektTypes.Measurement, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.betriebsmittel, cfgProfile.GetSettings(ObjektTypes.Electrical_Equipment, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.erder, cfgProfile.GetSettings(ObjektTypes.Earth_Electrode, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.maschine, cfgProfile.GetSettings(ObjektTypes.Machine, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.anlage, cfgProfile.GetSettings(ObjektTypes.System, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.gerät, cfgProfile.GetSettings(ObjektTypes.Device, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.liegenschaft, cfgProfile.GetSettings(ObjektTypes.Property, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.ebene, cfgProfile.GetSettings(ObjektTypes.Level, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.raum, cfgProfile.GetSettings(ObjektTypes.Room, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.definable, cfgProfile.GetSettings(ObjektTypes.Definable, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.area, cfgProfile.GetSettings(ObjektTypes.Area, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.location, cfgProfile.GetSettings(ObjektTypes.Location, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.electricalpotential, cfgProfile.GetSettings(ObjektTypes.Potential_Equalisation, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.measuringpoint, cfgProfile.GetSettings(ObjektTypes.Point_Of_Measure, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.reportdevice, cfgProfile.GetSettings(ObjektTypes.ReportDevice, Profile.AnzahlStellenExport));
                AddAttribut(ref nodeCfgProfile, ATTRIBUTES.esd, cfgProfile.GetSettings(ObjektTypes.ESD, Profile.AnzahlStellenExport));
                // Children are appended in ProfilesAL order, so the XML keeps the same order and
                // index positions that SelectedIndex and DefaultIndex refer to.
                nodeCfgProfiles.AppendChild(nodeCfgProfile);
            }

            return nodeCfgProfiles;

            #endregion Config/Profiles
        }

        /// <summary>
        /// Builds the Cultures element in the same shape as Profiles: header attributes from
        /// Config.Cultures, then one Culture child per CultureAL entry carrying id, language and
        /// country. The count attribute comes from Count and not from the children added.
        /// </summary>
        protected virtual XmlNode GetConfigCulturesNode()
        {
            XmlNode nodeCfgCultures,
                    nodeCfgCulture;

            #region Config/Cultures

            nodeCfgCultures = XMLdoc.CreateElement(TAGS.Cultures);
            AddAttribut(ref nodeCfgCultures, ATTRIBUTES.id, Config.Cultures.ID);
            AddAttribut(ref nodeCfgCultures, ATTRIBUTES.txt, Config.Cultures.TXT);
            AddAttribut(ref nodeCfgCultures, ATTRIBUTES.info, Config.Cultures.Info);
            AddAttribut(ref nodeCfgCultures, ATTRIBUTES.count, Config.Cultures.Count.ToString());
            AddAttribut(ref nodeCfgCultures, ATTRIBUTES.selected, Config.Cultures.SelectedIndex.ToString());
            AddAttribut(ref nodeCfgCultures, ATTRIBUTES.defaultXML, Config.Cultures.DefaultIndex.ToString());

            foreach (Culture cfgCulture in Config.Cultures.CultureAL)
            {
                nodeCfgCulture = XMLdoc.CreateElement(TAGS.Culture);
                AddAttribut(ref nodeCfgCulture, ATTRIBUTES.id, cfgCulture.ID);
                AddAttribut(ref nodeCfgCulture, ATTRIBUTES.language, cfgCulture.Language);
                AddAttribut(ref nodeCfgCulture, ATTRIBUTES.country, cfgCulture.Country);
                nodeCfgCultures.AppendChild(nodeCfgCulture);
            }

            return nodeCfgCultures;

            #endregion Config/Cultures
        }

        /// <summary>
        /// Builds the Regions element. Unlike Profiles and Cultures, its header carries version,
        /// size and count, with no id, txt, info or selection indices. Each Region child copies id,
        /// txt, start, level and size as given.
        /// </summary>
        protected virtual XmlNode GetConfigRegionsNode()
        {
            XmlNode nodeCfgRegions,
                    nodeCfgRegion;

            #region Config/Regions

            nodeCfgRegions = XMLdoc.CreateElement(TAGS.Regions);
            AddAttribut(ref nodeCfgRegions, ATTRIBUTES.version, Config.Regions.Version);
            AddAttribut(ref nodeCfgRegions, ATTRIBUTES.size, Config.Regions.Size);
            AddAttribut(ref nodeCfgRegions, ATTRIBUTES.count, Config.Regions.Count.ToString());

            foreach (Region cfgRegion in Config.Regions.RegionAL)
            {
                nodeCfgRegion = XMLdoc.CreateElement(TAGS.Region);
                AddAttribut(ref nodeCfgRegion, ATTRIBUTES.id, cfgRegion.ID);
                AddAttribut(ref nodeCfgRegion, ATTRIBUTES.txt, cfgRegion.TXT);
                AddAttribut(ref nodeCfgRegion, ATTRIBUTES.start, cfgRegion.Start);
                AddAttribut(ref nodeCfgRegion, ATTRIBUTES.level, cfgRegion.Level);
                AddAttribut(ref nodeCfgRegion, ATTRIBUTES.size, cfgRegion.Size);

                nodeCfgRegions.AppendChild(nodeCfgRegion);
            }

            return nodeCfgRegions;

            #endregion Config/Regions
        }

        /// <summary>
        /// Builds a single System element with no children. Brightness and Contrast are turned into
        /// text with ToString. Date, LightOn and Delay are passed to AddAttribut directly.
        /// </summary>
        protected virtual XmlNode GetConfigSystemNode()
        {
            XmlNode nodeCfgSystem;

            #region Config/System

            nodeCfgSystem = XMLdoc.CreateElement(TAGS.System);
            AddAttribut(ref nodeCfgSystem, ATTRIBUTES.date, Config.System.Date);
            AddAttribut(ref nodeCfgSystem, ATTRIBUTES.brightness, Config.System.Brightness.ToString());
            AddAttribut(ref nodeCfgSystem, ATTRIBUTES.contrast, Config.System.Contrast.ToString());
            AddAttribut(ref nodeCfgSystem, ATTRIBUTES.lighton, Config.System.LightOn);
            AddAttribut(ref nodeCfgSystem, ATTRIBUTES.delay, Config.System.Delay);

            return nodeCfgSystem;

            #endregion Config/System
        }

        /// <summary>
        /// Builds the Hardware element from two subtrees. The Platinen element holds one Platine
        /// child per board, with its processor, firmware, hardware and date fields. The Display
        /// element holds the manufacturer and dimensions. Both subtrees are fully filled before
        /// they are attached.
        /// </summary>
        protected virtual XmlNode GetConfigHardwareNode()
        {
            XmlNode nodeCfgHardware,
                    nodeCfgBoards,
                    nodeCfgBoard,
                    nodeCfgDisplay;

            #region Config/Hardware

            nodeCfgHardware = XMLdoc.CreateElement(TAGS.Hardware);

            #region Config/Boards

            nodeCfgBoards = XMLdoc.CreateElement(TAGS.Platinen);
            AddAttribut(ref nodeCfgBoards, ATTRIBUTES.id, Config.Hardware.Boards.ID);
            AddAttribut(ref nodeCfgBoards, ATTRIBUTES.txt, Config.Hardware.Boards.TXT);
            AddAttribut(ref nodeCfgBoards, ATTRIBUTES.info, Config.Hardware.Boards.Info);
            AddAttribut(ref nodeCfgBoards, ATTRIBUTES.count, Config.Hardware.Boards.Count.ToString());

            // Each board's dates (production, calibration, recalibration, adjustment) are copied
            // as they are. Nothing here converts or checks them.
            foreach (Board cfgBoard in Config.Hardware.Boards.BoardsAL)
            {
                nodeCfgBoard = XMLdoc.CreateElement(TAGS.Platine);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.id, cfgBoard.ID);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.txt, cfgBoard.TXT);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.processor, cfgBoard.Processor);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.firmware, cfgBoard.Firmware);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.hardware, cfgBoard.Hardware);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.productiondate, cfgBoard.ProductionDate);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.calibdate, cfgBoard.CalibdateDate);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.recalibdate, cfgBoard.RecalibdateDate);
                AddAttribut(ref nodeCfgBoard, ATTRIBUTES.adjustmentdate, cfgBoard.AdjustmentDate);
                nodeCfgBoards.AppendChild(nodeCfgBoard);
            }

            #endregion Config/Boards

            #region Config/Display

            nodeCfgDisplay = XMLdoc.CreateElement(TAGS.Display);
            AddAttribut(ref nodeCfgDisplay, ATTRIBUTES.manufacturer, Config.Hardware.Display.Manufacturer);
            AddAttribut(ref nodeCfgDisplay, ATTRIBUTES.width, Config.Hardware.Display.Width);
            AddAttribut(ref nodeCfgDisplay, ATTRIBUTES.heigth, Config.Hardware.Display.Height);

            #endregion Config/Display

            // The append order sets the document order: boards come before display inside
            // Hardware.
            nodeCfgHardware.AppendChild(nodeCfgBoards);
            nodeCfgHardware.AppendChild(nodeCfgDisplay);

            return nodeCfgHardware;

            #endregion Config/Hardware
        }

        #endregion GetXML

        #region Parse

        /// <summary>
        /// Routes a top-level node to its section parser. The node name is upper-cased and compared
        /// ordinally with the TAGS constants, so a match needs those constants in upper case. A
        /// name that matches no branch is ignored without error. Only the first matching branch
        /// runs.
        /// </summary>
        public virtual void Parse(XmlNode xmlNode)
        {
            string name = xmlNode.Name.ToUpper();

            if (name.Equals(TAGS.Testdevice))
            {
                ParseTestdevice(xmlNode);
            }
            else if (name.Equals(TAGS.TestdeviceList))
            {
                ParseTestdeviceList(xmlNode);
            }
            else if (name.Equals(TAGS.Database))
            {
                ParseDatabase(xmlNode);
            }
            else if (name.Equals(TAGS.Selectionlists))
            {
                ParseAuswahllisten(xmlNode);
            }
            else if (name.Equals(TAGS.Sequences))
            {
                ParsePrüfsequenzen(xmlNode);
            }
            else if (name.Equals(TAGS.Metadata))
            {
                ParseMetadata(xmlNode);
            }
            else if (name.Equals(TAGS.Config))
            {
                ParseConfig(xmlNode);
            }
            else if (name.ToUpper().Equals(TAGS.LANGUAGES)  && DeviceID == DeviceID.StandardMI )
            {
                // Languages are parsed only when DeviceID equals DeviceID.StandardMI. For any
                // other device, a Languages node falls through and is ignored.
                ParseLanguages(xmlNode);
            }
        }

        /// <summary>
        /// The base version always throws NotImplementedException. A device class that can receive
        /// a Languages node through Parse must override it, or parsing that node throws.
        /// </summary>
        protected virtual void ParseLanguages(XmlNode xmlNode)
        {
            throw new NotImplementedException("not implemented here");
        }

        /// <summary>
        /// Rebuilds Ident from the Testdevice element's attributes. GetAttributValue reports
        /// whether an attribute exists and passes its value out, so only attributes that are
        /// present are copied. Missing ones keep whatever a new Ident starts with. All values are
        /// stored as strings without conversion.
        /// </summary>
        protected virtual void ParseTestdevice(XmlNode xmlNode)
        {
            string sTemp = "";

            // Ident is replaced before reading, so no field from an earlier parse survives. A
            // missing attribute leaves the new default, not the old value.
            Ident = new Ident();

            if (GetAttributValue(out sTemp, ATTRIBUTES.manufacturer, xmlNode.Attributes))
            {
                Ident.Hersteller = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.type, xmlNode.Attributes))
            {
                Ident.Gerätetyp = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.orderno, xmlNode.Attributes))
            {
                Ident.OrderNummer = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.serialno, xmlNode.Attributes))
            {
                Ident.Seriennummer = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.firmware, xmlNode.Attributes))
            {
                Ident.Firmware = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.hardware, xmlNode.Attributes))
            {
                Ident.Hardware = sTemp;
            }


            if (GetAttributValue(out sTemp, ATTRIBUTES.calibdate, xmlNode.Attributes))
            {
                Ident.Kalibrierungsdatum = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.protocol, xmlNode.Attributes))
            {
                Ident.Protokoll = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.adjustmentdate, xmlNode.Attributes))
            {
                Ident.AdjustmentDatum = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.recalibdate, xmlNode.Attributes))
            {
                Ident.RekalibrierungsDatum = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.xml, xmlNode.Attributes))
            {
                Ident.XML = sTemp;
            }
        }

        /// <summary>
        /// Rebuilds TestDeviceAL from the children of the list node. Every child node, whatever its
        /// name, yields one TestdeviceIdent, and the entries are added in document order.
        /// </summary>
        protected virtual void ParseTestdeviceList(XmlNode xmlNode)
        {
            TestDeviceAL = new ArrayList();

            string sTemp;
            TestdeviceIdent td;

            foreach (XmlNode nTDL in xmlNode.ChildNodes)
            {
                sTemp = "";

                td = new TestdeviceIdent();

                // id, deviceid and editable are converted with GetIntFromString,
                // GetDeviceIDFromString and GetBoolFromString. All other attributes are stored as
                // plain strings.
                if (GetAttributValue(out sTemp, ATTRIBUTES.id, nTDL.Attributes))
                {
                    td.ID = GetIntFromString(sTemp);
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.deviceid, nTDL.Attributes))
                {
                    td.DeviceID = GetDeviceIDFromString(sTemp);
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.notice, nTDL.Attributes))
                {
                    td.Bemerkung = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.manufacturer, nTDL.Attributes))
                {
                    td.Hersteller = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.type, nTDL.Attributes))
                {
                    td.Gerätetyp = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.orderno, nTDL.Attributes))
                {
                    td.OrderNummer = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.serialno, nTDL.Attributes))
                {
                    td.Seriennummer = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.firmware, nTDL.Attributes))
                {
                    td.Firmware = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.hardware, nTDL.Attributes))
                {
                    td.Hardware = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.calibdate, nTDL.Attributes))
                {
                    td.Kalibrierungsdatum = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.protocol, nTDL.Attributes))
                {
                    td.Protokoll = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.adjustmentdate, nTDL.Attributes))
                {
                    td.AdjustmentDatum = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.recalibdate, nTDL.Attributes))
                {
                    td.RekalibrierungsDatum = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.xml, nTDL.Attributes))
                {
                    td.XML = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.editable, nTDL.Attributes))
                {
                    td.Editable = GetBoolFromString(sTemp);
                }

                // The entry is added even when none of its attributes were found, so the list
                // length always equals the number of child nodes.
                TestDeviceAL.Add(td);
            }
        }

        /// <summary>
        /// Rebuilds Database from a Database element and its children. The AnzahlObjekte counters
        /// are static, so they are shared across all instances of each object class. They are
        /// zeroed here before any child is turned into an object, so anything they count for this
        /// parse starts from zero instead of adding to an earlier parse.
        /// </summary>
        protected virtual void ParseDatabase(XmlNode xmlNode)
        {
            Kunde.AnzahlObjekte = 0;
            Gebäude.AnzahlObjekte = 0;
            Verteiler.AnzahlObjekte = 0;
            RCD.AnzahlObjekte = 0;
            Stromkreis.AnzahlObjekte = 0;
            Messung.AnzahlObjekte = 0;
            Erder.AnzahlObjekte = 0;
            Betriebsmittel.AnzahlObjekte = 0;
            Maschine.AnzahlObjekte = 0;
            Anlage.AnzahlObjekte = 0;
            Gerät.AnzahlObjekte = 0;
            Definierbar.AnzahlObjekte = 0;
            Messpunkt.AnzahlObjekte = 0;
            Potenzial.AnzahlObjekte = 0;
            Standort.AnzahlObjekte = 0;
            ReportDevice.AnzahlObjekte = 0;

            // Database is replaced with a new DatabaseDevice built around a root Objekt with id
            // "0" and type ObjektTypes.Root. Every object read below goes into this new instance.
            Objekt root = new Objekt("0", "Ausgangspunkt", ObjektTypes.Root);
            Database = new DatabaseDevice(root);

            string sTemp = string.Empty;

            if (GetAttributValue(out sTemp, ATTRIBUTES.version, xmlNode.Attributes))
            {
                Database.Version = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.level, xmlNode.Attributes))
            {
                Database.Level = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.language, xmlNode.Attributes))
            {
                Database.Language = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.country, xmlNode.Attributes))
            {
                Database.Country = sTemp;
            }

            if (GetAttributValue(out sTemp, ATTRIBUTES.size, xmlNode.Attributes))
            {
                Database.Size = sTemp;
            }

            // GetObjekt turns each child node into an object. A null result means that node
            // produced no object, and it is skipped without being added.
            foreach (XmlNode xmlNodeLocal in xmlNode.ChildNodes)
            {
                Objekt obj = GetObjekt(xmlNodeLocal);
                if (obj != null)
                {
                    Database.Add(obj);
                }
            }
        }

        /// <summary>
        /// Rebuilds Auswahllisten. A new container is always created, but attributes and lists are
        /// read only when the node has children. An empty Selectionlists element therefore leaves
        /// an empty container whose version, level and other header fields were never set.
        /// </summary>
        protected virtual void ParseAuswahllisten(XmlNode xmlNode)
        {
            Auswahllisten = new Auswahllisten();

            if (xmlNode.HasChildNodes)
            {
                string sTemp = "";

                if (GetAttributValue(out sTemp, ATTRIBUTES.version, xmlNode.Attributes))
                {
                    Auswahllisten.Version = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.level, xmlNode.Attributes))
                {
                    Auswahllisten.Level = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.size, xmlNode.Attributes))
                {
                    Auswahllisten.Size = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.count, xmlNode.Attributes))
                {
                    Auswahllisten.Count = GetIntFromString(sTemp);
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.country, xmlNode.Attributes))
                {
                    Auswahllisten.Country = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.language, xmlNode.Attributes))
                {
                    Auswahllisten.Language = sTemp;
                }

                foreach (XmlNode xmlNodeLocal in xmlNode.ChildNodes)
                {
                    // Child names are compared case-sensitively here, unlike Parse, which
                    // upper-cases first. A Selectionlist element written in a different case is
                    // skipped.
                    if (xmlNodeLocal.Name.Equals(TAGS.Selectionlist))
                    {
                        Auswahlliste awl = new Auswahlliste();

                        if (GetAttributValue(out sTemp, ATTRIBUTES.id, xmlNodeLocal.Attributes))
                        {
                            awl.ID = sTemp;
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.txt, xmlNodeLocal.Attributes))
                        {
                            awl.TXT = sTemp;
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.info, xmlNodeLocal.Attributes))
                        {
                            awl.Info = sTemp;
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.count, xmlNodeLocal.Attributes))
                        {
                            awl.Count = GetIntFromString(sTemp);
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.max, xmlNodeLocal.Attributes))
                        {
                            awl.MaxItem = GetIntFromString(sTemp);
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.idsize, xmlNodeLocal.Attributes))
                        {
                            awl.IDSize = GetIntFromString(sTemp);
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.txtsize, xmlNodeLocal.Attributes))
                        {
                            awl.TXTSize = GetIntFromString(sTemp);
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.selected, xmlNodeLocal.Attributes))
                        {
                            awl.SelectedIndex = GetIntFromString(sTemp);
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.defaultXML, xmlNodeLocal.Attributes))
                        {
                            awl.DefaultIndex = GetIntFromString(sTemp);
                        }

                        if (GetAttributValue(out sTemp, ATTRIBUTES.editable, xmlNodeLocal.Attributes))
                        {
                            awl.Editable = GetBoolFromString(sTemp);
                        }
                        // iTempCount counts only the entries actually added to this list.
                        // Duplicates are not counted, and it is compared with the declared count
                        // after the loop.
                        var iTempCount = 0;
                        foreach (XmlNode xmlAWLNode in xmlNodeLocal.ChildNodes)
                        {
                            if (xmlAWLNode.Name.Equals(TAGS.ListItem))
                            {
                                AWLEintrag tempEintrag = new AWLEintrag();

                                if (GetAttributValue(out sTemp, ATTRIBUTES.id, xmlAWLNode.Attributes))
                                {
                                    tempEintrag.ID = sTemp;
                                }

                                if (GetAttributValue(out sTemp, ATTRIBUTES.txt, xmlAWLNode.Attributes))
                                {
                                    tempEintrag.TXT = sTemp;
                                }
                                // notContains is true when the list already holds an entry whose
                                // ID and TXT both match the new one, case-insensitively. For
                                // example, an existing ID "a1" / TXT "Box" and a new ID "A1" / TXT
                                // "box" give true. The same ID with a different TXT gives false
                                // and is added.
                                var notContains = awl.AWLEinträgeAL.Any(x => (string.Compare(x.ID, tempEintrag.ID, true) == 0)
                                                                          && (string.Compare(x.TXT, tempEintrag.TXT, true) == 0));
                                // Only an entry with no earlier match is added and counted. In
                                // both other branches the duplicate is dropped and, at most,
                                // written to the debug log.
                                if (!notContains)
                                {
                                    awl.Add(tempEintrag);
                                    iTempCount++;
                                }
                                else if ((notContains) && (string.Compare(awl.ID, "25", true) != 0)
                                                       && (string.Compare(awl.ID, "26", true) != 0))
                                {
                                    // This branch handles a duplicate in any list whose ID is
                                    // neither "25" nor "26", compared case-insensitively. Lists 25
                                    // and 26 fall to the last branch instead. Both branches only
                                    // log, and only when debug logging is enabled.
                                    if (log.IsDebugEnabled)
                                    {
                                        log.DebugFormat("DUPLICATED [25,26] ID: {0} TXT: {1} => {2}", tempEintrag.ID, tempEintrag.TXT, notContains);
                                    }
                                }
                                else if (log.IsDebugEnabled)
                                {
                                    log.DebugFormat("DUPLICATED ID: {0} TXT: {1} => {2}", tempEintrag.ID, tempEintrag.TXT, notContains);
                                }
                            }
                        }
                        // When the count attribute disagrees with the number of entries kept, a
                        // warning is logged and Count is overwritten with the real number. For
                        // example, count="10" with one duplicate among ten items keeps 9 entries,
                        // logs the mismatch, and sets Count to 9.
                        if (awl.Count != iTempCount)
                        {
                            log.WarnFormat("COUNT von AWL id={0} {1} und anz={2} != Anzahl der Einträge ({3})", awl.ID, awl.TXT, awl.Count, iTempCount);
                            awl.Count = iTempCount;
                        }
                        // The list is added even when it has no entries. After the correction
                        // above, its Count always matches the entries it holds.
                        Auswahllisten.Add(awl);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds Config. A new Config is always created, but attributes and sections are read
        /// only when the node has children. Each child is sent to a section parser by exact,
        /// case-sensitive name, and children with other names are ignored. The section parsers run
        /// after the replacement, so they work on the new instance, and their order follows the
        /// document.
        /// </summary>
        protected virtual void ParseConfig(XmlNode xmlNode)
        {
            Config = new Config();

            if (xmlNode.HasChildNodes)
            {
                string sTemp = "";

                if (GetAttributValue(out sTemp, ATTRIBUTES.version, xmlNode.Attributes))
                {
                    Config.Version = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.level, xmlNode.Attributes))
                {
                    Config.Level = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.size, xmlNode.Attributes))
                {
                    Config.Size = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.language, xmlNode.Attributes))
                {
                    Config.Language = sTemp;
                }

                if (GetAttributValue(out sTemp, ATTRIBUTES.country, xmlNode.Attributes))
                {
                    Config.Country = sTemp;
                }

                foreach (XmlNode xmlNodeLocal in xmlNode.ChildNodes)
                {
                    if (xmlNodeLocal.Name.Equals(TAGS.Profiles))
                    {
                        ParseConfigProfiles(xmlNodeLocal);
                    }
                    else if (xmlNodeLocal.Name.Equals(TAGS.Cultures))
                    {
                        ParseConfigCultures(xmlNodeLocal);
                    }
                    else if (xmlNodeLocal.Name.Equals(TAGS.Regions))
                    {
                        ParseConfigRegions(xmlNodeLocal);
                    }
                    else if (xmlNodeLocal.Name.Equals(TAGS.System))
                    {
                        ParseConfigSystem(xmlNodeLocal);
                    }
                    else if (xmlNodeLocal.Name.Equals(TAGS.Hardware))
                    {
                        ParseConfigHardware(xmlNodeLocal);
                    }
                }
            }
        }

        #endregion Parse
    }
}
