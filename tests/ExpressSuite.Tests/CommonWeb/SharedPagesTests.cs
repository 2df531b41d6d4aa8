/*
 * Guards the shared web project in two ways. Every public static string property of the texts
 * class must return a non-null value. Each .aspx, .master or .ascx file under its source folder
 * must agree with the type named in its Inherits attribute. The markup check finds tags with an id
 * by regex and maps each tag's prefix and name to a control type with TagType. It then requires
 * each non-public control field declared on that type to have a tag with the same id and exact
 * type, and each On... attribute to name a method of the type.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Texts = Express.Common.Web.ExpressSuite;
using Xunit;

namespace ExpressSuite.Tests.CommonWeb
{
    /// <summary>The shared pages of 004: the ExpressSuite texts and the markup that the precompiled code-behind expects.</summary>
    public class SharedPagesTests
    {
        [Fact]
        public void EveryExpressSuiteTextLoadsFromTheEmbeddedResource()
        {
            var keys = typeof(Texts).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string)).ToList();
            // The exact count makes a text added or removed fail here until the number is changed.
            Assert.Equal(399, keys.Count);
            Assert.All(keys, p => Assert.NotNull(p.GetValue(null)));
            Assert.Equal("Last Week", Texts.LastWeek);  // Log.aspx's range values must equal these texts
        }

        [Fact]
        public void MarkupHoldsEveryControlAndHandlerOfItsCodeBehind()
        {
            // Goes three folders up from this source file's folder to reach the shared project's
            // source folder, so the markup is read from the source tree rather than from the build
            // output.
            string src = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(ThisFile()), "..", "..", "..", "Express.Common.Web", "src"));
            var files = Directory.GetFiles(src, "*.*", SearchOption.AllDirectories).Where(f => Regex.IsMatch(f, @"\.(aspx|master|ascx)$", RegexOptions.IgnoreCase)).ToList();
            // The exact count makes a markup file added or lost show up here.
            Assert.Equal(20, files.Count);
            foreach (string file in files)
            {
                string text = File.ReadAllText(file);
                // Passing true makes GetType throw when the Inherits type is not in the assembly,
                // rather than return null.
                Type type = typeof(Texts).Assembly.GetType(Regex.Match(text, "Inherits=\"([^\"]+)\"").Groups[1].Value, true);
                // Group 1 is the prefix or plain HTML tag, group 2 is the control name after a
                // colon if there is one, and group 3 is the id; ToDictionary throws if a file
                // repeats an id.
                var tags = Regex.Matches(text, @"<(\w+)(?::(\w+))?\s[^>]*?\b[Ii][Dd]=""(\w+)""").Cast<Match>()
                    .ToDictionary(m => m.Groups[3].Value, m => TagType(m.Groups[1].Value, m.Groups[2].Value));
                // DeclaredOnly keeps the check to fields of the page type itself, and only fields
                // whose type is a Control are compared, by full type name.
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(f => typeof(System.Web.UI.Control).IsAssignableFrom(f.FieldType)))
                    Assert.True(tags.TryGetValue(f.Name, out string t) && t == f.FieldType.FullName, file + ": " + f.Name + " should be a " + f.FieldType.FullName);
                foreach (Match m in Regex.Matches(text, @"\bOn\w+=""(\w+)"""))
                    Assert.True(type.GetMethod(m.Groups[1].Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null, file + ": no handler " + m.Groups[1].Value);
            }
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time.
        /// </summary>
        private static string ThisFile([CallerFilePath] string path = "") => path;

        private static string TagType(string prefix, string name)
        {
            // A tag without a prefix is HTML: a, form and head map to their own Html control
            // types, and any other tag maps to HtmlGenericControl.
            if (name == "") return "System.Web.UI.HtmlControls." + (prefix == "a" ? "HtmlAnchor" : prefix == "form" ? "HtmlForm" : prefix == "head" ? "HtmlHead" : "HtmlGenericControl");
            switch (prefix)
            {
                case "cl": return "Common.Web.Logic." + name;
                case "cw": return "Common.Web.InputControls." + name;
                case "ajaxToolkit": return "AjaxControlToolkit." + name;
                // Any other prefix maps into WebControls, except ScriptManager and UpdatePanel,
                // which are in System.Web.UI.
                default: return (name == "ScriptManager" || name == "UpdatePanel" ? "System.Web.UI." : "System.Web.UI.WebControls.") + name;
            }
        }
    }
}
