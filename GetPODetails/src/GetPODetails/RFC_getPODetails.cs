/*
 * Provides four strongly typed row collections, one per structure type, each deriving from
 * SAPTable and passing every typed call to the inherited untyped List. GetElementType and
 * CreateNewRow report and build the row type, so code that sees only the SAPTable base can still
 * learn and create the right kind of row. The classes share no state with one another; each holds
 * only its own rows.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using SAP.Connector;

namespace GetPODetails
{
	//----------- Structures --------------------------------------------------------

	[Serializable()]
	public class BAPIESLLTable : SAPTable
	{
		/// <summary>
		/// These two overrides tie this table to BAPIESLL; the other three tables repeat the same
		/// pattern with their own row type.
		/// </summary>
		public override Type	GetElementType() { return typeof(BAPIESLL); }
		public override object	CreateNewRow()	 { return new BAPIESLL(); }
		/// <summary>
		/// The getter casts the stored object, so a row of another type placed in List directly
		/// makes this throw InvalidCastException.
		/// </summary>
		public BAPIESLL this[int index]
		{
			get { return (BAPIESLL) this.List[index]; }
			set { this.List[index] = value; }
		}
		/// <summary>
		/// Returns the position the row was stored at, as the list reports it; adding to an empty
		/// table gives 0.
		/// </summary>
		public int Add(BAPIESLL value)
		{ return List.Add(value); }

		public void Insert(int index, BAPIESLL value)
		{ List.Insert(index, value); }

		/// <summary>
		/// IndexOf, Contains and Remove find rows through the row's Equals, so a separate row with
		/// equal field values only matches if BAPIESLL defines equality that way.
		/// </summary>
		public int IndexOf(BAPIESLL value)
		{ return List.IndexOf(value); }

		public bool Contains(BAPIESLL value)
		{ return List.Contains(value); }

		public void Remove(BAPIESLL value)
		{ List.Remove(value); }

		/// <summary>
		/// Copies all rows into array starting at position index, so the array needs room for every
		/// row from that point on.
		/// </summary>
		public void CopyTo(BAPIESLL[] array, int index)
		{ List.CopyTo(array, index); }
	}

	/// <summary>
	/// Same shape as the table above, for BAPIESLLTX rows.
	/// </summary>
	[Serializable()]
	public class BAPIESLLTXTable : SAPTable
	{
		public override Type	GetElementType() { return typeof(BAPIESLLTX); }
		public override object	CreateNewRow()	 { return new BAPIESLLTX(); }
		public BAPIESLLTX this[int index]
		{
			get { return (BAPIESLLTX) this.List[index]; }
			set { this.List[index] = value; }
		}
		public int Add(BAPIESLLTX value)
		{ return List.Add(value); }

		public void Insert(int index, BAPIESLLTX value)
		{ List.Insert(index, value); }

		public int IndexOf(BAPIESLLTX value)
		{ return List.IndexOf(value); }

		public bool Contains(BAPIESLLTX value)
		{ return List.Contains(value); }

		public void Remove(BAPIESLLTX value)
		{ List.Remove(value); }

		public void CopyTo(BAPIESLLTX[] array, int index)
		{ List.CopyTo(array, index); }
	}

	/// <summary>
	/// Same shape again, for BAPIESUC rows.
	/// </summary>
	[Serializable()]
	public class BAPIESUCTable : SAPTable
	{
		public override Type	GetElementType() { return typeof(BAPIESUC); }
		public override object	CreateNewRow()	 { return new BAPIESUC(); }
		public BAPIESUC this[int index]
		{
			get { return (BAPIESUC) this.List[index]; }
			set { this.List[index] = value; }
		}
		public int Add(BAPIESUC value)
		{ return List.Add(value); }

		public void Insert(int index, BAPIESUC value)
		{ List.Insert(index, value); }

		public int IndexOf(BAPIESUC value)
		{ return List.IndexOf(value); }

		public bool Contains(BAPIESUC value)
		{ return List.Contains(value); }

		public void Remove(BAPIESUC value)
		{ List.Remove(value); }

		public void CopyTo(BAPIESUC[] array, int index)
		{ List.CopyTo(array, index); }
	}

	/// <summary>
	/// Same shape again, for BAPIESUH rows.
	/// </summary>
	[Serializable()]
	public class BAPIESUHTable : SAPTable
	{
		public override Type	GetElementType() { return typeof(BAPIESUH); }
		public override object	CreateNewRow()	 { return new BAPIESUH(); }
		public BAPIESUH this[int index]
		{
			get { return (BAPIESUH) this.List[index]; }
			set { this.List[index] = value; }
		}
		public int Add(BAPIESUH value)
		{ return List.Add(value); }

		public void Insert(int index, BAPIESUH value)
		{ List.Insert(index, value); }

		public int IndexOf(BAPIESUH value)
		{ return List.IndexOf(value); }

		public bool Contains(BAPIESUH value)
		{ return List.Contains(value); }

		public void Remove(BAPIESUH value)
		{ List.Remove(value); }

		public void CopyTo(BAPIESUH[] array, int index)
		{ List.CopyTo(array, index); }
	}

}
