using System;

namespace BRITEZA.UI.PubControls
{
    /// <summary>Tells the open views that a kind of data changed (e.g. "AddProductions"), so they can read it again.</summary>
    public static class InterFaceString
    {
        /// <summary>Raised with the name of what changed.</summary>
        public static event Action<string> Updated;

        public static void Update(string name)
        {
            Action<string> handler = Updated;
            if (handler != null)
                handler(name);
        }
    }
}
