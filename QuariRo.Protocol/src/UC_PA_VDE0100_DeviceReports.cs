/*
 * A user control that shows one table of a data set in a read-only, full-row-select grid. The
 * constructor builds the layout, docks the control and gives it an empty data set. SetData then
 * swaps in the caller's data set and binds the grid to it. Any failure during that load ends in a
 * message box shown by SetData rather than an exception.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;

using QuariRo.Utilities.Statics;
using QuariRo.Dialogs.BaseForms;
using QuariRo;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Read-only grid of the device reports in an imported data set.
    /// </summary>
    public class UC_PA_VDE0100_DeviceReports : UC_PA_BASE
    {
        /// <summary>
        /// One logger shared by all instances, named after this type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_VDE0100_DeviceReports));

        /// <summary>
        /// Holds the caller's DataSet object itself, so the grid and the caller work on the same
        /// tables.
        /// </summary>
        private DataSet myDS;
        private PASettings mySettings;

        public UC_PA_VDE0100_DeviceReports()
        {
            log.Debug(null);
            InitializeComponent();
            // Docks to fill whatever host panel it is placed in.
            this.Dock = DockStyle.Fill;
            // Runs after InitializeComponent so that myDS is non-null before any SetData call.
            Initialize();
        }


        private void Initialize()
        {
            try
            {
                log.Debug(null);
                myDS = new DataSet();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A failure here propagates out of the constructor.
                throw;
            }
        }

        /// <summary>
        /// Errors are logged and shown in a message box rather than rethrown, so the caller never
        /// sees a load failure.
        /// </summary>
        public void SetData(DataSet ds)
        {
            try
            {
                log.Debug(null);
                // A null ds is stored as well; the guard in FillDataGridView then leaves the grid
                // bound to whatever it showed before.
                myDS = ds;
                FillDataGridView();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void FillDataGridView()
        {
            try
            {
                log.Debug(null);
                // A null data set or one without the device-report table leaves the grid as it
                // was, with no error.
                if (myDS != null && myDS.Tables.Contains(MDTable.TT31_Export_DeviceReports))
                {
                    // DataSource is the whole data set; DataMember then picks the device-report
                    // table by its name, so the grid shows nothing until both are set.
                    dataGridView_DeviceReports.DataSource = myDS;
                    dataGridView_DeviceReports.DataMember = myDS.Tables[MDTable.TT31_Export_DeviceReports].TableName;

                    for (int i = 0; i < dataGridView_DeviceReports.Columns.Count; i++)
                    {
                        string before = dataGridView_DeviceReports.Columns[i].HeaderText;
                        dataGridView_DeviceReports.Columns[i].HeaderText = before;
                    }

                    // The rename runs after binding and touches only the grid header; the DataTable
                    // column shared with every other user of this data set keeps its name.
                    dataGridView_DeviceReports.Columns[0].HeaderText = "Nr";
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Reaches SetData's catch, which logs it and shows the message.
                throw;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_DeviceReports;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_DeviceReports_Navi;
        private DataGridView dataGridView_DeviceReports;

        /// <summary>
        /// The outer 3x3 table has 8-pixel side columns, so its middle is 875 - 16 = 859 wide. Its
        /// rows are 5 and 45 pixels with 754 - 50 = 704 between them, and the grid's 3-pixel
        /// margins leave 853 by 698.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel_DeviceReports = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_DeviceReports_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_DeviceReports = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel_DeviceReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DeviceReports)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_DeviceReports
            // 
            this.tableLayoutPanel_DeviceReports.ColumnCount = 3;
            this.tableLayoutPanel_DeviceReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_DeviceReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_DeviceReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel_DeviceReports.Controls.Add(this.tableLayoutPanel_DeviceReports_Navi, 1, 2);
            this.tableLayoutPanel_DeviceReports.Controls.Add(this.dataGridView_DeviceReports, 1, 1);
            this.tableLayoutPanel_DeviceReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_DeviceReports.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_DeviceReports.Name = "tableLayoutPanel_DeviceReports";
            this.tableLayoutPanel_DeviceReports.RowCount = 3;
            this.tableLayoutPanel_DeviceReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel_DeviceReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_DeviceReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_DeviceReports.Size = new System.Drawing.Size(875, 754);
            this.tableLayoutPanel_DeviceReports.TabIndex = 3;
            // 
            // tableLayoutPanel_DeviceReports_Navi
            // 
            this.tableLayoutPanel_DeviceReports_Navi.ColumnCount = 6;
            this.tableLayoutPanel_DeviceReports_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 451F));
            this.tableLayoutPanel_DeviceReports_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_DeviceReports_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel_DeviceReports_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_DeviceReports_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 261F));
            this.tableLayoutPanel_DeviceReports_Navi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel_DeviceReports_Navi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_DeviceReports_Navi.Location = new System.Drawing.Point(8, 709);
            this.tableLayoutPanel_DeviceReports_Navi.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_DeviceReports_Navi.Name = "tableLayoutPanel_DeviceReports_Navi";
            this.tableLayoutPanel_DeviceReports_Navi.RowCount = 1;
            this.tableLayoutPanel_DeviceReports_Navi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_DeviceReports_Navi.Size = new System.Drawing.Size(859, 45);
            this.tableLayoutPanel_DeviceReports_Navi.TabIndex = 2;
            // 
            // dataGridView_DeviceReports
            // 
            this.dataGridView_DeviceReports.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_DeviceReports.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_DeviceReports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridView_DeviceReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_DeviceReports.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridView_DeviceReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_DeviceReports.Location = new System.Drawing.Point(11, 8);
            this.dataGridView_DeviceReports.Name = "dataGridView_DeviceReports";
            this.dataGridView_DeviceReports.ReadOnly = true;
            this.dataGridView_DeviceReports.RowHeadersVisible = false;
            this.dataGridView_DeviceReports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_DeviceReports.Size = new System.Drawing.Size(853, 698);
            this.dataGridView_DeviceReports.TabIndex = 3;
            // 
            // UC_PA_VDE0100_DeviceReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_DeviceReports);
            this.Name = "UC_PA_VDE0100_DeviceReports";
            this.Size = new System.Drawing.Size(875, 754);
            this.tableLayoutPanel_DeviceReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DeviceReports)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
