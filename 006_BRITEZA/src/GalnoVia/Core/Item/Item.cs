namespace GalnoVia.Core.Item
{
    /// <summary>A dictionary item: a named entry of a type, under a parent.</summary>
    public class Item
    {
        public int ID { get; set; }

        public string DisplayName { get; set; }

        public int TypeID { get; set; }

        public int ParentID { get; set; }
    }
}
