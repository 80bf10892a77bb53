using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace MelneMex.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        bool isBusy;
        // Bound two-way to a RefreshView's IsRefreshing: setting it true runs the view's command.
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnAppearing()
        {
            IsBusy = true;
        }

        // Fills the list with an item per login that the server gives. A failed call keeps the list
        // as it was; the next refresh tries again.
        protected async Task LoadAsync<T>(ObservableCollection<T> list, Func<Task<IEnumerable<string>>> logins, Func<string, T> item)
        {
            try
            {
                var names = await logins();
                list.Clear();
                foreach (var name in names)
                {
                    list.Add(item(name));
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                IsBusy = false;
            }
        }

        protected void SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
            {
                return;
            }
            backingStore = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
