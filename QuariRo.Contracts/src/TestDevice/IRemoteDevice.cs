/*
 * Extends the test device with remote measuring: start, stop, abort or emergency-stop a
 * measurement, force value retrieval, show or reset messages, and switch line voltage by polarity.
 * It has settable state flags, step counters and a patient-connection set, and two events report
 * fetched values and errors.
 */
namespace QuariRo.Contracts.TestDevice
{
    using System;
    using QuariRo.Contracts.TestDevice.EventArgs;
    using QuariRo.Contracts.TestSequences.Enums;
    using QuariRo.Contracts.Values;

    public interface IRemoteDevice : IDevice
    {
        event EventHandler<ValuesFetchedEventArgs> ValuesFetchd;
        
        event EventHandler<ErrorFetchedEventArgs> ErrorFetchd;
        
        bool MeasureActive { get; set; }
        
        bool MessageActive { get; set; }
        
        bool MeasureInProgress { get; set; }
        
        string MessageText { get; set; }
        
        bool RemoteOn { get; set; }
        
        bool ValuesSettled { get; set; }
        
        bool IsContinuousMeasurement { get; set; }
        
        bool LinevoltageActive { get; }
        
        /// <summary>
        /// This is a flags enum, so several connections can be set at once, for example A | B.
        /// </summary>
        EnumPatientConnections PatientConnection { get; set; }
        
        bool ContiniousMeasureActive { get; set; }
        
        bool MultiMeasureActive { get; set; }
        
        int MaxSteps { get; set; }
        
        int Progress { get; set; }
        
        void StartMeasuring( IRemoteMeasureParameter parameter );
        
        void StopMeasuring();

        void EmergencyStop();
        
        void AbortMeasuring();
        
        void ForceGetValues();
        
        void ShowMessage( IRemoteMeasureParameter parameter );
        
        void ResetMessage( bool cancel );
        
        /// <summary>
        /// EnumPolarity starts at LN = 1, so default(EnumPolarity), which is 0, is not a named
        /// polarity.
        /// </summary>
        void SwitchLinevoltageOn( EnumPolarity polarity );

        void SwitchLinevoltageOff();
    }
}
