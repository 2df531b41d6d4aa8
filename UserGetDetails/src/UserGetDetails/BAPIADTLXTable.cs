/*
 * Typed row collection for BAPIADTLX records on SAPTable: GetElementType and CreateNewRow give the
 * base the row type and a blank row, while the indexer and list methods wrap base.List so callers
 * deal only in BAPIADTLX.
 */
using SAP.Connector;
using System;

namespace UserGetDetails
{
	[Serializable()]
	public class BAPIADTLXTable : SAPTable 
	{ 
		public override Type GetElementType() {return typeof(BAPIADTLX);}

		public override object CreateNewRow() {return new BAPIADTLX(); }


		public BAPIADTLX this[ int index ] 
		{
			get {return (BAPIADTLX)base.List[ index ]; }
			set {base.List[ index ] = value; }
		}

		/// <summary>
		/// Returns the position that base.List gives the added row.
		/// </summary>
		public int Add(BAPIADTLX value) {return base.List.Add(value); }

		public void Insert(int index, BAPIADTLX value) {base.List.Insert(index, value); }

		public int IndexOf(BAPIADTLX value) {return base.List.IndexOf(value); }

		public bool Contains(BAPIADTLX value){return base.List.Contains(value);}

		public void Remove(BAPIADTLX value) {base.List.Remove(value); }

		public void CopyTo( BAPIADTLX[] array, int index) {base.List.CopyTo(array, index); }


	}
}
