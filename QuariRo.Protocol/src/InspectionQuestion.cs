namespace QuariRo.Protocol
{
    using Contracts.InspectionQuestion;
    using Microsoft.Practices.Prism.ViewModel;

    /// <summary>
    /// Holds one checklist answer as three mutually exclusive flags, so at most one of OK, not OK
    /// and not used is true at a time.
    /// </summary>
    public class InspectionQuestion : NotificationObject, IInspectionQuestion
    {
        private bool _statusOk;
        private bool _statusNotOk;
        private bool _statusNotUsed;

        #region Implementation of IInspectionQuestion

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text { get; set; }

        #region Properties

        /// <summary>
        /// Gets or sets the status OK.
        /// </summary>
        /// <value>
        /// The status OK.
        /// </value>
        public bool StatusOk
        {
            get { return _statusOk; }
            set
            {
                // Returning early on an unchanged value also stops the cross-setters from calling
                // each other in a loop.
                if (_statusOk == value)
                {
                    return;
                }

                // Setting a flag to true clears the other two through their setters, and each of
                // those raises its own change notification; setting it to false touches only this
                // flag, so all three can be false.
                if (value)
                {
                    StatusNotUsed = false;
                    StatusNotOk = false;
                }

                _statusOk = value;
                RaisePropertyChanged(() => StatusOk);
            }
        }

        /// <summary>
        /// Gets or sets the status not OK.
        /// </summary>
        /// <value>
        /// The status not OK.
        /// </value>
        public bool StatusNotOk
        {
            get { return _statusNotOk; }
            set
            {
                if (_statusNotOk == value)
                {
                    return;
                }

                if (value)
                {
                    StatusNotUsed = false;
                    StatusOk = false;
                }

                _statusNotOk = value;
                RaisePropertyChanged(() => StatusNotOk);
            }
        }

        /// <summary>
        /// Gets or sets the status not used.
        /// </summary>
        /// <value>
        /// The status not used.
        /// </value>
        public bool StatusNotUsed
        {
            get { return _statusNotUsed; }
            set
            {
                if (_statusNotUsed == value)
                {
                    return;
                }

                if (value)
                {
                    StatusNotOk = false;
                    StatusOk = false;
                }

                _statusNotUsed = value;
                RaisePropertyChanged(() => StatusNotUsed);
            }
        }

        #endregion
        #endregion
    }
}
