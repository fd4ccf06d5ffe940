/*
 * Holds a progress snapshot of text, value and maximum, with an indeterminate flag that forces
 * both numbers to zero. Equality, through Equals and the operators, compares text, maximum and
 * value only.
 */
using System;
using QuariRo.Contracts.Progress;

namespace CYTETIA.Core;

public class ProgressInfo : IProgressInfo, IEquatable<ProgressInfo>
{
    public ProgressInfo(long maximum, long value, string text = "", bool isIndeterminate = false)
    {
        Text = text;
        IsIndeterminate = isIndeterminate;

        // Indeterminate progress discards the passed numbers, so PercentDone reports 0.
        if (isIndeterminate)
        {
            Value = 0;
            Maximum = 0;
        }
        else
        {
            Value = value;
            Maximum = maximum;
        }
    }

    public bool Equals(ProgressInfo other)
    {
        if (ReferenceEquals(other, null))
            return false;

        return ReferenceEquals(this, other) || (Text.Equals(other.Text) && Maximum == other.Maximum && Value == other.Value);
    }

    public string Text { get; set; }

    public long Maximum { get; set; }

    public long Value { get; set; }

    public bool IsIndeterminate { get; set; }

    /// <summary>
    /// Truncates toward zero: Value 25 of Maximum 200 gives 12.5, reported as 12, and a zero
    /// Maximum avoids dividing by zero.
    /// </summary>
    public int PercentDone => Maximum == 0 ? 0 : (int)((double)Value / Maximum * 100);

    public static bool operator ==(ProgressInfo a, ProgressInfo b)
    {
        // Unlike Equals, a null operand throws here instead of returning false.
        if (ReferenceEquals(a, null)) throw new ArgumentNullException();
        if (ReferenceEquals(b, null)) throw new ArgumentNullException();

        if (a.Maximum != b.Maximum) return false;
        if (a.Value != b.Value) return false;
        if (!a.Text.Equals(b.Text)) return false;
        return true;
    }

    public static bool operator !=(ProgressInfo a, ProgressInfo b) => a == b == false;
}
