 /*
  * Code-behind for the Ip step's designer, the type named by IpSequence's Designer attribute. The
  * constructor only loads the XAML part, and the empty OnApplyTemplate override keeps the base
  * implementation from running. The class carries CA2000 suppressions for Range and Value.
  */
 using QuariRo.TestSequencesLib.VDE0751.Activities;
 using System;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace QuariRo.TestSequencesLib.VDE0751.ActivityDesigner
{
    /// <summary>
    /// Interaction logic for IpSequenceDesigner.xaml
    /// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Range")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Value")]
	public partial class IpSequenceDesigner
    {
        public IpSequenceDesigner()
        {
         
            InitializeComponent();
        }
      
        public override void OnApplyTemplate()
        {
           
        }
    }
}
