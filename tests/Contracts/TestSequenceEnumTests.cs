using System;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.Normen;
using Xunit;

namespace QuariRo.Tests.Contracts
{
    public class TestSequenceEnumTests
    {
        // 059's steps send (int)Type and (int)Polarity to the instrument: ItSequence's comment gives
        // Uf50 as type 3 ("3 0 2 1 0"), and the polarities are the instrument's own LN/NL numbers.
        [Fact]
        public void A_steps_device_string_numbers_are_the_ones_its_comments_give()
        {
            Assert.Equal(3, (int)EnumIeType.Uf50);
            Assert.Equal(new[] { (int)SeculifePolung.LN, (int)SeculifePolung.NL }, new[] { (int)EnumPolarity.LN, (int)EnumPolarity.NL });
        }

        // These enums are turned into text (step names matched with the norms, the instrument's
        // polarity and test texts, thread and mode names in the log), so no value has two names.
        [Theory]
        [InlineData(typeof(EnumMeasureType))]
        [InlineData(typeof(EnumIeType))]
        [InlineData(typeof(EnumIapType))]
        [InlineData(typeof(EnumIpType))]
        [InlineData(typeof(EnumPolarity))]
        [InlineData(typeof(EnumCurrent))]
        [InlineData(typeof(EnumRinsVoltage))]
        [InlineData(typeof(ThreadID))]
        [InlineData(typeof(ModusID))]
        public void Each_value_has_one_name(Type type)
        {
            Assert.Equal(Enum.GetNames(type).Length, Enum.GetValues(type).Cast<object>().Select(Convert.ToInt64).Distinct().Count());
        }

        // A step finds its tolerances by MeasureType.ToString().ToUpper() and Type.ToString(), so each
        // type a step sends has one name, the one the norm's tolerances carry.
        [Theory]
        [InlineData(EnumMeasureType.Ie, typeof(EnumIeType), new[] { "Direct", "Difference", "Alternative" })]
        [InlineData(EnumMeasureType.It, typeof(EnumIeType), new[] { "Direct", "Difference", "Alternative" })]
        [InlineData(EnumMeasureType.Iap, typeof(EnumIapType), new[] { "Direct", "Alternative" })]
        [InlineData(EnumMeasureType.Ip, typeof(EnumIpType), new[] { "Direct" })]
        [InlineData(EnumMeasureType.Rins, typeof(EnumRinsType), new[] { "PC1", "PC2", "Fix" })]
        [InlineData(EnumMeasureType.Rpe, typeof(EnumRpeType), new[] { "Socket", "Fix" })]
        public void A_steps_type_names_find_the_norms_tolerances(EnumMeasureType measureType, Type typeEnum, string[] modes)
        {
            var norm = new IECtestNorm();
            foreach (string mode in modes)
            {
                string name = Enum.ToObject(typeEnum, (int)Enum.Parse(typeEnum, mode)).ToString();
                Assert.Contains(norm.Tolerances, t => t.MeasureType == measureType.ToString().ToUpper() && t.MeasureMode.ToLower() == name.ToLower());
            }
        }
    }
}
