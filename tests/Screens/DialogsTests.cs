using System;
using System.Reflection;
using System.Windows.Forms;
using QuariRo.Dialogs;
using Xunit;

namespace QuariRo.Tests.Screens
{
    /// <summary>
    /// 052's dialogs that are plain forms.
    /// </summary>
    public class DialogsTests
    {
        private class ScreenDevice : QuariRo.Device.Testdevice
        {
            public override byte[] GetDisplayContent(object befehl, bool closePort = true) { return new byte[2048]; }
        }

        // Display content: the plus button enlarges the picture by one step, and the picture's
        // table cell grows with it, so nothing is cut off.
        [Fact]
        public void Zooming_in_grows_the_picture_cell_with_the_picture()
        {
            using (var form = new DisplayInhalt(new ScreenDevice()))
            {
                form.Show();
                typeof(DisplayInhalt).GetMethod("toolStripButton_SkalierenPlus_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                var table = (TableLayoutPanel)typeof(DisplayInhalt).GetField("tableLayoutPanel_Main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

                Assert.Equal(512f, table.ColumnStyles[1].Width);
            }
        }
    }
}
