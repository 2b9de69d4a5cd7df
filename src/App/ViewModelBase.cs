/*
 * Base for view models that raise PropertyChanged; OnPropertyChanged fills in the calling member's
 * name, and RaisePropertyChanged passes an explicit name through it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace App
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the event is null, and the ?. skips the call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }

    public class ListingBase : ViewModelBase
    {
    }
}
