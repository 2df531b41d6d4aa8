/*
 * Follows the same pattern for BAPIESLL rows. Its overrides give the row type and a fresh empty
 * row, and the indexer and list methods forward to base.List.
 */
namespace GetDetails
{


[System.SerializableAttribute()]
public class BAPIESLLTable : SAP.Connector.SAPTable
{
    public override System.Type GetElementType()
    {
        return typeof(BAPIESLL);
    }

    public override object CreateNewRow()
    {
        return new BAPIESLL();
    }

    public BAPIESLL this[int index]
    {
        get
        {
            return ((BAPIESLL)(base.List[index]));
        }
        set
        {
            base.List[index] = value;
        }
    }

    public int Add(BAPIESLL value)
    {
        // Returns the index that base.List gives the new row, which can be passed to the indexer.
        return base.List.Add(value);
    }

    public void Insert(int index, BAPIESLL value)
    {
        base.List.Insert(index, value);
    }

    public int IndexOf(BAPIESLL value)
    {
        return base.List.IndexOf(value);
    }

    public bool Contains(BAPIESLL value)
    {
        return base.List.Contains(value);
    }

    public void Remove(BAPIESLL value)
    {
        base.List.Remove(value);
    }

    public void CopyTo(BAPIESLL[] array, int index)
    {
        base.List.CopyTo(array, index);
    }
    }
}
