/*
 * Describes the Rins measurement step. Execute turns its Type and TestVoltage into the inherited
 * Parameter record and then calls ExecuteActionOnDevice. Unlike the Ip and It steps, it reads
 * nothing from the execution context and sends no patient connection.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.Contracts.Values;
using QuariRo.TestSequencesLib.VDE0751.ActivityDesigner;
using QuariRo.TestSequencesLib.Properties;
using QuariRo.Values;
using Infralution.Localization;

namespace QuariRo.TestSequencesLib.VDE0751.Activities
{
    [System.ComponentModel.Designer(typeof(RinsSequenceDesigner))]
    public class RinsSequence : SequenceCodeActivity
    {
        /// <summary>
        /// The constructor does not set this, so a new step starts with the enum's zero value.
        /// </summary>
        public EnumRinsType Type { get; set; }

        public EnumRinsVoltage TestVoltage { get; set; }

        public static string Name
        {
            get { return Resources.RinsSequenceDisplayName; }
        }

        public RinsSequence()
        {
            DisplayName = Name;
            LinevoltageOn = false;
            TestVoltage = EnumRinsVoltage.V500;
        }

        [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider",
                 MessageId = "System.String.Format(System.String,System.Object)")]
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Range")]
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Value")]
        protected override void Execute(NativeActivityContext context)
        {
            Thread.CurrentThread.CurrentCulture = CultureManager.ApplicationUICulture;
            Thread.CurrentThread.CurrentUICulture = CultureManager.ApplicationUICulture;

            // Filed under the single category "R", the same one the Rpe step uses.
            Parameter.Category = new[] { "R" };
            Parameter.MeasureType = EnumMeasureType.Rins;
            Parameter.MeasureTypeText = Resources.RinsSequenceDisplayName;
            // Three fields: Type's integer value, a fixed zero, and TestVoltage's integer enum
            // value rather than a figure in volts; for example 1 and 2 give "1 0 2".
            Parameter.MeasureParameterString = string.Format("{0} 0 {1}", (int)Type, (int)TestVoltage);
            Parameter.MeasureVariation = Type.ToString();
            Parameter.MeasureVariationText = ResourceEnumConverter.ConvertToString(Type);
            // Only type and test voltage are listed, so this step shows two parameters where the
            // Ip and It steps show four.
            Parameter.Parameters = new List<IParameter>
            {
                new Parameter(Resources.SequenceParameter_Type, Type),
                new Parameter(Resources.SequenceParameter_Voltage, TestVoltage)
            };

            ExecuteActionOnDevice(context);
        }
    }
}
