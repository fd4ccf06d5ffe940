/*
 * Stores per-object-type visibility entries in a list, which XmlSerializer writes as an OBJECTS
 * element containing OBJECT elements, plus an IgnoreProfile flag. GetETCObjVisible turns that list
 * into a map that covers every object type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuariRo.Contracts.Enums;

namespace QuariRo.ETC
{
    /// <summary>
    /// One entry holds a type, its text and its visibility; a new entry is a visible Root with
    /// empty text.
    /// </summary>
    public class ETCObj
    {
        #region Properties
        private Boolean myVisible;
        public Boolean Visible { get { return myVisible; } set { myVisible = value; } }

        private String myText;
        public String Text { get { return myText; } set { myText = value; } }

        private ObjektTypes myType;
        public ObjektTypes Type { get { return myType; } set { myType = value; } }
        #endregion

        #region Constructor

        public ETCObj() { Initialize(); }

        #endregion


        #region private Function

        private void Initialize()
        {
            this.myText = String.Empty;
            this.myType = ObjektTypes.Root;
            this.myVisible = true;
        }

        #endregion
    }


    public class ETCSettingsObjekte
    {
        #region Properties
        private List<ETCObj> myObjekteAL;
        [System.Xml.Serialization.XmlArrayItemAttribute(Type = typeof(ETCObj), ElementName = "OBJECT")]
        [System.Xml.Serialization.XmlArrayAttribute("OBJECTS")]
        public List<ETCObj> ObjekteAL { get { return myObjekteAL; } set { myObjekteAL = value; } }

        private Boolean myIgnoreProfile;
        public Boolean IgnoreProfile { get { return myIgnoreProfile; } set { myIgnoreProfile = value; } }
        #endregion


        #region Constructor

        public ETCSettingsObjekte() { Initialize(); }

        #endregion

        /// <summary>
        /// Visibility of each object type in the explorer, as DataLogicEngine.ETCObjVisible takes
        /// it: the listed objects as set, every other type visible.
        /// </summary>
        public Dictionary<ObjektTypes, bool> GetETCObjVisible()
        {
            // Seeds every ObjektTypes value as true, so types missing from the list still get an
            // entry and a lookup never misses.
            Dictionary<ObjektTypes, bool> visible = Enum.GetValues(typeof(ObjektTypes)).Cast<ObjektTypes>().ToDictionary(t => t, t => true);
            // Entries then override the defaults in list order, so for a repeated type the last
            // entry wins. For example, an entry for Root with Visible false leaves Root false and
            // every other type true, and an empty list returns all true.
            foreach (ETCObj obj in myObjekteAL)
            {
                visible[obj.Type] = obj.Visible;
            }
            return visible;
        }



        #region private Function

        private void Initialize()
        {
            this.myObjekteAL = new List<ETCObj>();
            this.myIgnoreProfile = false;
        }

        #endregion
    }

}
