using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Localization;
using QuariRo.Utilities;
using Xunit;

namespace QuariRo.Tests.Localization
{
    public class LocalizationTests
    {
        // Ids match without case and surrounding spaces; an unknown id is shown as itself.
        [Fact]
        public void GetText_finds_the_first_text_added_under_an_id()
        {
            var localize = new Localize();
            localize.AddWord("W0083_Okay", "Okay");
            localize.AddWord("W0083_Okay", "later");

            Assert.Equal("Okay", localize.GetText("  w0083_okay ", TextType.Word));
            Assert.Equal("W9999_Unknown", localize.GetText("W9999_Unknown", TextType.Word));
        }

        [Fact]
        public void The_built_in_German_words_are_found_by_their_text()
        {
            var localize = new Localize();
            localize.InitializeWords();

            Assert.Equal(CYTETIAWords.GetWords().Count, localize.WordAL.Count);
            Assert.Equal(CYTETIAWords.W0010_Seriennummer, localize.GetText(CYTETIAWords.W0010_Seriennummer, TextType.Word));
        }

        [Fact]
        public void Translated_form_texts_saved_to_a_file_are_applied_to_the_form()
        {
            string dir = Path.Combine(Path.GetTempPath(), "QuariRoLoca_" + Guid.NewGuid().ToString("N"));
            string file = dir + @"\Klasse_de-DE.loca";
            try
            {
                var toolTip = new ToolTip();
                var source = new Localize();
                source.GetControls(BuildForm("Name", "Speichern", false), toolTip);
                foreach (LocalizeControl control in source.ControlAL)
                {
                    if (control.Name == "labelName") control.Text = "Nom";
                    if (control.Name == "buttonSave") { control.Text = "Enregistrer"; control.Tooltip = "Sauver"; }
                    if (control.Name == "checkBoxActive") control.Checked = true;
                }
                // Localize.Save/Load report errors in a message box, which would block the test run;
                // FileOperations writes and reads the same LOCALIZATION format without one.
                Assert.True(FileOperations.SaveXMLFile(source, file));
                var target = (Localize)FileOperations.LoadXMLFile(new Localize(), file);
                Assert.Equal(source.ControlAL.Count, target.ControlAL.Count);
                Control form = BuildForm("?", "?", false);
                target.SetControls(form, toolTip);

                Assert.Equal("Nom", form.Controls.Find("labelName", true)[0].Text);
                Control button = form.Controls.Find("buttonSave", true)[0];
                Assert.Equal("Enregistrer", button.Text);
                Assert.Equal("Sauver", toolTip.GetToolTip(button));
                Assert.True(((CheckBox)form.Controls.Find("checkBoxActive", true)[0]).Checked);
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // The localize dialog of a report template stores a new text in the entry of its control;
        // entries before it without child lists (labels, panels) are passed over.
        [Fact]
        public void A_new_text_reaches_the_entry_of_its_control()
        {
            var localize = new Localize();
            Control form = BuildForm("Name", "Speichern", false);
            localize.GetControls(form, new ToolTip());

            Assert.True(Localize.UpdateControl(form.Controls.Find("buttonSave", true)[0], localize.ControlAL, "Sichern"));
            Assert.Equal("Sichern", localize.ControlAL.Cast<LocalizeControl>().Single(c => c.Name == "buttonSave").Text);
        }

        // A panel with a label, a named group box holding a button, and an unnamed panel holding a check box.
        private static Control BuildForm(string label, string button, bool check)
        {
            var form = new Panel { Name = "panelMain" };
            var group = new GroupBox { Name = "groupBoxData", Text = "Daten" };
            group.Controls.Add(new Button { Name = "buttonSave", Text = button });
            var unnamed = new Panel();
            unnamed.Controls.Add(new CheckBox { Name = "checkBoxActive", Text = "Aktiv", Checked = check });
            form.Controls.Add(new Label { Name = "labelName", Text = label });
            form.Controls.Add(group);
            form.Controls.Add(unnamed);
            return form;
        }
    }
}
