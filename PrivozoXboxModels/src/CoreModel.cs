/*
 * Base for models that announce property changes through INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace Privozo.Xbox.Models
{
    public class CoreModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a subscriber removed after the null check cannot
            // cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
