/*
 * Declares a view model deriving from Prism's NotificationObject, which supplies property-change
 * notification; the class adds no members of its own.
 */
using QuariRo.Contracts.Normen;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.TestSequencesLib.FlowControl.Activities;
using Microsoft.Practices.Prism.ViewModel;
using System.Activities;
using System.Activities.Presentation.Model;

namespace QuariRo.TestSequencesLib.FlowControl.ViewModel
{
    public class TestSequenceContainerViewModel : NotificationObject
    {
    }
}
