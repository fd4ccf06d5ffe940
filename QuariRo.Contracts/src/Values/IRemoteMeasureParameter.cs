namespace QuariRo.Contracts.Values
{
    using System.Collections.Generic;
    using QuariRo.Contracts.TestDevice;

    public interface IRemoteMeasureParameter
    {
        /// <summary>
        /// Category tree of measurements
        /// </summary>
        string[] Category { get; set; }

        /// <summary>
        /// Unique string containing Category, MeasureType, MeasurepMode and UserIndex.
        /// This will be saved by default to measurement reports.
        /// </summary>
        /// <example>MDS_MPS.Iso.Vdc</example>
        string MeasureParameterString { get; set; }

        /// <summary>
        /// Unique Identifier in the measuring system
        /// </summary>
        EnumMeasureType MeasureType { get; set; }

        /// <summary>
        /// MeasureType as text for labeling only
        /// </summary>
        string MeasureTypeText { get; set; }

        /// <summary>
        /// Unique Identifier inside MeasureType
        /// </summary>
        string MeasureVariation { get; set; }
        
        /// <summary>
        /// MeasureVariation as text for labeling only
        /// </summary>
        string MeasureVariationText { get; set; }

        /// <summary>
        /// Duration of the measurement.
        /// </summary>
        int Duration{ get; set; }

        /// <summary>
        /// descriptive name of the measurement
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// List of parameters provided for the specific measurement.
        /// </summary>
        /// <remarks>Example: (name: "IapType";  value: "Direct"), (name: "IsoPolarity"; value: "PositiveLN")</remarks>
        List< IParameter > Parameters { get; set; }

        /// <summary>
        /// Limits the measured values are checked against.
        /// </summary>
        List< IToleranceValue > Tolerances { get; set; }

        /// <summary>
        /// Marks a measurement made up of several single measurements.
        /// </summary>
        bool IsMultiMeasure { get; set; }
    }
}
