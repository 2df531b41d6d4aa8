/*
 * Typed row collection for BAPIADTEL records built on SAPTable: the two overrides give the base
 * its row type and a new empty row, and the other members pass straight to base.List with the
 * element type fixed.
 */
using SAP.Connector;
using System;

namespace UserGetDetails
{
	[Serializable()]
	public class BAPIADTELTable : SAPTable 
	{ 
		public override Type GetElementType() {return typeof(BAPIADTEL);}

		public override object CreateNewRow() {return new BAPIADTEL(); }


		public BAPIADTEL this[ int index ] 
		{
			// The cast throws an InvalidCastException if base.List holds an item of another type
			// at this index.
			get {return (BAPIADTEL)base.List[ index ]; }
			set {base.List[ index ] = value; }
		}

		public int Add(BAPIADTEL value) {return base.List.Add(value); }

		public void Insert(int index, BAPIADTEL value) {base.List.Insert(index, value); }

		public int IndexOf(BAPIADTEL value) {return base.List.IndexOf(value); }

		public bool Contains(BAPIADTEL value){return base.List.Contains(value);}

		public void Remove(BAPIADTEL value) {base.List.Remove(value); }

		public void CopyTo( BAPIADTEL[] array, int index) {base.List.CopyTo(array, index); }


	}
}
