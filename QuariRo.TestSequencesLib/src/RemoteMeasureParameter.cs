/*
 * Carries one measurement's settings as plain get/set properties with no logic or validation:
 * category names, measure type and its text, variation, duration, description, parameter and
 * tolerance lists, and a multi-measure flag. The arrays and lists stay null until a caller assigns
 * them.
 */
using System.Collections.Generic;
using QuariRo.Contracts;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.Values;
using QuariRo.Values;

namespace QuariRo.TestSequencesLib
{
  public class RemoteMeasureParameter : IRemoteMeasureParameter
  {
    #region Implementation of IRemoteMeasureParameter

    public string[] Category { get; set; }
    public string MeasureParameterString { get; set; }
    public EnumMeasureType MeasureType { get; set; }
    public string MeasureTypeText { get; set; }
    public string MeasureVariation { get; set; }
    public string MeasureVariationText { get; set; }
    public int Duration { get; set; }
    public string Description { get; set; }
    public List<IParameter> Parameters { get; set; }
    public List<IToleranceValue> Tolerances { get; set; }
    public bool IsMultiMeasure { get; set; }

    #endregion
  }
}
