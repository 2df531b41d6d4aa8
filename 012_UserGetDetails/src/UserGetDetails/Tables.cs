using System;
using SAP.Connector;

namespace UserGetDetails {
//BAPIADRML[] (TABLE)
[Serializable]
public class BAPIADRMLTable : SAPTable {

/// <summary>
/// The type returned here, the row built in CreateNewRow and the cast in the indexer must all be
/// BAPIADRML; a mismatch only shows when a row is read back.
/// </summary>
public override Type GetElementType() {
   return typeof(UserGetDetails.BAPIADRML);
}

public override object CreateNewRow() {
   return new UserGetDetails.BAPIADRML();
}
                                                          
// Typed indexer
public UserGetDetails.BAPIADRML this[int index] {
   // A row of any other type held in List fails this cast with InvalidCastException.
   get { return (UserGetDetails.BAPIADRML)List[index]; }
   set { List[index] = value; }
}

/// <summary>
/// Returns the position the new row was stored at.
/// </summary>
public int Add(UserGetDetails.BAPIADRML value) {
   return List.Add(value);
}

public void Insert(int index, UserGetDetails.BAPIADRML value) {
   List.Insert(index, value);
}

/// <summary>
/// Returns -1 when the row is not in the table, as IList does.
/// </summary>
public int IndexOf(UserGetDetails.BAPIADRML value) {
   return List.IndexOf(value);
}

public bool Contains(UserGetDetails.BAPIADRML value) {
   return List.Contains(value);
}

public void Remove(UserGetDetails.BAPIADRML value) {
   List.Remove(value);
}

/// <summary>
/// The array needs room from index onward for every row in the table.
/// </summary>
public void CopyTo(UserGetDetails.BAPIADRML[] array, int index) {
   List.CopyTo(array, index);
}

}


//BAPIADSMTP[] (TABLE)
[Serializable]
public class BAPIADSMTPTable : SAPTable {

/// <summary>
/// The same type pairing as BAPIADRMLTable applies, here with BAPIADSMTP.
/// </summary>
public override Type GetElementType() {
   return typeof(UserGetDetails.BAPIADSMTP);
}

public override object CreateNewRow() {
   return new UserGetDetails.BAPIADSMTP();
}
                                                          
// Typed indexer
public UserGetDetails.BAPIADSMTP this[int index] {
   get { return (UserGetDetails.BAPIADSMTP)List[index]; }
   set { List[index] = value; }
}

public int Add(UserGetDetails.BAPIADSMTP value) {
   return List.Add(value);
}

public void Insert(int index, UserGetDetails.BAPIADSMTP value) {
   List.Insert(index, value);
}

public int IndexOf(UserGetDetails.BAPIADSMTP value) {
   return List.IndexOf(value);
}

public bool Contains(UserGetDetails.BAPIADSMTP value) {
   return List.Contains(value);
}

public void Remove(UserGetDetails.BAPIADSMTP value) {
   List.Remove(value);
}

public void CopyTo(UserGetDetails.BAPIADSMTP[] array, int index) {
   List.CopyTo(array, index);
}

}


//BAPIADSSF[] (TABLE)
[Serializable]
public class BAPIADSSFTable : SAPTable {

/// <summary>
/// The same type pairing applies, here with BAPIADSSF.
/// </summary>
public override Type GetElementType() {
   return typeof(UserGetDetails.BAPIADSSF);
}

public override object CreateNewRow() {
   return new UserGetDetails.BAPIADSSF();
}
                                                          
// Typed indexer
public UserGetDetails.BAPIADSSF this[int index] {
   get { return (UserGetDetails.BAPIADSSF)List[index]; }
   set { List[index] = value; }
}

public int Add(UserGetDetails.BAPIADSSF value) {
   return List.Add(value);
}

public void Insert(int index, UserGetDetails.BAPIADSSF value) {
   List.Insert(index, value);
}

public int IndexOf(UserGetDetails.BAPIADSSF value) {
   return List.IndexOf(value);
}

public bool Contains(UserGetDetails.BAPIADSSF value) {
   return List.Contains(value);
}

public void Remove(UserGetDetails.BAPIADSSF value) {
   List.Remove(value);
}

public void CopyTo(UserGetDetails.BAPIADSSF[] array, int index) {
   List.CopyTo(array, index);
}

}


}
