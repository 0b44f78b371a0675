namespace BRITEZA.Report
{
    /// <summary>A call made on the window's own thread.</summary>
    public delegate void ThreadInvoker();
}
