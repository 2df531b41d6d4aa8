/*
 * Renders the conditional logic controls inside a host control whose properties they read with
 * Scope "page". The output is either the literal child "shown" or nothing. The tests pin down
 * matching against '|'-separated alternatives and case sensitivity. They also pin down converting
 * Value to the parameter's type and ordering numbers, and what happens without a scope or with a
 * value that cannot be converted or compared.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Web.Logic;
using Xunit;

namespace ExpressSuite.Tests.Common
{
    public class LogicControlTests
    {
        /// <summary>The control whose properties the logic tags look up with Scope "page".</summary>
        private class Host : Control
        {
            public object Amount { get; set; }
            public string Status { get; set; }
        }

        /// <summary>
        /// Builds host, then logic control, then literal, so the control reads Amount or Status
        /// from the host and renders the literal only when its condition holds.
        /// </summary>
        private static string Render(LogicBase logic, object amount, string status)
        {
            Host host = new Host { Amount = amount, Status = status };
            host.Controls.Add(logic);
            logic.Controls.Add(new Literal { Text = "shown" });
            StringWriter text = new StringWriter();
            logic.RenderControl(new HtmlTextWriter(text));
            return text.ToString();
        }

        [Theory]
        [InlineData("released", false, "shown")]
        [InlineData("released", true, "")]
        [InlineData("Approved", true, "shown")]
        [InlineData("Open", false, "")]
        public void Equal_RendersWhenTheValueMatchesAnyAlternative(string status, bool caseSensitive, string expected)
        {
            // "released" matches the "Released" alternative only when case-insensitive, "Approved"
            // matches exactly, and "Open" matches neither.
            Equal equal = new Equal { Param = "Status", Scope = "page", Value = "Approved|Released", CaseSensitive = caseSensitive };
            Assert.Equal(expected, Render(equal, null, status));
        }

        [Fact]
        public void NotEqual_RendersWhenTheValueDiffers()
        {
            Assert.Equal("shown", Render(new NotEqual { Param = "Status", Scope = "page", Value = "Approved" }, null, "Open"));
            // NotEqual compares without case by default: "approved" counts as equal to "Approved",
            // so nothing renders.
            Assert.Equal("", Render(new NotEqual { Param = "Status", Scope = "page", Value = "Approved" }, null, "approved"));
        }

        [Fact]
        public void Equal_WithoutScopeOrParentPath_RendersNothing()
        {
            // Without a Scope, Equal renders nothing rather than throwing, unlike the comparison
            // controls below.
            Assert.Equal("", Render(new Equal { Param = "Status", Value = "Open" }, null, "Open"));
        }

        [Fact]
        public void Equal_ValueNotOfTheParamsType_Throws()
        {
            // Amount holds an int, so "seven" has to be converted to int, and that conversion
            // throws FormatException.
            Assert.Throws<FormatException>(() => Render(new Equal { Param = "Amount", Scope = "page", Value = "seven" }, 7, null));
        }

        /// <summary>
        /// Rows: 7 is above 5; 5 equals 5, so only the less-or-equal control renders; 3.5 is below
        /// 5; the string "12" counts as 12, above 5, which shows numeric order, since as text "12"
        /// sorts before "5".
        /// </summary>
        [Theory]
        [InlineData(7, "5", "shown", "", "")]
        [InlineData(5, "5", "", "", "shown")]
        [InlineData(3.5, "5", "", "shown", "shown")]
        [InlineData("12", "5", "shown", "", "")]
        public void Comparisons_RenderByTheNumericOrder(object amount, string value, string greater, string less, string lessOrEqual)
        {
            Assert.Equal(greater, Render(new GreaterThan { Param = "Amount", Scope = "page", Value = value }, amount, null));
            Assert.Equal(less, Render(new LessThan { Param = "Amount", Scope = "page", Value = value }, amount, null));
            Assert.Equal(lessOrEqual, Render(new LessThanOrEqual { Param = "Amount", Scope = "page", Value = value }, amount, null));
        }

        [Fact]
        public void Comparison_WithoutScopeOrWithAnUncomparableParam_Throws()
        {
            // Without a Scope the comparison controls throw, and the message names Param, Value
            // and Scope.
            Exception noScope = Assert.Throws<Exception>(() => Render(new LessThan { Param = "Amount", Value = "5" }, 7, null));
            Assert.Contains("Either one of Param: Amount, Value: 5, or Scope: , were null.", noScope.Message);
            // A bool parameter cannot be ordered against "5", so GreaterThan throws a plain
            // Exception.
            Assert.Throws<Exception>(() => Render(new GreaterThan { Param = "Amount", Scope = "page", Value = "5" }, true, null));
        }
    }
}
