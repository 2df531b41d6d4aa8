/*
 * Resolves a dotted, bracket-indexed path such as "Customer.Address.City" to a value, starting
 * from the page's controls, HttpContext items, request values or session. GetParam picks the
 * starting point from the scope, or tries page, context, request and session in turn when the
 * scope is null. It then hands the remaining path segments to GetObjectFromObjectUsingTokens. That
 * walker steps to a control's parent, indexes a dictionary or the type's default member, or reads
 * a property by reflection, reading DataRow fields by column name. The errorOnMissingParam flag
 * decides whether a failed property read throws or yields null.
 */
namespace Common.Web.Logic
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Reflection;

    using System.Web;
    using System.Web.UI;


    public class ParamFinder
    {
        public const string PARENT = "parent";
        public const string CONTEXT = "context";
        public const string SESSION = "session";
        public const string REQUEST = "request";
        public const string PAGE = "page";

        private const bool throwExceptionOnMissingParam = true;

        /// <summary>
        /// Results are cached per full type name in a static collection; a type with no
        /// DefaultMemberAttribute is not cached, so it is looked up again on each call and null is
        /// returned.
        /// </summary>
        private static string GetNameOfIndexerProperty(object o)
        {
            string className = o.GetType().FullName;
            if (indexerProperties[className] == null)
            {
                lock (indexerProperties)
                {
                    string name = GetNameOfIndexedPropertyUsingReflection(o);

                    if (name != null)
                    {
                        indexerProperties[className] = name;
                    }
                }
            }

            return indexerProperties[className];
        }

        private static string GetNameOfIndexedPropertyUsingReflection(object o)
        {
            // Inherited attributes count too, and the first DefaultMemberAttribute found wins.
            object[] attribs = o.GetType().GetCustomAttributes(true);

            string result = null;

            for (int i = 0; i < attribs.Length; i++)
            {
                DefaultMemberAttribute a = attribs[i] as DefaultMemberAttribute;

                if (a != null)
                {
                    result = a.MemberName;
                    break;
                }
            }

            return result;
        }

        public object GetParam(Control caller, string param)
        {
            return this.GetParam(caller, null, param);
        }

        public object GetParam(Control caller, string scope, string param)
        {
            // This form always asks for errors to be thrown.
            return this.GetParam(caller, scope, param, true);
        }

        private static NameValueCollection indexerProperties = new NameValueCollection();

        public object GetParam(Control caller, string scope, string param, bool errorOnMissingParam)
        {
            object session, context, request, page;

            object result = null;

            // Scope is matched case-insensitively, so "Session" equals "session"; any scope not in
            // the list, including "parent", leaves the result null.
            switch (scope == null
                        ? null
                        : scope.ToLower())
            {
                case SESSION:
                    result = this.GetObjectFromSession(param, errorOnMissingParam);
                    break;
                case CONTEXT:
                    result = this.GetObjectFromContext(param, errorOnMissingParam);
                    break;
                case PAGE:
                    result = this.GetObjectFromPage(caller, param, errorOnMissingParam);
                    break;
                case REQUEST:
                    result = this.GetObjectFromRequest(param, errorOnMissingParam);
                    break;
                // Each source is tried only when the earlier ones gave null; for "userId" with no
                // matching control property, context item or request value, the session entry is
                // returned.
                case null:
                    // A page search that finds no control with the first segment yields null
                    // without throwing, so the fallback continues.
                    page = this.GetObjectFromPage(caller, param, errorOnMissingParam);

                    if (page == null)
                    {
                        context = this.GetObjectFromContext(param, errorOnMissingParam);
                    }
                    else
                    {
                        context = page;
                    }

                    if (context == null)
                    {
                        request = this.GetObjectFromRequest(param, errorOnMissingParam);
                    }
                    else
                    {
                        request = context;
                    }

                    if (request == null)
                    {
                        session = this.GetObjectFromSession(param, errorOnMissingParam);
                    }
                    else
                    {
                        session = request;
                    }

                    result = session;

                    break;
            }

            return result;
        }

        public object GetParamFromObject(object o, string param)
        {
            return this.GetParamFromObject(o, param, true);
        }

        public object GetParamFromObject(object o, string param, bool errorOnMissingParam)
        {
            string[] tokens = this.GetTokens(param);

            return this.GetObjectFromObjectUsingTokens(o, tokens, 0, errorOnMissingParam);
        }

        public object GetParameterisedProperty(object o, string propertyName)
        {
            return this.GetParameterisedProperty(o, propertyName, true);
        }

        public object GetParameterisedProperty(object o, string propertyName, bool errorOnMissingParam)
        {
            string[] tokens = this.GetTokens(propertyName);

            return this.GetObjectFromObjectUsingTokens(o, tokens, 0, errorOnMissingParam);
        }

        private string[] GetTokens(string key)
        {
            // Splitting on both '[' and '.' turns "Items[Key].Text" into "Items", "Key]" and
            // "Text"; the closing bracket stays and marks that segment as an index.
            return key.Split('[', '.');
        }

        private object GetObjectFromContext(string key, bool errorOnMissingParam)
        {
            string[] tokens = this.GetTokens(key);

            // The first segment is the item key, and the rest of the path is walked from index 1.
            object result = HttpContext.Current.Items[tokens[0]];

            return this.GetObjectFromObjectUsingTokens(result, tokens, 1, errorOnMissingParam);
        }

        private object GetObjectFromRequest(string key, bool errorOnMissingParam)
        {
            string[] tokens = this.GetTokens(key);

            object result = HttpContext.Current.Request[tokens[0]];

            return this.GetObjectFromObjectUsingTokens(result, tokens, 1, errorOnMissingParam);
        }

        private object GetObjectFromSession(string key, bool errorOnMissingParam)
        {
            string[] tokens = this.GetTokens(key);

            object result = HttpContext.Current.Session[tokens[0]];

            return this.GetObjectFromObjectUsingTokens(result, tokens, 1, errorOnMissingParam);
        }

        private object GetObjectFromPage(Control caller, string key, bool errorOnMissingParam)
        {
            if (caller == null)
            {
                return null;
            }
            else
            {
                Control objectToSearchOn = caller;
                string[] tokens = this.GetTokens(key);


                // Walks up from the caller to the first control whose type has a property, public
                // or not, named by the first segment; a leading "parent" stops the walk at the
                // caller itself.
                while (objectToSearchOn != null && tokens[0] != PARENT && objectToSearchOn.GetType().GetProperty(tokens[0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) == null)
                    objectToSearchOn = objectToSearchOn.Parent;


                // The first segment is read again as a property of the found control, so the walk
                // starts at index 0.
                return this.GetObjectFromObjectUsingTokens(objectToSearchOn, tokens, 0, errorOnMissingParam);
            }
        }


        private object GetObjectFromObjectUsingTokens(object o, string[] tokens, int firstIndex, bool errorOnMissingParam)
        {
            // A null start, or no segments past firstIndex, returns the start unchanged; a null at
            // any step ends the walk and returns null.
            if (tokens.Length > firstIndex && o != null)
            {
                string token;

                for (int i = firstIndex;
                     i < tokens.Length && o != null;
                     i++)
                {
                    token = tokens[i];

                    if (token == PARENT)
                    {
                        // "parent" moves to the control's Parent, or to null when the current
                        // object is not a Control.
                        o = (o as Control)?.Parent;
                    }
                    else if (token.EndsWith("]"))
                    {
                        // The trailing bracket is dropped, so "Key]" becomes the string key "Key".
                        o = this.GetIndexFromObject(o, token.Substring(0, token.Length - 1), errorOnMissingParam);
                    }
                    else
                    {
                        o = this.GetPropertyFromObject(o, token, errorOnMissingParam);
                    }
                }
            }

            return o;
        }

        private object GetPropertyFromObject(object o, string property, bool errorOnMissingParam)
        {
            return this.GetPropertyFromObject(o, property, null, errorOnMissingParam);
        }

        private object GetPropertyFromObject(object o, string property, object[] parameters, bool errorOnMissingParam)
        {
            object result;

            try
            {
                // On a DataRow the segment is read as a column, so "Row.Name" gives the row's Name
                // field.
                DataRow row = o as DataRow;
                if (row != null)
                {
                    result = row[property];
                }
                else
                {
                    PropertyInfo prop = o.GetType().GetProperty(property,
                                                                System.Reflection.BindingFlags.Public |
                                                                System.Reflection.BindingFlags.NonPublic |
                                                                System.Reflection.BindingFlags.Instance);
                    // A missing property leaves prop null, and the call below throws into the
                    // catch.
                    if (parameters == null)
                    {
                        result = prop.GetValue(o, null);
                    }
                    else
                    {
                        result = prop.GetValue(o, parameters);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure here, including a missing property or column or an exception from
                // the getter, is rethrown wrapped with the property name or becomes null.
                if (errorOnMissingParam)
                {
                    throw new Exception(property + " is not a valid property.", e);
                }
                else
                {
                    result = null;
                }
            }

            return result;
        }

        private object GetIndexFromObject(object o, string key, bool errorOnMissingParam)
        {
            object result;

            // Dictionaries are indexed directly with the string key; other objects go through
            // their default member, such as a C# indexer named Item, with the key as its only
            // argument.
            if (o is IDictionary)
            {
                result = ((IDictionary)o)[key];
            }
            else
            {
                // When the type has no default member the name is null, GetProperty rejects it,
                // and the catch in GetPropertyFromObject handles the exception.
                string indexerName = GetNameOfIndexerProperty(o);
                result = this.GetPropertyFromObject(o, indexerName, new object[] { key }, errorOnMissingParam);
            }

            return result;
        }

        /// <summary>
        /// The same test as ObjectUtil.IsNull: null or DBNull.Value counts as missing.
        /// </summary>
        public bool IsNull(object value)
        {
            if (value == null)
            {
                return true;
            }

            if (value == DBNull.Value)
            {
                return true;
            }

            return false;
        }
    }
}
