/*
 * Describes the Rpe measurement step. Execute builds the inherited Parameter record from Type,
 * Current and a fixed third value, then calls ExecuteActionOnDevice. Nothing is read from the
 * execution context.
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
    [System.ComponentModel.Designer(typeof(RpeSequenceDesigner))]
    public class RpeSequence : SequenceCodeActivity
    {
        /// <summary>
        /// Sent as the fourth field of the parameter string and as the value of the frequency entry
        /// in the parameter list.
        /// </summary>
        private const int TestFrequenceValue = 68;

        /// <summary>
        /// The constructor does not set this, so a new step starts with the enum's zero value.
        /// </summary>
        public EnumRpeType Type { get; set; }

        public EnumCurrent Current { get; set; }

        public EnumTestFrequency TestFrequency { get; set; }


        public static string Name
        {
            get { return Resources.RpeSequenceDisplayName; }
        }

        /// <summary>
        /// Defaults to mA50 with line voltage off.
        /// </summary>
        public RpeSequence()
        {
            DisplayName = Name;
            Current = EnumCurrent.mA50;
            LinevoltageOn = false;
        }

        [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider",
                 MessageId = "System.String.Format(System.String,System.Object)")]
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Range")]
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Value")]
        protected override void Execute(NativeActivityContext context)
        {
                // Thread cultures are switched before any resource or enum text is read, so the
                // stored labels follow the application's UI language.
                Thread.CurrentThread.CurrentCulture = CultureManager.ApplicationUICulture;
                Thread.CurrentThread.CurrentUICulture = CultureManager.ApplicationUICulture;

                // Uses the same single category "R" as the Rins step.
                Parameter.Category = new[] { "R" };
                Parameter.MeasureType = EnumMeasureType.Rpe;
                Parameter.MeasureTypeText = Resources.RpeSequenceDisplayName;
                // Current goes in as its enum's integer value, not as a milliamp figure; for
                // example Type 1 and Current 0 give "1 0 0 68".
                Parameter.MeasureParameterString = string.Format("{0} 0 {1} {2}", (int) Type, (int) Current, TestFrequenceValue);
                Parameter.MeasureVariation = Type.ToString();
                Parameter.MeasureVariationText = ResourceEnumConverter.ConvertToString(Type);
                Parameter.Parameters = new List<IParameter>
                {
                    new Parameter(Resources.SequenceParameter_Type, Type),
                    new Parameter(Resources.SequenceParameter_Voltage, Current),
                    new Parameter(Resources.SequenceParameter_Frequency, TestFrequenceValue),
                };
                
                ExecuteActionOnDevice(context);    
        }
    }
}
