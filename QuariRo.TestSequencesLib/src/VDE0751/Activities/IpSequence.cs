/*
 * Describes one Ip measurement step for a workflow sequence. When it runs, it turns its settings
 * into the inherited Parameter record and then hands control to ExecuteActionOnDevice. Execute
 * combines the step's own Type and Polarity with voltage and frequency read from the execution
 * context. It also passes PatientConnections to the device in the context when there is one.
 * Because the Type setter rewrites LinevoltageOn, Type must be set before any explicit
 * LinevoltageOn value that is meant to stick.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestSequences;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.Contracts.Values;
using QuariRo.TestSequencesLib.VDE0751.ActivityDesigner;
using QuariRo.TestSequencesLib.Properties;
using QuariRo.Values;
using Infralution.Localization;

namespace QuariRo.TestSequencesLib.VDE0751.Activities
{
    [System.ComponentModel.Designer(typeof(IpSequenceDesigner))]
    public class IpSequence : SequenceCodeActivity
    {
        /// <summary>
        /// Backing field for Type. Only the setter writes it, so the LinevoltageOn rule is applied
        /// on every change.
        /// </summary>
        private EnumIpType _type;

        /// <summary>
        /// Changing Type also sets LinevoltageOn. Direct switches line voltage on, and every other type
        /// switches it off. Any LinevoltageOn value set before Type is overwritten.
        /// </summary>
        public EnumIpType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                if (_type == EnumIpType.Direct)
                    LinevoltageOn = true;
                else
                    LinevoltageOn = false;
            }
        }

        public EnumPolarity Polarity { get; set; }

        public EnumPatientConnections PatientConnections { get; set; }

        #region Public methods

        public static string Name
        {
            get { return Resources.IpSequenceDisplayName; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Setting Type to Direct here also turns LinevoltageOn on, so a new step starts with line
        /// voltage applied.
        /// </summary>
        public IpSequence()
        {
            DisplayName = Name;
            Type = EnumIpType.Direct;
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
            // Set before any resource or enum text is read, so the labels stored in Parameter use
            // the application UI language.
            Thread.CurrentThread.CurrentCulture = CultureManager.ApplicationUICulture;
            Thread.CurrentThread.CurrentUICulture = CultureManager.ApplicationUICulture;

            // Voltage and Frequency must already be in the context properties, because unboxing a
            // missing (null) entry to an enum throws.
            var voltage = (EnumVoltage)context.Properties.Find("Voltage");
            var frequency = (EnumVoltage)context.Properties.Find("Frequency");

            Parameter.Category = new string[2] { "IAC", "IDC" };
            Parameter.MeasureType = EnumMeasureType.Ip;
            Parameter.MeasureTypeText = Resources.IpSequenceDisplayName;
            // Slots one, three and five hold the integer values of Type, voltage and Polarity, and
            // slots two and four hold zero; for example 2, 1 and 0 give "2 0 1 0 0".
            Parameter.MeasureParameterString = string.Format("{0} 0 {1} 0 {2}", (int)Type, (int)voltage, (int)Polarity);
            Parameter.MeasureVariation = Type.ToString();
            Parameter.MeasureVariationText = ResourceEnumConverter.ConvertToString(Type);
            Parameter.Parameters = new List<IParameter>
            {
                new Parameter(Resources.SequenceParameter_Type, Type),
                new Parameter(Resources.SequenceParameter_Voltage, voltage),
                new Parameter(Resources.SequenceParameter_Frequency, frequency),
                new Parameter(Resources.SequenceParameterPolarity, Polarity)
            };

            // The as cast leaves device null when there is no Device entry or the entry is not an
            // IRemoteDevice, and then no patient connection is sent.
            var device = context.Properties.Find("Device") as IRemoteDevice;
            if(device != null)
                device.PatientConnection = PatientConnections;

            ExecuteActionOnDevice(context);
        }

        #endregion
    }


}
