/*
 * Page view models, each with a fixed Name. SessionManager and AccountSession also carry an
 * isVisible flag that raises PropertyChanged on every set, and setVisible only ever turns it on.
 */
namespace App
{
    public class SessionManager : ViewModelBase, INamed
    {
        private bool _isVisible;

        public string Name { get { return "Session"; } }

        /// <summary>
        /// OnPropertyChanged takes the name isVisible from the caller, so bindings refresh even
        /// when the value is unchanged.
        /// </summary>
        public bool isVisible { get { return _isVisible; } set { _isVisible = value; OnPropertyChanged(); } }

        public void setVisible()
        {
            isVisible = true;
        }
    }

    public class StatusService : ViewModelBase, INamed
    {
        public string Name { get { return "Status"; } }
    }

    public class AccountSession : ViewModelBase, INamed
    {
        private bool _isVisible;

        public string Name { get { return "Account"; } }

        public bool isVisible { get { return _isVisible; } set { _isVisible = value; OnPropertyChanged(); } }

        public void setVisible()
        {
            isVisible = true;
        }
    }

    public class LayoutHelper : ViewModelBase, INamed
    {
        public string Name { get { return "Layout"; } }
    }

    public class EntityModel : ViewModelBase, INamed
    {
        public string Name { get { return "Entity"; } }
    }
}
