namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// A table that has column aliases: one distinct zd_userTableColumns.tables.
    /// </summary>
    public class ATableAlias
    {
        /// <summary>The table's key (its name), as its column aliases' p_name holds it.</summary>
        public string pk_ID { get; set; }
        /// <summary>The table's code (its name).</summary>
        public string c_code { get; set; }
    }
}
