/*
 * Keeps a typed list of BAPIESLLTX rows on top of SAP.Connector.SAPTable. The two overrides tell
 * the base class the row type and give it a new empty row. The other members pass straight through
 * to base.List, casting to BAPIESLLTX.
 */
namespace GetDetails
{


[System.SerializableAttribute()]
public class BAPIESLLTXTable : SAP.Connector.SAPTable
{
    public override System.Type GetElementType()
    {
        return typeof(BAPIESLLTX);
    }

    public override object CreateNewRow()
    {
        return new BAPIESLLTX();
    }

    public BAPIESLLTX this[int index]
    {
        get
        {
            // The cast throws InvalidCastException if base.List holds a row of another type at
            // this index.
            return ((BAPIESLLTX)(base.List[index]));
        }
        set
        {
            base.List[index] = value;
        }
    }

    public int Add(BAPIESLLTX value)
    {
        return base.List.Add(value);
    }

    public void Insert(int index, BAPIESLLTX value)
    {
        base.List.Insert(index, value);
    }

    public int IndexOf(BAPIESLLTX value)
    {
        return base.List.IndexOf(value);
    }

    public bool Contains(BAPIESLLTX value)
    {
        return base.List.Contains(value);
    }

    public void Remove(BAPIESLLTX value)
    {
        base.List.Remove(value);
    }

    public void CopyTo(BAPIESLLTX[] array, int index)
    {
        base.List.CopyTo(array, index);
    }
    }
}
