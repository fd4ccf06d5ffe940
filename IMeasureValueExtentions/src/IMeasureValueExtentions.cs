/*
 * Converts a remote execution result into the Messung object used by the data logic layer.
 * ToOldMessungObject first adds a Messwert for the main measure value and then one for every other
 * value, copies the main value's parameters as name/text pairs, and fills the header fields from
 * the main value and the engine's test device ID. SetOldMeasureValues strips the unit suffix from
 * device strings and sets tolerance limits, while GetVariableId and GetMessartId build enum names
 * with an "SLSR_" prefix and parse them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.Values;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;

public static class IMeasureValueExtentions
{

    public static Messung ToOldMessungObject(this IRemoteExecutionResult value, IFormatProvider formatProvider, DataLogicEngine engine, IMeasureValue mainValue)
    {
        Messung msg = new Messung();
       
            // The main value is added first, so it is the first entry of MesswerteList.
            SetOldMeasureValues(mainValue, msg);
        

        // The main value is skipped here by object.Equals so it is not listed twice; the other
        // values keep the order of value.Values.
        foreach (IMeasureValue measureValue in value.Values.Where(measureValue => !object.Equals(measureValue, mainValue)))
        {
            SetOldMeasureValues(measureValue, msg);
        }

        // Only the main value's parameters are copied; each value is turned into text by
        // GetEnumValue, so an enum member becomes its name.
        foreach (Parameter item in mainValue.Parameter.Parameters.Select(parameter => new Parameter() { Selectionlist = parameter.DisplayName, Value = GetEnumValue(parameter.Value) }))
        {
            msg.ParameterList.Add(item);
        }

        {
            IMeasureValue messwert = mainValue;
            // information about inspector are stored in the top measure value
            IDevice device = messwert.Device;
            // Called before the Ident fields are read for the test device lookup below.
            device.GetDeviceIdentData(null);
            msg.Komplett = value.DataValid;
            msg.Erfolgreich = messwert.InTolerance;
            msg.MessartID = GetMessartId(messwert);
            msg.Datum = messwert.Date.ToString(formatProvider);
            msg.TestdeviceIdentID = engine.GetMessgeräteID(device.Ident.Hersteller, device.Ident.Gerätetyp, device.Ident.Seriennummer, device.Ident.Firmware);
            // For IP mode the category chooses the label: "IAC" gives "IP (AC)", "IDC" gives "IP
            // (DC)", anything else plain "IP"; other modes use the mode string as it is.
            if (messwert.MeasureMode == "IP")
            {
                switch (messwert.MeasurementCategory)
                {
                    case "IAC":
                        msg.Messart = "IP (AC)";
                        break;
                    case "IDC":
                        msg.Messart = "IP (DC)";
                        break;
                    default:
                        msg.Messart = "IP";
                        break;
                }

            }
            else
                msg.Messart = messwert.MeasureMode;
            msg.Prüfer = messwert.Inspector;
            msg.Text = messwert.Parameter.MeasureTypeText;
            msg.ParameterList.Add(new Parameter());
            return msg;
        }
    }

    private static string GetEnumValue(object value)
    {
        // value must not be null, since GetType is called on it.
        Type type = value.GetType();
        TypeConverter converter = TypeDescriptor.GetConverter(type);
        return converter != null ? converter.ConvertToString(value) : value.ToString();
    }

    private static void SetOldMeasureValues(IMeasureValue measureValue, Messung old)
    {
        string limit_Lower = string.Empty, limit_Upper = string.Empty;
        if (measureValue.Tolerance == null)
        {
            limit_Lower = string.Empty;
            limit_Upper = string.Empty;
        }
        else if (measureValue.Tolerance.Limit == null)
        {
            limit_Lower = string.Empty;
            limit_Upper = string.Empty;
        }
        else
        {
            // Both limits keep their empty default unless the tolerance type is Negativ or
            // Positiv; Negativ fills only the lower limit, Positiv only the upper.
            string limitDisp = measureValue.Tolerance.Limit.DeviceValue;
            if (measureValue.Tolerance.ToleranceType == EnumToleranceType.Negativ)
            {
                // Keeps the text before the last space, dropping the unit: "10.0 V" gives "10.0".
                // The string must contain a space.
                limit_Lower = limitDisp.Substring(0, limitDisp.LastIndexOf(" ")).Trim();
            }
            else if (measureValue.Tolerance.ToleranceType == EnumToleranceType.Positiv)
            {
                limit_Upper = limitDisp.Substring(0, limitDisp.LastIndexOf(" ")).Trim();
            }
            else
            {
                limit_Lower = string.Empty;
                limit_Upper = string.Empty;
            }
        }
        // The same unit stripping for the measured value, so "12.5 V" becomes "12.5"; the unit is
        // stored separately in Unit.
        string value = measureValue.DeviceValue.Substring(0, measureValue.DeviceValue.LastIndexOf(" ")).Trim();
        Messwert item = new Messwert()
        {
            Erfolgreich = measureValue.InTolerance,
            Lowerlimit = limit_Lower,
            LowerToleranz = string.Empty,
            Sollwert = string.Empty,
            Unit = measureValue.Unit.ToString(),
            Upperlimit = limit_Upper,
            UpperToleranz = string.Empty,
            Value = value,
            Variable = measureValue.MeasurementCategory,
            VariableID = GetVariableId(measureValue)
        };

        old.MesswerteList.Add(item);
    }



    private static MessGrößenID GetVariableId(IMeasureValue value)
    {
        // The category gets the "SLSR_" prefix, so "IAC" parses to SLSR_IAC; Enum.Parse throws if
        // no member has that name.
        MessGrößenID result = (MessGrößenID)Enum.Parse(typeof(MessGrößenID), String.Format("SLSR_{0}", value.MeasurementCategory));
        return result;
    }

    private static MessartID GetMessartId(IMeasureValue value)
    {
        MessartID result;
        if (value.MeasureMode == "IP")
        {
            // For IP the first character of the category is dropped: mode "IP" with category "IAC"
            // gives "SLSR_IP_AC"; other modes give "SLSR_" plus the mode.
            result = (MessartID)Enum.Parse(typeof(MessartID), String.Format("SLSR_{0}_{1}", value.MeasureMode, value.MeasurementCategory.Substring(1)));
        }
        else
        {
            result = (MessartID)Enum.Parse(typeof(MessartID), String.Format("SLSR_{0}", value.MeasureMode));
        }

        return result;
    }
}
