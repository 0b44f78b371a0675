namespace Pub.Controls
{
    /// <summary>What a list hands its detail form: the code of the record being added or edited.</summary>
    public class Operation
    {
        public string Code { get; set; }
    }
}
