/*
 * Base panel for detail views. Subclasses override ShowData, UpdateObject, UpdateSelectedIndex and
 * GetUCHeight, which default to doing nothing, returning true or returning 0. The panel holds the
 * engine given by InitializeUserControl or UpdateAuswahllisten, the current Objekt, the language
 * table and the device id. It also provides a shared details group box and a helper to keep a
 * combo box selection across a refill.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuariRo.ETC
{
    public class UC_Details_Base : BaseUserControl
    {
        protected Hashtable myLocaHT;
        protected bool                       m_bVerboteneZeichenInMaske;
        /// <summary>
        /// Character limits as instance fields, so a subclass can change them.
        /// </summary>
        protected int MAX_CHARS_IDENT  = 25;
        protected int MAX_CHARS_TEXT = 63;
        protected Datalogic.DataLogicEngine myDLEngine;
        protected bool myShowTable;
        protected Objekt myObjekt;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// DeviceId of active device
        /// </summary>
        public Contracts.Enums.DeviceID DeviceId { get; set; }

        /// <summary>
        /// Table with Language Resources
        /// </summary>
        public virtual Hashtable LocaHT
        {
            get { return myLocaHT; }
            set { myLocaHT = value; }
        }

        public virtual bool ShowTable
        {
            get { return myShowTable; }
            set { myShowTable = value; }
        }

        public Objekt Objekt
        {
            get { return myObjekt; }
            set { myObjekt = value; }
        }

        public UC_Details_Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the fields: no object, empty error message, an empty language table, and
        /// m_bVerboteneZeichenInMaske and myShowTable set to true.
        /// </summary>
        private void Initialize()
        {
            myErrorMessage = String.Empty;
            myObjekt = null;
            m_bVerboteneZeichenInMaske = true;
            myShowTable = true;
            myLocaHT = new Hashtable();
        }

        public virtual void InitializeUserControl(Datalogic.DataLogicEngine dlEngine)
        {
            myDLEngine = dlEngine;
        }

        public virtual void ShowData(Objekt objekt)
        {
        }

        /// <summary>
        /// Stores both the engine and the device id; overrides that refill lists should call this
        /// first.
        /// </summary>
        public virtual void UpdateAuswahllisten(Datalogic.DataLogicEngine dlEngine, DeviceID deviceId)
        {
            myDLEngine = dlEngine;
            this.DeviceId = deviceId;
        }

        /// <summary>
        /// Selects the given entry again after a refill, adding it when the list no longer has it.
        /// </summary>
        protected static void RestoreSelection(ComboBox comboBox, object item)
        {
            // A null item leaves the selection unchanged.
            if (item == null)
                return;
            // Contains uses the items' equality. An item missing from the refilled list is
            // appended so it can still be selected.
            if (!comboBox.Items.Contains(item))
                comboBox.Items.Add(item);
            comboBox.SelectedItem = item;
        }

        public virtual bool UpdateObject()
        {
            return true;
        }

        /// <summary>
        /// Short forms used by the panels: a change by the user, and Enter (apply to the object).
        /// </summary>
        public void SetButton()
        {
            SetButton(true);
        }

        public void DoSomething()
        {
            // Forwards with modus true, the UpdateObject action and a null third argument.
            DoSomething(true, Contracts.Enums.DoSomething.UpdateObject, null);
        }

        public void DoSomething(bool modus, Contracts.Enums.DoSomething todo)
        {
            DoSomething(modus, todo, null);
        }

        public virtual bool UpdateSelectedIndex()
        {
            return true;
        }

        public virtual int GetUCHeight()
        {
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's container is disposed here; the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Base));
            this.groupBox_Details_Eigenschaften = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            this.groupBox_Details_Eigenschaften.Name = "groupBox_Details_Eigenschaften";
            this.groupBox_Details_Eigenschaften.TabStop = false;
            // 
            // UC_Details_Base
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Details_Eigenschaften);
            this.Name = "UC_Details_Base";
            this.ResumeLayout(false);

        }


        #endregion
        /// <summary>
        /// Created in InitializeComponent and public, so other code can place controls in it.
        /// </summary>
        public GroupBox groupBox_Details_Eigenschaften;
    }
}
