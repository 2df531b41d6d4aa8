/*
 * Three typed row collections for the SAP connector, one each for BAPIADRML, BAPIADSMTP and
 * BAPIADSSF rows. Each subclasses SAPTable and forwards every typed member to the inherited
 * untyped List, casting on read. The two overrides report the row type and build an empty row of
 * it, so each table's two overrides must name the same type.
 */
using System;
using SAP.Connector;

namespace UserGetDetails {
//BAPIADRML[] (TABLE)
[Serializable]
public class BAPIADRMLTable : SAPTable {

/// <summary>
/// If this type and the one CreateNewRow builds ever differ, rows made by the table will fail the
/// indexer's cast.
/// </summary>
public override Type GetElementType() {
   return typeof(BAPIADRML);
}

public override object CreateNewRow() {
   return new BAPIADRML();
}
                                                          
// Typed indexer
public BAPIADRML this[int index] {
   // The cast throws InvalidCastException if an object of another type reached List through an
   // untyped path.
   get { return (BAPIADRML)List[index]; }
   set { List[index] = value; }
}

public int Add(BAPIADRML value) {
   // Returns the position List.Add gives the new row.
   return List.Add(value);
}

public void Insert(int index, BAPIADRML value) {
   List.Insert(index, value);
}

public int IndexOf(BAPIADRML value) {
   return List.IndexOf(value);
}

public bool Contains(BAPIADRML value) {
   return List.Contains(value);
}

public void Remove(BAPIADRML value) {
   List.Remove(value);
}

public void CopyTo(BAPIADRML[] array, int index) {
   List.CopyTo(array, index);
}

}


//BAPIADSMTP[] (TABLE)
[Serializable]
public class BAPIADSMTPTable : SAPTable {

/// <summary>
/// Same pattern as BAPIADRMLTable, keyed to BAPIADSMTP.
/// </summary>
public override Type GetElementType() {
   return typeof(BAPIADSMTP);
}

public override object CreateNewRow() {
   return new BAPIADSMTP();
}
                                                          
// Typed indexer
public BAPIADSMTP this[int index] {
   get { return (BAPIADSMTP)List[index]; }
   set { List[index] = value; }
}

public int Add(BAPIADSMTP value) {
   return List.Add(value);
}

public void Insert(int index, BAPIADSMTP value) {
   List.Insert(index, value);
}

public int IndexOf(BAPIADSMTP value) {
   return List.IndexOf(value);
}

public bool Contains(BAPIADSMTP value) {
   return List.Contains(value);
}

public void Remove(BAPIADSMTP value) {
   List.Remove(value);
}

public void CopyTo(BAPIADSMTP[] array, int index) {
   List.CopyTo(array, index);
}

}


//BAPIADSSF[] (TABLE)
[Serializable]
public class BAPIADSSFTable : SAPTable {

/// <summary>
/// Same pattern again, keyed to BAPIADSSF.
/// </summary>
public override Type GetElementType() {
   return typeof(BAPIADSSF);
}

public override object CreateNewRow() {
   return new BAPIADSSF();
}
                                                          
// Typed indexer
public BAPIADSSF this[int index] {
   get { return (BAPIADSSF)List[index]; }
   set { List[index] = value; }
}

public int Add(BAPIADSSF value) {
   return List.Add(value);
}

public void Insert(int index, BAPIADSSF value) {
   List.Insert(index, value);
}

public int IndexOf(BAPIADSSF value) {
   return List.IndexOf(value);
}

public bool Contains(BAPIADSSF value) {
   return List.Contains(value);
}

public void Remove(BAPIADSSF value) {
   List.Remove(value);
}

public void CopyTo(BAPIADSSF[] array, int index) {
   // The array must have room from index onward for every row.
   List.CopyTo(array, index);
}

}


}
