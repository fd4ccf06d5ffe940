/*
 * Runs child test steps one after another against a remote test device and keeps the device's line
 * voltage matched to what each child needs. Execute publishes the device, voltage, frequency and
 * selected norm as execution properties for the children, turns remote mode on and schedules the
 * first child. Each completion calls InternalExecute, which adjusts line voltage between the
 * finished and the next child and schedules that child, using an implementation variable to track
 * the position. After the last child, line voltage and remote mode are switched off; a fault in
 * any child does the same after aborting the instance.
 */
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using QuariRo.Contracts.Normen;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.Protocol;

namespace QuariRo.TestSequencesLib.FlowControl.Activities
{
    [Designer(typeof(QuariRo.TestSequencesLib.FlowControl.ActivityDesigner.TestSequenceContainerDesigner))]
    public class TestSequenceContainer : NativeActivity
    {
        #region Fields

        /// <summary>
        /// Index of the child currently running. It is kept as a workflow variable so that each
        /// instance has its own value, rather than one value per activity object.
        /// </summary>
        private readonly Variable<int> _lastIndex;
        /// <summary>
        /// One cached delegate, so every child is scheduled with the same completion callback.
        /// </summary>
        private readonly CompletionCallback _onChildComplete;
        private Collection<Activity> _activities;
        private Collection<Variable> _variables;

        private String _testNorm;

        #endregion

        #region Properties

        public EnumVoltage Voltage { get; set; }

        public EnumFrequency Frequency { get; set; }

        public String TestNorm
        {
            get
            {
                return _testNorm;
            }
            set
            {
                // Null is stored as empty, so the check in CacheMetadata also catches a cleared
                // norm.
                _testNorm = value ?? string.Empty;
            }
        }

        public InArgument<IRemoteDevice> Device { get; set; }

        public InArgument<ObservableCollection<INormToleranceValues>> Normen { get; set; }

        private INormToleranceValues GetNorm(NativeActivityContext context)
        {
            var normen = Normen.Get(context);
            // Picks the first norm whose Name equals TestNorm exactly; if none matches, it yields
            // null, and children then find null under "Norm".
            return normen.FirstOrDefault(item => item.Name == TestNorm);
        }

        #endregion


        public Collection<Variable> Variables
        {
            get { return _variables ?? (_variables = new Collection<Variable>()); }
        }

        public Collection<Activity> Activities
        {
            get { return _activities ?? (_activities = new Collection<Activity>()); }
        }

        #region Constructor

        public TestSequenceContainer()
        {
            _lastIndex = new Variable<int>();
            _onChildComplete = InternalExecute;
        }
        #endregion

        #region Overrides

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            // Registering the index variable gives each running instance its own storage for it.
            metadata.AddImplementationVariable(_lastIndex);
            base.CacheMetadata(metadata);
            
            if(String.IsNullOrEmpty(TestNorm))
            {
                metadata.AddValidationError(TestSequencesLib.Properties.Resources.PleaseSelectNorm);
            }
        }

        protected override void Execute(NativeActivityContext context)
        {
            // With no children, nothing is published and the device is never touched.
            if (Activities.Count <= 0)
            {
                return;
            }

            IRemoteDevice device = Device.Get(context);

            // Children look these values up by name through context.Properties.Find, so the keys
            // must match theirs, e.g. "Device" and "Norm" in SequenceCodeActivity.
            context.Properties.Add("Device", device);
            context.Properties.Add("Voltage", Voltage);
            context.Properties.Add("Frequency", Frequency);
            context.Properties.Add("Norm", GetNorm(context));

            _lastIndex.Set(context, 0);
            device.RemoteOn = true;

            // Only the first child switches line voltage on here; later changes go through
            // HandleLinevoltageSwitching, which compares each child with the one before it.
            if(this.Activities[0].HasProperty("Polarity") && (bool)this.Activities[0].GetPropertyValue("LinevoltageOn"))
            {
                device.SwitchLinevoltageOn((EnumPolarity)this.Activities[0].GetPropertyValue("Polarity"));
            }

            context.ScheduleActivity(_activities[0], _onChildComplete, FaultHandler);
        }
        #endregion


        private void InternalExecute(NativeActivityContext executionContext, ActivityInstance completedInstance)
        {
            int lastIndex = _lastIndex.Get(executionContext);
            // Example: with three children, after child 2 ends the next index is 3, which equals
            // Count, so the sequence finishes.
            int nextChidIndex = lastIndex + 1;
            IRemoteDevice device = Device.Get(executionContext);
            if (nextChidIndex >= this.Activities.Count)
            {
                device.SwitchLinevoltageOff();
                device.RemoteOn = false;
                return;
            }

            HandleLinevoltageSwitching(device, nextChidIndex, lastIndex);
            executionContext.ScheduleActivity(this.Activities[nextChidIndex], _onChildComplete, FaultHandler);
            // Storing the new index after scheduling is enough, because the scheduled child and
            // its completion callback only run after this method returns.
            _lastIndex.Set(executionContext, nextChidIndex);
        }

        /// <summary>
        /// Compares the finished child with the next one. Off to on switches on with the next
        /// polarity. On to on with equal polarity leaves the voltage alone; with a different
        /// polarity it switches off and then on with the new one. On to off switches off, and off
        /// to off does nothing.
        /// </summary>
        private void HandleLinevoltageSwitching(IRemoteDevice device, int nextChildIndex, int lastIndex)
        {

            if ((bool)this.Activities[nextChildIndex].GetPropertyValue("LinevoltageOn"))
            {
                if (!(bool)this.Activities[lastIndex].GetPropertyValue("LinevoltageOn"))
                {
                    device.SwitchLinevoltageOn((EnumPolarity)_activities[nextChildIndex].GetPropertyValue("Polarity"));
                }
                else
                {
                    EnumPolarity lastPolarity = (EnumPolarity)_activities[lastIndex].GetPropertyValue("Polarity");
                    EnumPolarity nextPolarity = (EnumPolarity)_activities[nextChildIndex].GetPropertyValue("Polarity");
                    if (lastPolarity == nextPolarity)
                    {
                        return;
                    }
                    device.SwitchLinevoltageOff();
                    device.SwitchLinevoltageOn(nextPolarity);
                }
            }
            else if ((bool)this.Activities[lastIndex].GetPropertyValue("LinevoltageOn"))
            {
                device.SwitchLinevoltageOff();
            }
        }

        //Handle Exceptions
        private void FaultHandler(NativeActivityFaultContext faultContext, Exception propagatedException, ActivityInstance propagatedFrom)
        {
            // The device is read before the instance is aborted. The fault is marked handled and
            // the failing child is canceled, then the whole instance is aborted and the device is
            // left with line voltage and remote mode off.
            IRemoteDevice device = Device.Get(faultContext);
            faultContext.HandleFault();
            faultContext.CancelChild(propagatedFrom);
            faultContext.Abort();
            device.SwitchLinevoltageOff();
            device.RemoteOn = false;
        }
    }
}
