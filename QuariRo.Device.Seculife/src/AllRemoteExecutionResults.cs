namespace QuariRo.Values
{
    using System;
    using System.Collections.Generic;
    using QuariRo.Contracts.Values;

    /// <summary>
    /// The results that SeculifeSR collects during a timed measurement: all polled results, of which WorstResult is the one reported. The worst result
    /// is rated against Tolerance: the highest value for an upper limit, the lowest for a lower
    /// limit; without a tolerance (or a value to rate) it is the last result added.
    /// </summary>
    public class AllRemoteExecutionResults : IAllRemoteExecutionResults
    {
        private readonly List<IRemoteExecutionResult> _results = new List<IRemoteExecutionResult>();
        private IToleranceValue _tolerance;

        public AllRemoteExecutionResults(bool isMeasureResult)
        {
            IsMeasureResult = isMeasureResult;
        }

        public bool IsMeasureResult { get; private set; }

        public IToleranceValue Tolerance
        {
            set { _tolerance = value; }
        }

        public IRemoteExecutionResult this[int i]
        {
            get { return _results[i]; }
        }

        public void Add(IRemoteExecutionResult result)
        {
            _results.Add(result);
        }

        public IRemoteExecutionResult WorstResult
        {
            get
            {
                if (_results.Count == 0)
                {
                    return null;
                }

                IRemoteExecutionResult worst = _results[_results.Count - 1];
                if (_tolerance == null || _tolerance.Limit == null)
                {
                    return worst;
                }

                double worstRating = double.NegativeInfinity;
                foreach (IRemoteExecutionResult result in _results)
                {
                    IMeasureValue value = GetRatedValue(result);
                    if (value == null)
                    {
                        continue;
                    }

                    double rating = Rate(value.Value);
                    if (rating >= worstRating)
                    {
                        worstRating = rating;
                        worst = result;
                    }
                }

                return worst;
            }
        }

        /// <summary>
        /// How far the value lies on the failing side of the limit; higher is worse.
        /// </summary>
        private double Rate(double value)
        {
            double limit = _tolerance.Limit.Value;
            bool upper = (_tolerance.ToleranceType & EnumToleranceType.UpperLimit) == EnumToleranceType.UpperLimit;
            bool lower = (_tolerance.ToleranceType & EnumToleranceType.LowerLimit) == EnumToleranceType.LowerLimit;

            if (upper && lower)
            {
                return Math.Abs(value - limit);
            }

            return lower ? limit - value : value - limit;
        }

        /// <summary>
        /// The value of the tolerance's category, else the first main value.
        /// </summary>
        private IMeasureValue GetRatedValue(IRemoteExecutionResult result)
        {
            if (result == null || result.Values == null)
            {
                return null;
            }

            IMeasureValue mainValue = null;
            foreach (IMeasureValue value in result.Values)
            {
                if (!value.IsValidFormat)
                {
                    continue;
                }

                if (_tolerance.MeasurementCategory != null && value.MeasurementCategory == _tolerance.MeasurementCategory)
                {
                    return value;
                }

                if (mainValue == null && value.IsMainValue)
                {
                    mainValue = value;
                }
            }

            return mainValue;
        }
    }
}
