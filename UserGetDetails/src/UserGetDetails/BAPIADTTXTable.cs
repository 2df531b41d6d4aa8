/*
 * Typed row collection for BAPIADTTX records derived from SAPTable: the overrides report the row
 * type and build empty rows, and the typed members forward to base.List, casting on reads.
 */
using SAP.Connector;
using System;

namespace UserGetDetails
{
	[Serializable()]
	public class BAPIADTTXTable : SAPTable 
	{ 
		public override Type GetElementType() {return typeof(BAPIADTTX);}

		/// <summary>
		/// Each call returns a new BAPIADTTX, so no two rows made here share one instance.
		/// </summary>
		public override object CreateNewRow() {return new BAPIADTTX(); }


		public BAPIADTTX this[ int index ] 
		{
			get {return (BAPIADTTX)base.List[ index ]; }
			set {base.List[ index ] = value; }
		}

		public int Add(BAPIADTTX value) {return base.List.Add(value); }

		public void Insert(int index, BAPIADTTX value) {base.List.Insert(index, value); }

		public int IndexOf(BAPIADTTX value) {return base.List.IndexOf(value); }

		public bool Contains(BAPIADTTX value){return base.List.Contains(value);}

		public void Remove(BAPIADTTX value) {base.List.Remove(value); }

		public void CopyTo( BAPIADTTX[] array, int index) {base.List.CopyTo(array, index); }


	}
}
