/*
 * Describes one table column by name, visibility and width. The parameterless constructor leaves
 * the width at 0 and the column hidden. The two-argument constructor uses a width of 200, and the
 * three-argument one takes the width as given.
 */
namespace QuariRo.Utilities
{
    public class TabelleSpaltenLayout
    {
        public TabelleSpaltenLayout()
        {
            myVisible = false;
            myName = string.Empty;
        }

        public TabelleSpaltenLayout(string name, bool visible)
        {
            myVisible = visible;
            myName = name;
            myWidth = 200;

        }

        public TabelleSpaltenLayout(string name, bool visible, int width)
        {
            myVisible = visible;
            myName = name;
            myWidth = width;
        }

        public int Width
        {
            get { return myWidth; }
            set { myWidth = value; }
        }

        public bool Visible
        {
            get { return myVisible; }
            set { myVisible = value; }
        }

        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }

        protected int myWidth;
        protected bool myVisible;
        protected string myName;

    }
}
