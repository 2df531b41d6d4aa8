/*
 * Pins down the SAP value conversions in SAPHelper, UtilityHelper and HexConverter. These read SAP
 * dates in compact and dashed form, give MinValue for initial or bad dates, and pad numeric values
 * with leading zeros to a field length and strip them again. They also match a value against an
 * optional from/to range, cut text into fixed-length lines and turn hex text into bytes.
 */
using System;
using System.Text;
using Common.Utility;
using Common.UtilityUnsafe;
using Xunit;

namespace ExpressSuite.Tests.Common
{
    public class SAPHelperTests
    {
        [Theory]
        [InlineData("20240131")]
        [InlineData("2024-01-31")]
        public void SapDateValue_ReadsSapDates(string sapDate)
        {
            Assert.Equal(new DateTime(2024, 1, 31), SAPHelper.SapDateValue(sapDate));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("00000000")]
        [InlineData("0000-00-00")]
        [InlineData("2024XX31")]
        public void SapDateValue_InitialOrInvalidIsMinValue(string sapDate)
        {
            // Null, empty, all-zero dates in either form and text with letters in it all give
            // DateTime.MinValue instead of throwing.
            Assert.Equal(DateTime.MinValue, SAPHelper.SapDateValue(sapDate));
        }

        /// <summary>
        /// "12345" at length 10 gets five zeros; " 4711 " is trimmed and then padded to 12;
        /// "AB-100" is not numeric and stays as it is; empty stays empty.
        /// </summary>
        [Theory]
        [InlineData("12345", 10, "0000012345")]
        [InlineData(" 4711 ", 12, "000000004711")]
        [InlineData("AB-100", 10, "AB-100")]
        [InlineData("", 10, "")]
        public void ApplyConversionExit_PadsOnlyNumericValues(string value, int length, string expected)
        {
            Assert.Equal(expected, SAPHelper.ApplyConversionExit(value, length));
        }

        [Theory]
        [InlineData("0000012345", "12345")]
        [InlineData("AB-100", "AB-100")]
        [InlineData("", "")]
        public void RemoveConversionExit_DropsLeadingZerosOfNumericValues(string value, string expected)
        {
            Assert.Equal(expected, SAPHelper.RemoveConversionExit(value));
        }

        /// <summary>
        /// Empty or null bounds match anything; a from without a to is an exact match that ignores
        /// case; with both bounds the match is inclusive at each end; an empty from with a to acts
        /// only as an upper bound.
        /// </summary>
        [Theory]
        [InlineData("", "", "ANY", true)]
        [InlineData(null, null, "ANY", true)]
        [InlineData("jsmith", "", "JSMITH", true)]
        [InlineData("JSMITH", "", "JDOE", false)]
        [InlineData("100", "200", "100", true)]
        [InlineData("100", "200", "200", true)]
        [InlineData("100", "200", "150", true)]
        [InlineData("100", "200", "201", false)]
        [InlineData("100", "200", "099", false)]
        [InlineData("", "B", "A", true)]
        [InlineData("", "B", "C", false)]
        public void CheckFilter_AppliesFromToRanges(string from, string to, string value, bool expected)
        {
            Assert.Equal(expected, SAPHelper.CheckFilter(from, to, value));
        }

        [Fact]
        public void CheckFilter_WithConversionExit_MatchesSapVendorNumbers()
        {
            // As the cache engine filters vendors: user bounds as typed, SAP value with zeros.
            Assert.True(SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit("1000", 10), SAPHelper.ApplyConversionExit("20000", 10), "0000012000"));
            Assert.False(SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit("1000", 10), SAPHelper.ApplyConversionExit("9000", 10), "0000012000"));
        }

        [Fact]
        public void SplitByLength_CutsSapTextLines()
        {
            // Ten characters in lines of 4 give two full lines and a 2-character rest; empty text
            // gives no lines, not one empty line.
            Assert.Equal(new[] { "abcd", "efgh", "ij" }, UtilityHelper.SplitByLength("abcdefghij", 4));
            Assert.Empty(UtilityHelper.SplitByLength(string.Empty, 132));
        }

        [Fact]
        public void HexConverter_ConvertsSapHexContent()
        {
            Assert.Equal("%PDF", Encoding.ASCII.GetString(HexConverter.FromHexString("25504446")));
            Assert.Equal(new byte[] { 0xAB, 0x0F }, HexConverter.FromHexString("ab0F"));
            // An odd number of digits throws ArgumentException and a non-hex digit throws
            // FormatException; hex letters are accepted in either case.
            Assert.Throws<ArgumentException>(() => HexConverter.FromHexString("ABC"));
            Assert.Throws<FormatException>(() => HexConverter.FromHexString("0G"));
        }
    }
}
