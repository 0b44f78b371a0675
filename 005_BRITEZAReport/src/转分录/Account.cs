namespace 转分录
{
    /// <summary>An account set a formula reads from.</summary>
    public class Account
    {
        public string Code { get; set; }
    }
}
