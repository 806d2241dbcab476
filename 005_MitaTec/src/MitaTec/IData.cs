namespace MitaTec
{
    /// <summary>
    /// A row of an engine data table, filled from a DBC row and keyed by GetId.
    /// </summary>
    public interface IData
    {
        bool CollectDataFromDBC(DBC_Row node);
        int GetId();
    }
}
