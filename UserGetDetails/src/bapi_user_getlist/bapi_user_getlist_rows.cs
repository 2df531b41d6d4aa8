using System;
using SAP.Connector;

namespace bapi_user_getlist
{
    // Row types of the tables in bapi_user_getlist_db.cs. This namespace has no client and no caller,
    // so no field of these rows is used.
    [Serializable]
    [RfcStructure(AbapName="BAPIUSNAME")]
    public class BAPIUSNAME : SAPStructure { }

    [Serializable]
    [RfcStructure(AbapName="BAPIUSSEXP")]
    public class BAPIUSSEXP : SAPStructure { }

    [Serializable]
    [RfcStructure(AbapName="BAPIUSSRGE")]
    public class BAPIUSSRGE : SAPStructure { }
}
