/*
 * Base for a single test step that runs one measurement or user message on the remote device
 * without blocking the workflow thread. ExecuteActionOnDevice, called by a derived activity, reads
 * the device and norm published by the enclosing container, fills Parameter, creates a bookmark
 * and hands Start to BookmarkExtention, which runs it on a pool thread. Start triggers the device
 * and waits on a reset event until the device's ValuesFetchd event stores the result. The
 * extension then resumes the bookmark, and BookmarkResumed tags the measured values and emits them
 * as a MeasureData tracking record. The result field and the reset event are shared by the pool
 * thread and the event handler.
 */
using System;
using System.Activities;
using System.Activities.Tracking;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

using QuariRo.TestSequencesLib.Extentions;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.Values;
using QuariRo.Contracts.Normen;

namespace QuariRo.TestSequencesLib
{
    public abstract class SequenceCodeActivity : NativeActivity
    {
        #region Fields

        /// <summary>
        /// Written by DeviceValuesFetchd on whatever thread raises the event, and read by Start
        /// after the event is signaled.
        /// </summary>
        private IRemoteExecutionResult _result;
        private readonly ManualResetEvent _resetEvent;

        #endregion

        #region Properties

        public String DisplayName { get; set; }

        public String Description { get; set; }

        public int Time { get; set; }

        public bool IsMultiMeasure { get; set; }

        public bool LinevoltageOn { get; set; }

        protected IRemoteMeasureParameter Parameter { get; set; }

        #endregion

        #region Constructors

        protected SequenceCodeActivity()
        {
            // Starts signaled; Start resets it before triggering the device.
            _resetEvent = new ManualResetEvent(true);
            Parameter = new RemoteMeasureParameter();
        }

        #endregion

        #region Overrides

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
            var bookmarkExtention = new Func<BookmarkExtention>(() => { return new BookmarkExtention(); });
            var workflowInstanceInfo = new Func<WorkflowInstanceInfo>(() => { return new WorkflowInstanceInfo(); });
            // Each default provider creates one extension per workflow instance unless the host
            // has already added one, so GetExtension in ExecuteActionOnDevice finds an instance.
            metadata.AddDefaultExtensionProvider<BookmarkExtention>(bookmarkExtention);
            metadata.AddDefaultExtensionProvider(workflowInstanceInfo);
            // A multi-measure step needs a nonzero Time, which Start passes on as Duration.
            if (IsMultiMeasure && Time == 0)
            {
                metadata.AddValidationError(TestSequencesLib.Properties.Resources.MultiMeasueNotAllowed);
            }
        }

        /// <summary>
        /// Required because the step waits on a bookmark, which leaves the instance idle.
        /// </summary>
        protected override bool CanInduceIdle
        {
            get { return true; }
        }

        #endregion


        #region Device execution

        protected void ExecuteActionOnDevice(NativeActivityContext context)
        {
            IRemoteDevice device = context.Properties.Find("Device") as IRemoteDevice;
            // The handler is subscribed on every run, and Start removes it once values arrive.
            device.ValuesFetchd += new EventHandler<QuariRo.Contracts.TestDevice.EventArgs.ValuesFetchedEventArgs>(DeviceValuesFetchd);
            INormToleranceValues norm = context.Properties.Find("Norm") as INormToleranceValues;
            Parameter.Tolerances = GetTolerances(norm);
            Parameter.IsMultiMeasure = IsMultiMeasure;
            BookmarkExtention bookmarkExtention = context.GetExtension<BookmarkExtention>();
            // The bookmark is named after the uppercased measure type, e.g. "USERMESSAGE" for
            // EnumMeasureType.UserMessage. It must be assigned before Execute queues the work.
            bookmarkExtention.Bookmark = context.CreateBookmark(Parameter.MeasureType.ToString().ToUpper(), BookmarkResumed);
            bookmarkExtention.Execute(() =>
            {
                return Start(device);
            });
        }

        private void DeviceValuesFetchd(object sender, QuariRo.Contracts.TestDevice.EventArgs.ValuesFetchedEventArgs e)
        {
            _result = e == null ? null : e.Values;
            _resetEvent.Set();
        }

        private void BookmarkResumed(NativeActivityContext context, Bookmark bookmark, object resultValue)
        {
            // A failure of the device thread arrives as its exception; raising it here faults the
            // step, so the container's fault handler switches the device off.
            Exception error = resultValue as Exception;
            if (error != null) throw new InvalidOperationException(error.Message, error);

            // Anything other than an exception or an IRemoteExecutionResult, including null, ends
            // the step without a record.
            IRemoteExecutionResult result = resultValue as IRemoteExecutionResult;
            if (result == null) return;

            IRemoteDevice device = context.Properties.Find("Device") as IRemoteDevice;
            if (result.IsMeasureResult)
            {
                if (result.Values == null)
                {
                    return;
                }

                // Each measured value is stamped with the same mode string used for the bookmark
                // name and the tolerance lookup, plus the variation, the parameter and the device.
                foreach (IMeasureValue value in result.Values)
                {
                    value.MeasureMode = Parameter.MeasureType.ToString().ToUpper();
                    value.MeasureType = Parameter.MeasureVariation;
                    value.Parameter = Parameter;
                    value.Device = device;
                }
            }

            var record = new MeasureValuesTrackingRecord("MeasureData", result);
            context.Track(record);
        }

        private List<IToleranceValue> GetTolerances(INormToleranceValues norm)
        {
            // A user message only shows a message on the device and has no tolerances.
            if(Parameter.MeasureType == EnumMeasureType.UserMessage)
            {
                return null;
            }

            // Keeps norm tolerances whose MeasureType equals the uppercased measure type, whose
            // MeasureMode matches MeasureVariation ignoring case, and whose MeasurementCategory is
            // in Parameter.Category. An item is added once per matching category entry, so a
            // category listed twice yields that item twice.
            var tolerances = (from item in norm.Tolerances
                              where item.MeasureType == Parameter.MeasureType.ToString().ToUpper() & item.MeasureMode.ToLower() == Parameter.MeasureVariation.ToLower()
                              from category in Parameter.Category
                              select new
                              {
                                  item = item,
                                  category = category
                              }
                       into e
                       where e.item.MeasurementCategory == e.category
                       select e.item).ToList();
            return tolerances;
        }

        private IRemoteExecutionResult Start(IRemoteDevice device)
        {
            // Resetting here means the wait below ends only after the event handler sets the event
            // again.
            _resetEvent.Reset();
            // A description already set on Parameter is kept; only a null one takes the activity's
            // Description.
            if (Parameter.Description == null)
            {
                Parameter.Description = Description;
            }
            Parameter.Duration = Time;

            if(Parameter.MeasureType == EnumMeasureType.UserMessage)
            {
                device.ShowMessage(Parameter);
            }
            else
            {
                device.StartMeasuring(Parameter);
            }

            // Blocks the pool thread, not the workflow thread, until DeviceValuesFetchd signals.
            _resetEvent.WaitOne();

            // Unsubscribing here means this run's handler receives no further fetches after the
            // result is taken.
            device.ValuesFetchd -= DeviceValuesFetchd;
            device.StopMeasuring();
            return _result;
        }

        #endregion
    }
}
