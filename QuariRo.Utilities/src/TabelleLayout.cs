/*
 * Holds a named table layout as a list of column layouts, starting with an empty name and an empty
 * list. The public parameterless constructor and read/write properties fit what XmlSerializer
 * needs, so SaveXMLFile and LoadXMLFile can store it.
 */
using System.Collections.Generic;

namespace QuariRo.Utilities
{
    public class TabelleLayout
    {
        public TabelleLayout()
        {
            myTabelleSpaltenLayout = new List<TabelleSpaltenLayout>();
            myName = string.Empty;
        }

        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }

        public List<TabelleSpaltenLayout> TabelleSpaltenLayout
        {
            get { return myTabelleSpaltenLayout; }
            set { myTabelleSpaltenLayout = value; }
        }

        protected string myName;
        protected List<TabelleSpaltenLayout> myTabelleSpaltenLayout;

    }
}
