// 
// Package Storage
// ================
//
// This package makes storing values between different server roundtrips easy in a controlled manner.
//
// In addition, it may be desirable to maintain the state of the presentation layer, while 
// providing content appropriate to the situation. For example, in a navigation bar this
// might mean a different header when there is a selected item.
//
namespace Common.Web.Storage {

	using System;
	using System.Web.SessionState;
	
	/// <summary>
	/// <p>
	///	This is the base state storage class which is what is commonly termed a context store.</br>
    ///	This stores data based on the current session*.  This means the data
	///	will not get blown out by other people on the website and is valid throughout the session.</br></br>
    /// This store is most useful when your keeping state between the pages within the application.  
	/// </p>
	/// <p>This is usually called in the page4s code behind (via CodeFile) like so:</p> </br>
    /// <code>
    /// public string workerName {
    ///     get {
    ///         return (String)this.ContextStore[this, "workerNamevalue");
    ///     }
    ///     set {
    ///         this.ContextStore[this, "selectedContacttName"] = value;
    ///     }
    /// }
    /// </code>
	/// </summary>

	public class ContextStore : BaseStore { 
		#region	constructors
		/// <summary>
		/// Created by StorageFactory through a parameterless constructor; a derived type set as
		/// ContextStoreType must keep one.
		/// </summary>
		public ContextStore()
		{
		}
		#endregion
		
		#region	accessors/mutators
		internal string[] MenuSelections
		{
			// Reserved keys; a caller using the same string through the indexer overwrites them.
			get { return (string[])Store["__MenuSelections__"]; }
			set { Store["__MenuSelections__"] = value; }
		}

		internal string[][] MenuParameters
		{
			// The cast throws when the key holds something other than a string[][].
			get { return (string[][])Store["__MenuParameters__"]; }
			set { Store["__MenuParameters__"] = value; }
		}
		#endregion
	}
}
