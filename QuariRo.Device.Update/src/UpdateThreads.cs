/*
 * Holds a completion delegate together with an error flag and an error message that callers can
 * read and set. Both constructors reset this state through InitializeComponents.
 */
using System;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;

namespace QuariRo.Device.Update {
    public class UpdateThreads {
        #region Fields
        private DelegateThreadFinished myDelegateThreadFinished;
        private Boolean myError;
        private String myErrorMessage;
        #endregion

        #region Properties
        public Boolean Error { get => myError; set => myError = value; }
        public String ErrorMessage { get => myErrorMessage; set => myErrorMessage = value; }
        #endregion

        #region Constructor
        public UpdateThreads() {
            InitializeComponents();
        }
        /// <summary>
        /// The delegate is stored after InitializeComponents, so the reset to null does not
        /// overwrite it.
        /// </summary>
        public UpdateThreads(DelegateThreadFinished delegateThreadFinished) {
            InitializeComponents();
            myDelegateThreadFinished = delegateThreadFinished;
        }
        /// <summary>
        /// Sets the delegate to null, clears the error flag and sets the message to an empty
        /// string, not null.
        /// </summary>
        private void InitializeComponents() {
            myDelegateThreadFinished = null;
            myError = false;
            myErrorMessage = "";
        }
        #endregion
    }
}
