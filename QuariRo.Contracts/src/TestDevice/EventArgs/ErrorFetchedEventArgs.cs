using System;

namespace QuariRo.Contracts.TestDevice.EventArgs
{
    /// <summary>
    /// Defines the <see cref="ErrorFetchedEventArgs" />
    /// </summary>
    public class ErrorFetchedEventArgs : System.EventArgs
    {
        #region Properties

        /// <summary>
        /// Set only by the constructor, so the message stays fixed after the event is raised.
        /// </summary>
        private string message;

        public string Message { get => message; private set => message = value; }

        #endregion Properties

        #region Constructor

        public ErrorFetchedEventArgs(string message)
        {
            this.Message = message;
        }
        #endregion
    }
}
