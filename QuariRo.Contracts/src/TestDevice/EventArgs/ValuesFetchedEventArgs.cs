using System;
using QuariRo.Contracts.Values;

namespace QuariRo.Contracts.TestDevice.EventArgs
{
    /// <summary>
    /// Defines the <see cref="ValuesFetchedEventArgs" />
    /// </summary>
    public class ValuesFetchedEventArgs : System.EventArgs
    {

        #region Properties

        /// <summary>
        /// Handlers share this reference with whoever raised the event; nothing here copies it.
        /// </summary>
        private IRemoteExecutionResult values;

        public IRemoteExecutionResult Values { get => values; private set => values = value; }

        #endregion Properties
        #region Constructor

        public ValuesFetchedEventArgs(IRemoteExecutionResult values)
        {
            this.Values = values;
        }
        #endregion
    }
}
