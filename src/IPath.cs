namespace SilverlightApplication1
{
    /// <summary>
    /// An item that knows its parent, so that it can build its path from the top item down.
    /// </summary>
    public interface IPath
    {
        IPath Parent { get; set; }

        string GetFullPath();
    }
}
