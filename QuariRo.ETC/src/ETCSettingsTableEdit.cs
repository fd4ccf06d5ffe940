/*
 * Keeps a single flag, MaximumState, which a new instance sets to false through Initialize; the
 * class has no other state or behavior.
 */
using System;

namespace QuariRo.ETC
{
    public class ETCSettingsTableEdit
    {
        #region Properties

        private Boolean myMaximumState;
        public Boolean MaximumState { get { return myMaximumState; } set { myMaximumState = value; } }
        #endregion

        #region Constructor

        public ETCSettingsTableEdit() { Initialize(); }

        #endregion


        #region private Function

        private void Initialize() 
        {
            this.myMaximumState = false;
        }

        #endregion
    }
}
