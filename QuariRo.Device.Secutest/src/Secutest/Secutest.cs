/*
 * Secutest device driver: it extends SecutestPSI and implements IDevice, fixing its device ID and
 * serial port settings when constructed. GetMeasurement queries the instrument over the port with
 * three commands in a fixed order, logging each command and reply. A failure is reported through
 * the Error and ErrorMessage state instead of being thrown. GetAvailableObjektTypes reports the
 * test object types the device supports.
 */
using System.Collections.Generic;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Utilities;
using MDCommandMetriso = QuariRo.Utilities.Statics.MDCommandMetriso;
using Enums = QuariRo.Contracts.Enums;

namespace QuariRo.Device.Secutest
{
    public class Secutest : SecutestPSI, Contracts.TestDevice.IDevice
    {
        #region Variablen

#pragma warning disable 1591
        /// <summary>
        /// One logger shared by all instances; every command and reply in GetMeasurement is written
        /// to it at Info level.
        /// </summary>
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Secutest));
#pragma warning restore 1591

        #endregion
        #region Konstruktoren

        public Secutest()
        {
            Initialize();
        }

        public Secutest(DelegateThreadFinished delegateThreadFinished)
        {
            Initialize();
            // Initialize runs first, then the completion callback is stored.
            DelegateThreadFinished = delegateThreadFinished;
        }

        #endregion
        #region Oeffentliche Methoden

        /// <summary>
        /// Initialisierung
        /// </summary>
        override protected void Initialize()
        {
            // Must be set before the next line, because ComPortSettings is built from DeviceID.
            DeviceID = Enums.DeviceID.Secutest;
            ComPortSettings = new ComPortSettings(DeviceID, false);
        }
        #endregion


        /// <summary>
        /// Messwerte vom Anlaysator abfragen/bekommen
        /// </summary>
        public override Enums.MessungOnlineState GetMeasurement()
        {
            // No later branch changes this value, so the method returns it on both success and
            // failure.
            Enums.MessungOnlineState messungOnlineState = Enums.MessungOnlineState.ERROR_RECEIVING_DATA;
            // Cleared at the start so that a failure from an earlier call does not carry over.
            Error = false;
            try
            {
                string result = "";

                log.Info("Gesendet:" + MDCommandMetriso.MES_GET_STATUS);
                // Each command is sent with a carriage-return terminator. A null reply is treated
                // as no instrument connected, and the exception skips the remaining commands. The
                // order is status, then data, then measurement type; only the latest reply is kept
                // in result.
                result = SendData(MDCommandMetriso.MES_GET_STATUS, "\r");
                if (result == null)
                    throw new System.Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                log.Info("Empfangen:" + result);

                log.Info("Status Secutest abrufen");
                log.Info("Gesendet:" + MDCommandMetriso.MES_GET_DATA);
                result = SendData(MDCommandMetriso.MES_GET_DATA, "\r");
                if (result == null)
                    throw new System.Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                log.Info("Empfangen:" + result);

                log.Info("Messwerte Secutest abrufen");
                log.Info("Gesendet:" + MDCommandMetriso.MES_GET_ART);
                result = SendData(MDCommandMetriso.MES_GET_ART, "\r");
                if (result == null)
                    throw new System.Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                log.Info("Empfangen:" + result);

                log.Info("Messart Secutest abrufen");
            }
            catch (System.Exception ex)
            {
                // Any exception, including a missing reply, ends up here: Error is set, its
                // message is kept and Messung is cleared.
                Error = true;
                ErrorMessage = ex.Message.ToString();
                Messung = null;
            }
            return messungOnlineState;
        }

        
        /// <summary>
        /// Testobjekttyp
        /// </summary>
        public override List<Enums.ObjektTypes> GetAvailableObjektTypes()
        {
            // A new list of six types is built on each call, so a caller's changes do not affect
            // later calls.
            List<Enums.ObjektTypes> objektTypes = new List<Enums.ObjektTypes>();
            objektTypes.Add(Enums.ObjektTypes.EquipmentType);
            objektTypes.Add(Enums.ObjektTypes.ObjectReferenceType);
            objektTypes.Add(Enums.ObjektTypes.PrüflingTyp1_Message);
            objektTypes.Add(Enums.ObjektTypes.PrüflingTyp2_Message);
            objektTypes.Add(Enums.ObjektTypes.StandardReferenceType);
            objektTypes.Add(Enums.ObjektTypes.VisualCheckReferenceType);
            return objektTypes;
        }
    }
}
