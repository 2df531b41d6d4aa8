using System.Collections;


namespace Common.Web.Storage 
{
	/// <summary>
	/// Store methods that are common to session storage and page storage.
	/// </summary>
	public class BaseStore 
	{
		// Storage variable
		private	IDictionary	store;

		#region	constructors
		public	BaseStore() 
		{
			// Hashtable returns null for a missing key instead of throwing, which the stores rely
			// on.
			store = new Hashtable();
		}

		#endregion

		#region	accessors/mutators
		/// <summary>
		/// Setting a key to null keeps the key but reads back the same as absent.
		/// </summary>
		public object this[string key]
		{
			get { return store[key]; }
			set { store[key] = value; }
		}
		#endregion

		#region	other methods
		protected bool Contains(string key)
		{
			return store.Contains(key);
		}
		public void Clear()
		{
			store.Clear();
		}
		#endregion

		#region	properties
		public IDictionary	Store
		{
			get { return store; }
			// Replacing the dictionary discards all stored values, including keys the subclasses
			// keep.
			set { store = value; }
		}
		#endregion
	}
}
