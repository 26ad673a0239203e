namespace DGAdaptor
{
    /// <summary>
    /// Command ids of the overlay edge editor, passed to OnCommand and OnUpdateCommand.
    /// </summary>
    public enum Cmdid
    {
        ID_CREATE_AREA = 32771,
        ID_DELETE = 32772,
        ID_BREAK = 32773,
        ID_CLOSE = 32774,
        ID_EXIT_EDGE_EDITOR = 32775,
    }
}
