/*
 * Builds a WinForms language drop-down from LanguageManager.Languages and keeps its check marks in
 * step with the active culture. Each LanguageMenuItem is a menu item that also carries its
 * culture. Picking an item checks it and sets LanguageManager.ActiveCulture, whose setter calls
 * UpdateSelection; culture changes made elsewhere reach the menu through that same call.
 * BuildLanguageMenu must run first, since the other members work on the menu item it stores.
 */
namespace CYTETIA.LanguageManager
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Globalization;

    public class LanguageMenuItem : ToolStripMenuItem
    {
        #region Fields

        private CultureInfo culture;

        #endregion

        #region Constructors

        public LanguageMenuItem()
            : base()
        {
        }

        public LanguageMenuItem(string text)
            : base(text)
        {
        }

        public LanguageMenuItem(Image image)
            : base(image)
        {
        }

        public LanguageMenuItem(string text, Image image)
            : base(text, image)
        {
        }

        public LanguageMenuItem(string text, Image image, EventHandler onClick)
            : base(text, image, onClick)
        {
        }

        public LanguageMenuItem(string text, Image image, EventHandler onClick, string name)
            : base(text, image, onClick, name)
        {
        }

        public LanguageMenuItem(string text, Image image, params ToolStripItem[] dropDownItems)
            : base(text, image, dropDownItems)
        {
        }

        public LanguageMenuItem(string text, Image image, EventHandler onClick, Keys shortcutKeys)
            : base(text, image, onClick, shortcutKeys)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null until assigned; BuildLanguageMenu sets it from each language entry.
        /// </summary>
        public CultureInfo Culture
        {
            get { return this.culture; }
            set { this.culture = value; }
        }
        #endregion

    }
    public class MenuManager
    {
        #region Fields

        /// <summary>
        /// The host menu item passed to BuildLanguageMenu; null until then.
        /// </summary>
        private ToolStripMenuItem languageMenuItem;
        private LanguageManager languageManager;

        #endregion

        #region Constructors

        public MenuManager(LanguageManager languageManager)
        {
            this.LanguageManager = languageManager;
        }

        #endregion

        #region Properties

        private ToolStripMenuItem LanguageMenuItem
        {
            get
            {
                return this.languageMenuItem;
            }
            set
            {
                this.languageMenuItem = value;
            }
        }

        private LanguageManager LanguageManager
        {
            get
            {
                return this.languageManager;
            }
            set
            {
                this.languageManager = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts into, or just replaces the contents of menu with coice of culture
        /// </summary>
        /// <param name="languageMenuItem"></param>
        /// <returns></returns>
        public bool BuildLanguageMenu(ToolStripMenuItem languageMenuItem)
        {
            if (languageMenuItem == null)
            {
                throw new ArgumentNullException("languageMenuItem");
            }

            try
            {
                // Stored before building, so UpdateSelection and OnMenuItem target this menu even
                // if a later step fails.
                this.LanguageMenuItem = languageMenuItem;
                // One entry per language, labelled with the culture's display name and showing its
                // flag; reading Languages rebuilds the list from all known cultures.
                List<LanguageMenuItem> menuItems = this.LanguageManager.Languages.Select(culture => new LanguageMenuItem
                    {
                        Text = culture.Culture.DisplayName,
                        Culture = culture.Culture,
                        Image = culture.Image
                    })
                    .ToList();

                // If there's already items (the fake one), remove them
                if (LanguageMenuItem.DropDownItems.Count > 0)
                {
                    foreach (LanguageMenuItem item in menuItems)
                    {
                        item.Click -= OnMenuItem;
                    }

                    // Existing entries are dropped, so a repeated call replaces the menu contents
                    // rather than appending to them.
                    LanguageMenuItem.DropDownItems.Clear();
                }

                foreach (LanguageMenuItem item in menuItems)
                {
                    item.Click += OnMenuItem;
                    LanguageMenuItem.DropDownItems.Add(item);
                }
            }
            catch (Exception)
            {
                // Any failure is reported as false instead of thrown; entries added before the
                // failure stay in the menu.
                return false;
            }

            return true;
        }

        internal void UpdateSelection(CultureInfo culture)
        {
            if (this.LanguageMenuItem == null)
            {
                return;
            }

            // With zero or one entry there is nothing to choose between, so the check marks are
            // left as they are.
            if (this.LanguageMenuItem.DropDownItems.Count <= 1)
            {
                return; // no crash
            }


            // Go through all the items and un-mark them as checked
            foreach (LanguageMenuItem item in this.LanguageMenuItem.DropDownItems)
            {
                // The loop casts every drop-down entry to LanguageMenuItem, so the menu must hold
                // only such items.
                item.Checked = false;
            }

            // Now go find the selected one and check it
            foreach (LanguageMenuItem item in this.LanguageMenuItem.DropDownItems.Cast<LanguageMenuItem>().Where(item => Equals(item.Culture, culture)))
            {
                // Matching uses Equals, so a culture instance equal by value still matches; only
                // the first match is checked.
                item.Checked = true;
                return;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// A Menu item was picked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMenuItem(object sender, EventArgs e)
        {
            // Update the Checked Property for any one that we selected
            foreach (LanguageMenuItem item in this.LanguageMenuItem.DropDownItems)
            {
                // All marks are cleared before the sender is validated, so an invalid sender
                // leaves the menu with nothing checked.
                item.Checked = false;
            }

            var selectedItem = sender as LanguageMenuItem;

            if (selectedItem == null)
            {
                throw new ArgumentException("sender");
            }

            // Now mark the one selected we.
            selectedItem.Checked = true;

            // If this culture is already active the setter returns early and the mark set above
            // stays; otherwise the setter calls UpdateSelection, which sets the marks again.
            this.LanguageManager.ActiveCulture = selectedItem.Culture;
        }

        #endregion
    }
}
