/*
 * Handles page-markup expressions that use the Code prefix by emitting the expression text
 * verbatim as source, so it runs when the page executes.
 */
using System.Web.Compilation;
using System.Web.UI;
using System.CodeDom;

namespace Express.Common.Web.Helper
{
    [ExpressionPrefix("Code")]
    public class CodeExpressionBuilder : ExpressionBuilder
    {
        public override CodeExpression GetCodeExpression(BoundPropertyEntry entry, object parsedData, ExpressionBuilderContext context)
        {
            return new CodeSnippetExpression(entry.Expression);
        }
    }
}
