namespace UserGetDetails
{
#region using directives
using System;
using System.Collections;

using SAP.Connector;
#endregion
#region definition of the wrapper class
#region tables
/// <summary>
/// <p>Wrapper class for structure <c>BAPIPROF</c> (user profiles).</p>
/// <p> It is used to either insert (receive) or read (send)
/// rows of structure BAPIPROF.</p>
/// <p>Se also 
/// <see cref="BAPIPROFTable"/>
/// .</p> 
/// </summary>
[global::System.Serializable]
public class BAPIPROFTable : SAP.Connector.SAPTable {
     /// <summary>	
	 /// <p>Retrieves the .NET runtime type of the wrapper class
	 /// for the row type. Used for explicitly typing an abstract SAP table.</p>
	 /// <p>Overrides SAPTable.GetElementType().</p>	
	 /// <returns>Runtime type of row.</returns>	   	   	   	
	 /// </summary>
     public override global::System.Type GetElementType() {
		// This type and the one CreateNewRow builds must stay the same. The connector uses this
		// type to treat the untyped table as BAPIPROF rows, and the typed members below cast every
		// entry to it.
		return typeof(BAPIPROF); 
	 }
	
     /// <summary>	
	 /// <p>Factory method to create a new row wrapper object of
	 /// the corresponding type.</p>
	 /// <p>Overrides SAPTable.CreateNewRow().</p>
	 /// <returns>New instance of structure wrapper class.</returns>	   	   	   	
	 /// </summary>
	public override object CreateNewRow() {
		// Each call returns a new, separate row object. Its type must match GetElementType, or the
		// casts in the indexer fail.
		return new BAPIPROF();
	}
 
     /// <summary>	
	 /// <p> Typed accessor property for the indexer property
	 //  on the table object.<p>	   	   	   	
	 /// <param name="index">Index of requested item.</param>
	 /// </summary>
	 public new BAPIPROF this[int index] { 
         // The cast throws InvalidCastException if an entry of another type was stored through the
         // base indexer, which this new member hides but does not replace. An index outside 0 to
         // Count-1 throws.
         get { return (BAPIPROF)(List)[index]; }
	     // Because the property is typed, this member can store only BAPIPROF values or null.
	     set { (List)[index] = value; } 
     } 
 
     /// <summary>
	 /// <p>Appends an item to the table.</p>	
	 /// <param name="value">Structure instance to be added.</param>
	 /// </summary>
	 public int Add(BAPIPROF value) {
		// Returns the position the row was stored at. Rows keep the order in which they were added
		// or inserted.
		return ((global::System.Collections.IList)List).Add(value);
	 }
 
     /// <summary>
     /// <p>Inserts an item to the table.</p> 
     /// <param name="index">Index of item, where the new instance to be placed.</param>	 
     /// <param name="value">Structure instance to be inserted.</param>	 
	 /// </summary>
	 public void Insert(int index, BAPIPROF value) {
		((global::System.Collections.IList)List).Insert(index, value);
	 }
	
     /// <summary>
     /// <p>Determines the index of a specific item.</p>
	 /// <param name="value">Structure instance to locate.</param>
	 /// <returns>The index of value, or -1 if not found.</returns>	
	 /// </summary>
	 public int IndexOf(BAPIPROF value) {
		 // Matching uses the row object's Equals, so a different object holding the same field
		 // values is found only if the row type compares by value. Gives the first match, or -1
		 // when absent.
		 return ((global::System.Collections.IList)List).IndexOf(value);
	 }
	
     /// <summary>
     /// <p>Determines whether the table contains a specific item.</p>
     /// <param name="value">Structure instance to locate.</param>
	 /// <returns>true if the item was found, false if not.</returns>	
	 /// </summary>
	public bool Contains(BAPIPROF value) { 
		// Uses the same equality rule as IndexOf, so it answers false when the list holds only an
		// equal-looking copy.
		return ((global::System.Collections.IList)List).Contains(value); 
	}
 
     /// <summary>	   
	 /// <p>Removes an item from the table.</p>	
	 /// <param name="value">Structure instance, to be removed from the table.</param>
	 /// </summary>
	 public void Remove(BAPIPROF value) { 
		((global::System.Collections.IList)List).Remove(value); 
	 }
 
     /// <summary>
	 /// <p>Copies the elements of the table to an array, starting at a particular index.	
	 /// <param name="array">
	 /// The one-dimensional Array that is the destination of the elements 
	 /// copied from table. The Array must have zero-based indexing.
     /// </param>
     /// <param name="index">
     /// The zero-based index in array at which copying begins.
     /// </param>
	 /// </summary>
	 public void CopyTo(BAPIPROF[] array, int index) {
		((global::System.Collections.IList)List).CopyTo(array, index);
	 }
 
}
 
/// <summary>
/// <p>Wrapper class for structure <c>BAPIRCVSYS</c> (Transmission table for receiver systems).</p>
/// <p> It is used to either insert (receive) or read (send)
/// rows of structure BAPIRCVSYS.</p>
/// <p>Se also 
/// <see cref="BAPIRCVSYSTable"/>
/// .</p> 
/// </summary>
[global::System.Serializable]
public class BAPIRCVSYSTable : SAP.Connector.SAPTable {
     /// <summary>	
	 /// <p>Retrieves the .NET runtime type of the wrapper class
	 /// for the row type. Used for explicitly typing an abstract SAP table.</p>
	 /// <p>Overrides SAPTable.GetElementType().</p>	
	 /// <returns>Runtime type of row.</returns>	   	   	   	
	 /// </summary>
     public override global::System.Type GetElementType() {
		// Must stay the same type as the one CreateNewRow builds, because the typed members cast
		// every entry to it.
		return typeof(BAPIRCVSYS); 
	 }
	
     /// <summary>	
	 /// <p>Factory method to create a new row wrapper object of
	 /// the corresponding type.</p>
	 /// <p>Overrides SAPTable.CreateNewRow().</p>
	 /// <returns>New instance of structure wrapper class.</returns>	   	   	   	
	 /// </summary>
	public override object CreateNewRow() {
		// Gives a new, separate row object of the type named in GetElementType.
		return new BAPIRCVSYS();
	}
 
     /// <summary>	
	 /// <p> Typed accessor property for the indexer property
	 //  on the table object.<p>	   	   	   	
	 /// <param name="index">Index of requested item.</param>
	 /// </summary>
	 public new BAPIRCVSYS this[int index] { 
         // Throws InvalidCastException for an entry of another type stored through the hidden base
         // indexer. Throws for an index outside 0 to Count-1.
         get { return (BAPIRCVSYS)(List)[index]; }
	     // Only BAPIRCVSYS values or null can be stored through this member.
	     set { (List)[index] = value; } 
     } 
 
     /// <summary>
	 /// <p>Appends an item to the table.</p>	
	 /// <param name="value">Structure instance to be added.</param>
	 /// </summary>
	 public int Add(BAPIRCVSYS value) {
		// Returns the stored position. Order of rows follows the order of Add and Insert calls.
		return ((global::System.Collections.IList)List).Add(value);
	 }
 
     /// <summary>
     /// <p>Inserts an item to the table.</p> 
     /// <param name="index">Index of item, where the new instance to be placed.</param>	 
     /// <param name="value">Structure instance to be inserted.</param>	 
	 /// </summary>
	 public void Insert(int index, BAPIRCVSYS value) {
		((global::System.Collections.IList)List).Insert(index, value);
	 }
	
     /// <summary>
     /// <p>Determines the index of a specific item.</p>
	 /// <param name="value">Structure instance to locate.</param>
	 /// <returns>The index of value, or -1 if not found.</returns>	
	 /// </summary>
	 public int IndexOf(BAPIRCVSYS value) {
		 // Gives the first entry whose Equals matches, or -1 when none does.
		 return ((global::System.Collections.IList)List).IndexOf(value);
	 }
	
     /// <summary>
     /// <p>Determines whether the table contains a specific item.</p>
     /// <param name="value">Structure instance to locate.</param>
	 /// <returns>true if the item was found, false if not.</returns>	
	 /// </summary>
	public bool Contains(BAPIRCVSYS value) { 
		// Uses the same equality rule as IndexOf.
		return ((global::System.Collections.IList)List).Contains(value); 
	}
 
     /// <summary>	   
	 /// <p>Removes an item from the table.</p>	
	 /// <param name="value">Structure instance, to be removed from the table.</param>
	 /// </summary>
	 public void Remove(BAPIRCVSYS value) { 
		((global::System.Collections.IList)List).Remove(value); 
	 }
 
     /// <summary>
	 /// <p>Copies the elements of the table to an array, starting at a particular index.	
	 /// <param name="array">
	 /// The one-dimensional Array that is the destination of the elements 
	 /// copied from table. The Array must have zero-based indexing.
     /// </param>
     /// <param name="index">
     /// The zero-based index in array at which copying begins.
     /// </param>
	 /// </summary>
	 public void CopyTo(BAPIRCVSYS[] array, int index) {
		((global::System.Collections.IList)List).CopyTo(array, index);
	 }
 
}
 
/// <summary>
/// <p>Wrapper class for structure <c>BAPIRET2</c> (Return Parameter).</p>
/// <p> It is used to either insert (receive) or read (send)
/// rows of structure BAPIRET2.</p>
/// <p>Se also 
/// <see cref="BAPIRET2Table"/>
/// .</p> 
/// </summary>
[global::System.Serializable]
public class BAPIRET2Table : SAP.Connector.SAPTable {
     /// <summary>	
	 /// <p>Retrieves the .NET runtime type of the wrapper class
	 /// for the row type. Used for explicitly typing an abstract SAP table.</p>
	 /// <p>Overrides SAPTable.GetElementType().</p>	
	 /// <returns>Runtime type of row.</returns>	   	   	   	
	 /// </summary>
     public override global::System.Type GetElementType() {
		// Must stay the same type as the one CreateNewRow builds, because the typed members cast
		// every entry to it.
		return typeof(BAPIRET2); 
	 }
	
     /// <summary>	
	 /// <p>Factory method to create a new row wrapper object of
	 /// the corresponding type.</p>
	 /// <p>Overrides SAPTable.CreateNewRow().</p>
	 /// <returns>New instance of structure wrapper class.</returns>	   	   	   	
	 /// </summary>
	public override object CreateNewRow() {
		// Gives a new, separate row object of the type named in GetElementType.
		return new BAPIRET2();
	}
 
     /// <summary>	
	 /// <p> Typed accessor property for the indexer property
	 //  on the table object.<p>	   	   	   	
	 /// <param name="index">Index of requested item.</param>
	 /// </summary>
	 public new BAPIRET2 this[int index] { 
         // Throws InvalidCastException for an entry of another type stored through the hidden base
         // indexer. Throws for an index outside 0 to Count-1.
         get { return (BAPIRET2)(List)[index]; }
	     // Only BAPIRET2 values or null can be stored through this member.
	     set { (List)[index] = value; } 
     } 
 
     /// <summary>
	 /// <p>Appends an item to the table.</p>	
	 /// <param name="value">Structure instance to be added.</param>
	 /// </summary>
	 public int Add(BAPIRET2 value) {
		// Returns the stored position. Order of rows follows the order of Add and Insert calls.
		return ((global::System.Collections.IList)List).Add(value);
	 }
 
     /// <summary>
     /// <p>Inserts an item to the table.</p> 
     /// <param name="index">Index of item, where the new instance to be placed.</param>	 
     /// <param name="value">Structure instance to be inserted.</param>	 
	 /// </summary>
	 public void Insert(int index, BAPIRET2 value) {
		((global::System.Collections.IList)List).Insert(index, value);
	 }
	
     /// <summary>
     /// <p>Determines the index of a specific item.</p>
	 /// <param name="value">Structure instance to locate.</param>
	 /// <returns>The index of value, or -1 if not found.</returns>	
	 /// </summary>
	 public int IndexOf(BAPIRET2 value) {
		 // Gives the first entry whose Equals matches, or -1 when none does.
		 return ((global::System.Collections.IList)List).IndexOf(value);
	 }
	
     /// <summary>
     /// <p>Determines whether the table contains a specific item.</p>
     /// <param name="value">Structure instance to locate.</param>
	 /// <returns>true if the item was found, false if not.</returns>	
	 /// </summary>
	public bool Contains(BAPIRET2 value) { 
		// Uses the same equality rule as IndexOf.
		return ((global::System.Collections.IList)List).Contains(value); 
	}
 
     /// <summary>	   
	 /// <p>Removes an item from the table.</p>	
	 /// <param name="value">Structure instance, to be removed from the table.</param>
	 /// </summary>
	 public void Remove(BAPIRET2 value) { 
		((global::System.Collections.IList)List).Remove(value); 
	 }
 
     /// <summary>
	 /// <p>Copies the elements of the table to an array, starting at a particular index.	
	 /// <param name="array">
	 /// The one-dimensional Array that is the destination of the elements 
	 /// copied from table. The Array must have zero-based indexing.
     /// </param>
     /// <param name="index">
     /// The zero-based index in array at which copying begins.
     /// </param>
	 /// </summary>
	 public void CopyTo(BAPIRET2[] array, int index) {
		((global::System.Collections.IList)List).CopyTo(array, index);
	 }
 
}
 
/// <summary>
/// <p>Wrapper class for structure <c>BAPIUCLASSSYS</c> (Structure Assigned System Values).</p>
/// <p> It is used to either insert (receive) or read (send)
/// rows of structure BAPIUCLASSSYS.</p>
/// <p>Se also 
/// <see cref="BAPIUCLASSSYSTable"/>
/// .</p> 
/// </summary>
[global::System.Serializable]
public class BAPIUCLASSSYSTable : SAP.Connector.SAPTable {
     /// <summary>	
	 /// <p>Retrieves the .NET runtime type of the wrapper class
	 /// for the row type. Used for explicitly typing an abstract SAP table.</p>
	 /// <p>Overrides SAPTable.GetElementType().</p>	
	 /// <returns>Runtime type of row.</returns>	   	   	   	
	 /// </summary>
     public override global::System.Type GetElementType() {
		// Must stay the same type as the one CreateNewRow builds, because the typed members cast
		// every entry to it.
		return typeof(BAPIUCLASSSYS); 
	 }
	
     /// <summary>	
	 /// <p>Factory method to create a new row wrapper object of
	 /// the corresponding type.</p>
	 /// <p>Overrides SAPTable.CreateNewRow().</p>
	 /// <returns>New instance of structure wrapper class.</returns>	   	   	   	
	 /// </summary>
	public override object CreateNewRow() {
		// Gives a new, separate row object of the type named in GetElementType.
		return new BAPIUCLASSSYS();
	}
 
     /// <summary>	
	 /// <p> Typed accessor property for the indexer property
	 //  on the table object.<p>	   	   	   	
	 /// <param name="index">Index of requested item.</param>
	 /// </summary>
	 public new BAPIUCLASSSYS this[int index] { 
         // Throws InvalidCastException for an entry of another type stored through the hidden base
         // indexer. Throws for an index outside 0 to Count-1.
         get { return (BAPIUCLASSSYS)(List)[index]; }
	     // Only BAPIUCLASSSYS values or null can be stored through this member.
	     set { (List)[index] = value; } 
     } 
 
     /// <summary>
	 /// <p>Appends an item to the table.</p>	
	 /// <param name="value">Structure instance to be added.</param>
	 /// </summary>
	 public int Add(BAPIUCLASSSYS value) {
		// Returns the stored position. Order of rows follows the order of Add and Insert calls.
		return ((global::System.Collections.IList)List).Add(value);
	 }
 
     /// <summary>
     /// <p>Inserts an item to the table.</p> 
     /// <param name="index">Index of item, where the new instance to be placed.</param>	 
     /// <param name="value">Structure instance to be inserted.</param>	 
	 /// </summary>
	 public void Insert(int index, BAPIUCLASSSYS value) {
		((global::System.Collections.IList)List).Insert(index, value);
	 }
	
     /// <summary>
     /// <p>Determines the index of a specific item.</p>
	 /// <param name="value">Structure instance to locate.</param>
	 /// <returns>The index of value, or -1 if not found.</returns>	
	 /// </summary>
	 public int IndexOf(BAPIUCLASSSYS value) {
		 // Gives the first entry whose Equals matches, or -1 when none does.
		 return ((global::System.Collections.IList)List).IndexOf(value);
	 }
	
     /// <summary>
     /// <p>Determines whether the table contains a specific item.</p>
     /// <param name="value">Structure instance to locate.</param>
	 /// <returns>true if the item was found, false if not.</returns>	
	 /// </summary>
	public bool Contains(BAPIUCLASSSYS value) { 
		// Uses the same equality rule as IndexOf.
		return ((global::System.Collections.IList)List).Contains(value); 
	}
 
     /// <summary>	   
	 /// <p>Removes an item from the table.</p>	
	 /// <param name="value">Structure instance, to be removed from the table.</param>
	 /// </summary>
	 public void Remove(BAPIUCLASSSYS value) { 
		((global::System.Collections.IList)List).Remove(value); 
	 }
 
     /// <summary>
	 /// <p>Copies the elements of the table to an array, starting at a particular index.	
	 /// <param name="array">
	 /// The one-dimensional Array that is the destination of the elements 
	 /// copied from table. The Array must have zero-based indexing.
     /// </param>
     /// <param name="index">
     /// The zero-based index in array at which copying begins.
     /// </param>
	 /// </summary>
	 public void CopyTo(BAPIUCLASSSYS[] array, int index) {
		((global::System.Collections.IList)List).CopyTo(array, index);
	 }
 
}
#endregion
#endregion
}
