using System;
using System.Web;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace Common.Web.Helper
{

  /// <summary>
  /// Find the requested member in one of the specified scopes, and error out (or not)
  /// when it's not there.
  /// 
  /// 
  /// The following are the scopes: "page", "context", "request" and "session".
  /// Within a path, the token "parent" moves to the parent control.
  /// For example:
  /// 
  ///    new ParamFinder().GetParam(this, "page", "Description.Text");
  ///    new ParamFinder().GetParam(this, "session", "TransactionTypes");
  ///    new ParamFinder().GetParam(this, "context", "loginInfo.ExecID");
  ///    
  /// </summary>
  public class ParamFinder
  {
    /// <summary>
    /// A assoc array to keep track of which properties contain the indexer for each class
    /// </summary>
    private static NameValueCollection indexerProperties = new NameValueCollection();

    /// <summary>
    /// Our scope's keys
    /// </summary>
    public const string PARENT = "parent";
    public const string CONTEXT = "context";
    public const string SESSION = "session";
    public const string REQUEST = "request";
    public const string PAGE = "page";

    /// <summary>
    /// Whether or not we raise an exception when the property is not found
    /// in the requested scope.
    /// </summary>
    private static bool throwExceptionOnMissingParam = true;

    /// <summary>
    /// Runs once per AppDomain, so changing the resource value takes effect only after a restart; a
    /// non-boolean string makes Convert.ToBoolean throw here and the type fails to initialise.
    /// </summary>
    static ParamFinder()
    {
      string resourceValue = Common.Web.Resources.Common_Web.ParamFinder_ParamFinder_Property_not_found;
      if (resourceValue != null)
      {
        throwExceptionOnMissingParam = Convert.ToBoolean(resourceValue);
      }
    }


    public ParamFinder()
    {
    }

    #region Static Helper Functions

    private static string GetNameOfIndexerProperty(object o)
    {
      string ns = o.GetType().FullName;
      // Double-checked cache: the read outside the lock avoids locking on every lookup, and a type
      // with no DefaultMemberAttribute is never stored, so reflection is repeated for it on every
      // call.
      if (indexerProperties[ns] == null)
      {
        lock (indexerProperties)
        {
          string indexingPropertyName = GetNameOfIndexedPropertyUsingReflection(o);
          if (indexingPropertyName != null)
          {
            indexerProperties[ns] = indexingPropertyName;
          }
        }
      }
      // Null when the type has no indexer; GetPropertyFromObject then fails on a null PropertyInfo
      // and either throws or returns null.
      return indexerProperties[ns];
    }

    /// <summary>
    /// Searches an object for the DefaultMemberAttribute field.
    /// This field points to the indexer of an object.
    /// </summary>
    /// <param name="o">The object to search for the indexer</param>
    /// <returns>Elements found: a single element (string)</returns>
    private static string GetNameOfIndexedPropertyUsingReflection(object o)
    {
      // Inherited attributes are included, so a class inheriting an indexer from a base class is
      // still found.
      object[] coll = o.GetType().GetCustomAttributes(true);

      string returnVal = null;

      for (int i = 0; i < coll.Length; i++)
      {
        DefaultMemberAttribute memberAttribute = coll[i] as DefaultMemberAttribute;
        if (memberAttribute != null)
        {
          returnVal = memberAttribute.MemberName;
          break;
        }
      }

      return returnVal;
    }
    #endregion

    #region Public (for now) Methods
    /// <summary>
    /// Find a particular string in the entire context of a control, html request, server context, or page session.
    /// </summary>
    /// <param name="caller">The caller of this request</param>
    /// <param name="param">The specified param to search for.
    /// The params will be searched in the following order: page, context, request, and session.</param>
    /// <returns>The object corresponding to the param, or null if the parameter does not exist</returns>
    public object GetParam(System.Web.UI.Control caller, string param)
    {
      return GetParam(caller, null, param);
    }


    public object GetParam(System.Web.UI.Control caller, string scope, string param)
    {
      return GetParam(caller, scope, param, throwExceptionOnMissingParam);
    }


    /// <summary>
    /// An unknown scope string matches no case and returns null without any error, even when
    /// errorOnMissingParam is true.
    /// </summary>
    public object GetParam(System.Web.UI.Control caller, string scope, string param, bool errorOnMissingParam)
    {
      object returnVal = null;

      // Scope names are matched case-insensitively; a null scope tries every scope in turn.
      switch (scope == null ? null : scope.ToLower())
      {
        case SESSION:
          returnVal = GetObjectFromSession(param, errorOnMissingParam);
          break;
        case CONTEXT:
          returnVal = GetObjectFromContext(param, errorOnMissingParam);
          break;
        case PAGE:
          returnVal = GetObjectFromPage(caller, param, errorOnMissingParam);
          break;
        case REQUEST:
          returnVal = GetObjectFromRequest(param, errorOnMissingParam);
          break;
        // Order is page, context, request, session; the first non-null value wins, so a page
        // property hides a session item of the same name.
        case null:
          returnVal = GetObjectFromPage(caller, param, errorOnMissingParam);

          // With errorOnMissingParam true, a miss in the page scope throws before the later scopes
          // are reached, so fall-through only works when errors are off or the first token is
          // absent.
          if (returnVal == null)         
            returnVal = GetObjectFromContext(param, errorOnMissingParam);

          if (returnVal == null)
            returnVal = GetObjectFromRequest(param, errorOnMissingParam);

          if (returnVal == null)
            returnVal = GetObjectFromSession(param, errorOnMissingParam);

          break;
      }

      return returnVal;
    }

    /// <summary>
    /// Retrieve a param from an object
    /// </summary>
    /// <param name="o">Any object</param>
    /// <param name="param">The property to  retrieve</param>
    /// <returns>The retrieved property</returns>
    public object GetParamFromObject(object o, string param)
    {
      return GetParamFromObject(o, param, throwExceptionOnMissingParam);
    }

    /// <summary>
    /// Path syntax: "a.b" reads property b, "a[k].b" reads key k from a's indexer, and "parent"
    /// steps to the parent control.
    /// </summary>
    public object GetParamFromObject(object o, string param, bool errorOnMissingParam)
    {
      string[] tokens = GetTokens(param);

      return GetObjectFromObjectUsingTokens(o, tokens, 0, errorOnMissingParam);
    }

    /// <summary>
    /// Retrieve a parameterized property from any object
    /// </summary>
    /// <param name="o">Any object</param>
    /// <param name="propertyName">The parametrized property to retrieve</param>
    /// <returns>The retrieved property</returns>
    public object GetParameterisedProperty(object o, string propertyName)
    {
      return GetParameterisedProperty(o, propertyName, throwExceptionOnMissingParam);
    }
    public object GetParameterisedProperty(object o, string propertyName, bool errorOnMissingParam)
    {
      string[] tokens = GetTokens(propertyName);

      return GetObjectFromObjectUsingTokens(o, tokens, 0, errorOnMissingParam);
    }

    #endregion

    #region Heirarchy Search Functions

    /// <summary>
    /// Splitting on '[' and '.' turns "Items[3].Name" into "Items", "3]", "Name"; the trailing ']'
    /// marks the token as an index for GetObjectFromObjectUsingTokens. A key holding a '.' cannot
    /// be used inside brackets.
    /// </summary>
    private string[] GetTokens(string key)
    {
      string[] tokensLvl1 = key.Split('[', '.');
      return tokensLvl1;
    }


    /// <summary>
    /// Find the OBJECT from the context
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    private object GetObjectFromContext(string key, bool errorOnMissingParam)
    {
      string[] tokens = GetTokens(key);
      // The first token is an item key, not a property, so the walk starts at token 1.
      object firstContextObject = HttpContext.Current.Items[tokens[0]];
      return GetObjectFromObjectUsingTokens(firstContextObject, tokens, 1, errorOnMissingParam);
    }


    /// <summary>
    /// Find a string that's been sent via the querystring, or a form (hidden ones too!)
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    private object GetObjectFromRequest(string key, bool errorOnMissingParam)
    {
      string[] tokens = GetTokens(key);
      // Request values are strings, so any further tokens are applied to that string.
      object firstSessionObject = HttpContext.Current.Request[tokens[0]];
      return GetObjectFromObjectUsingTokens(firstSessionObject, tokens, 1, errorOnMissingParam);
    }


    /// <summary>
    /// Find an OBJECT that's been saved in the session context
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    private object GetObjectFromSession(string key, bool errorOnMissingParam)
    {
      string[] tokens = GetTokens(key);
      // Throws if the session state is off for this request, because Session is null then.
      object firstSessionObject = HttpContext.Current.Session[tokens[0]];
      return GetObjectFromObjectUsingTokens(firstSessionObject, tokens, 1, errorOnMissingParam);
    }


    /// <summary>
    /// find an OBJECT as a member of the current page (this)
    /// 
    /// </summary>
    /// <param name="caller"></param>
    /// <param name="key"></param>
    /// <param name="errorOnMissingParam"></param>
    /// <returns></returns>
    private object GetObjectFromPage(System.Web.UI.Control caller, string key, bool errorOnMissingParam)
    {
      // Without a caller the page scope yields null, letting the null-scope search go on to the
      // other scopes.
      if (caller == null)
      {
        return null;
      }
      //walk up the pile until we find a control that has the property
      System.Web.UI.Control topDawg = caller;
      string[] tokens = GetTokens(key);

      // Climbs the parents until a control declares a public property named by the first token; if
      // none does, topDawg is null and the result is null without an error.
      for (; topDawg != null && topDawg.GetType().GetProperty(tokens[0]) == null; topDawg = topDawg.Parent)
      {
         ;
      }

      // Starts at token 0 because the first token is a property of the control found.
      return GetObjectFromObjectUsingTokens(topDawg, tokens, 0, errorOnMissingParam);
    }


    /// <summary>
    /// Search an OBJECT (o) of Tokens[firstIndex] for one or more Tokens, o.tokens[firstIndex].tokens[firstIndex+1];
    /// May be called recursively.
    /// </summary>
    /// <param name="o">The OBJECT to search for a property</param>
    /// <param name="tokens">The tokens to search for</param>
    /// <param name="firstIndex">The first index to search in the tokens array</param>
    /// <returns></returns>
    private object GetObjectFromObjectUsingTokens(object o, string[] tokens, int firstIndex, bool errorOnMissingParam)
    {
      // Null partway along the path ends the walk with null rather than an error.
      if (tokens.Length > firstIndex && o != null)
      {
        for (int i = firstIndex; i < tokens.Length && o != null; i++)
        {
          string key = tokens[i];

          //parent Control
          if (key == PARENT)
          {
            // "parent" on an object that is not a Control yields null.
            System.Web.UI.Control temp = o as System.Web.UI.Control;
            o = temp != null ? temp.Parent : null;
          }
          //an object[]
          else if (key.EndsWith("]"))
          {
            // Drops the ']' so "3]" becomes the key "3"; keys are always passed as strings, so
            // integer indexers such as those on lists do not match.
            o = GetIndexFromObject(o, key.Substring(0, key.Length - 1), errorOnMissingParam);
          }
          //Any other class
          else
          {
            o = GetPropertyFromObject(o, key, errorOnMissingParam);
          }
        }
      }

      return o;
    }

    private object GetPropertyFromObject(object o, string property, bool errorOnMissingParam)
    {
      return GetPropertyFromObject(o, property, null, errorOnMissingParam);
    }

    private object GetPropertyFromObject(object o, string property, object[] parameters, bool errorOnMissingParam)
    {
      object returnVal = null;

      try
      {
        // DataRow is read by column name, because its columns are not CLR properties.
        DataRow row = o as DataRow;
        if (row != null)
        {
          returnVal = row[property];
        }
        else
        {
          PropertyInfo prop = o.GetType().GetProperty(property);
          if (parameters == null)
          {
            returnVal = prop.GetValue(o, null);
          }
          else
          {
            returnVal = prop.GetValue(o, parameters);
          }
        }
      }
      catch (Exception e)
      {
        if (errorOnMissingParam)
        {
          throw new Exception(String.Format(Common.Web.Resources.Common_Web.ParamFinder_GetPropertyFromObject__0__is_not_a_valid_property_, property), e);
        }

        returnVal = null;
      }

      return returnVal;
    }

    /// <summary>
    /// Searches an object for the key value using the DefaultMemberAttribute indexing function.
    /// </summary>
    /// <param name="o">The object to search for the indexer</param>
    /// <param name="key">The key to search for in the indexer</param>
    /// <returns>The value of the object in the indexer</returns>
    private object GetIndexFromObject(object o, string key, bool errorOnMissingParam)
    {
      IDictionary dictionary = o as IDictionary;
      object returnVal = null;

      if (dictionary != null)
      {
        // IDictionary lookup returns null for an absent key rather than throwing.
        returnVal = dictionary[key];
      }
      else
      {
        string indexingPropertyName = GetNameOfIndexerProperty(o);
        returnVal = GetPropertyFromObject(o, indexingPropertyName, new object[] { key }, errorOnMissingParam);
      }

      return returnVal;
    }
    #endregion
  }
}
