using System.ComponentModel;

namespace Pub.Controls
{
    /// <summary>The validation of a detail form: its handlers cancel when an entry is wrong.</summary>
    public class ValidateControl
    {
        public event CancelEventHandler ControlValidating;

        /// <summary>Runs the handlers; true when none cancelled.</summary>
        public bool Validate(object sender)
        {
            var e = new CancelEventArgs();
            if (ControlValidating != null)
                ControlValidating(sender, e);
            return !e.Cancel;
        }
    }
}
