// Stand-in for the MvvmLightLibs package, which no registry here serves: only the members MovieMaker calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace GalaSoft.MvvmLight
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }

    public class ViewModelBase : ObservableObject
    {
    }
}

namespace GalaSoft.MvvmLight.Command
{
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;

        public RelayCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute();
    }
}

namespace GalaSoft.MvvmLight.Messaging
{
    public class Messenger
    {
        private readonly List<(object Token, Delegate Action)> _registrations = new();

        public static Messenger Default { get; } = new Messenger();

        public void Register<TMessage>(object recipient, object token, Action<TMessage> action)
        {
            // This stub ignores the recipient argument and holds the action strongly, whereas
            // MvvmLight keeps actions per recipient through weak references so Unregister can
            // remove them.
            _registrations.Add((token, action));
        }

        public void Send<TMessage>(TMessage message, object token)
        {
            foreach (var (registeredToken, action) in _registrations)
                if (Equals(registeredToken, token) && action is Action<TMessage> handler)
                    handler(message);
        }
    }
}
