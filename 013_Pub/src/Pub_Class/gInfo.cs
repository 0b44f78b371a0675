namespace Pub_Class
{
    /// <summary>The session's login information.</summary>
    public static class gInfo
    {
        public static object getObj()
        {
            return new loginInfo();
        }
    }
}
