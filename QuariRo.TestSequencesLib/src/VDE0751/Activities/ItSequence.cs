/*
 * Describes the It measurement step, which reuses the Ie step's Type, Polarity and Category. It
 * differs only in its display name, its measure type and how the parameter string is built.
 * Execute reads voltage and frequency from the execution context, fills the inherited Parameter
 * record and then calls ExecuteActionOnDevice. Unlike the Ip step, it does not pass a patient
 * connection to the device.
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
    [System.ComponentModel.Designer(typeof(ItSequenceDesigner))]
    public class ItSequence : IeSequence
    {
        #region Public methods

        /// <summary>
        /// The new modifier hides IeSequence.Name. Static members are not virtual, so code that
        /// reads IeSequence.Name still gets the Ie text.
        /// </summary>
        public static new  string Name
        {
            get { return Resources.ItSequenceDisplayName; }
        }

        #endregion

        #region Constructor

        public ItSequence()
        {
            // The base constructor runs first, so these assignments replace any display name and
            // polarity it set.
            DisplayName = Name;
            Polarity = EnumPolarity.LN;
        }

        #endregion

        #region Private methods

        [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider",
             MessageId = "System.String.Format(System.String,System.Object)")]
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Range")]
        [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", MessageId = "Value")]
        protected override void Execute(NativeActivityContext context)
        {
            Thread.CurrentThread.CurrentCulture = CultureManager.ApplicationUICulture;
            Thread.CurrentThread.CurrentUICulture = CultureManager.ApplicationUICulture;

            var voltage = (EnumVoltage)context.Properties.Find("Voltage");
            var frequency = (EnumVoltage)context.Properties.Find("Frequency");

            Parameter.Category = new[] { Category }; ;
            Parameter.MeasureType = EnumMeasureType.It;
            Parameter.MeasureTypeText = Resources.ItSequenceDisplayName;

            // Uf50 puts the frequency value in slot four and zero in slot five, while every other
            // type puts zero in slot four and Polarity in slot five; for example Type 3, voltage 1
            // and frequency 2 give "3 0 1 2 0" for Uf50.
            if (Type == EnumIeType.Uf50)
                Parameter.MeasureParameterString = string.Format("{0} 0 {1} {2} 0", (int)Type, (int)voltage,
                                                                 (int)frequency);
            else
                Parameter.MeasureParameterString = string.Format("{0} 0 {1} 0 {2}", (int)Type, (int)voltage,
                                                                 (int)Polarity);
            Parameter.MeasureVariation = Type.ToString();
            Parameter.MeasureVariationText = ResourceEnumConverter.ConvertToString(Type);
            Parameter.Parameters = new List<IParameter>
                {
                    new Parameter(Resources.SequenceParameter_Type, Type),
                    new Parameter(Resources.SequenceParameter_Voltage, voltage),
                    new Parameter(Resources.SequenceParameter_Frequency, frequency),
                    new Parameter(Resources.SequenceParameterPolarity, Polarity)
                };

            ExecuteActionOnDevice(context);
        }

        #endregion
    }
}
