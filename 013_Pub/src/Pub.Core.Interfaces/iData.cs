namespace Pub.Core.Interfaces
{
    /// <summary>
    /// A data row as the forms and data providers handle it: its key, a copy, and whether it is empty.
    /// </summary>
    public interface iData
    {
        object Identity { get; set; }

        iData Clone();

        bool IsEmpty { get; }

        bool Equals(object obj);
    }
}
