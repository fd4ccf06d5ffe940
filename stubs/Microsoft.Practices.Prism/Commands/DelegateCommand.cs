// Stand-in for Microsoft.Practices.Prism.Commands.DelegateCommand and DelegateCommand<T> (Prism 4,
// Microsoft.Practices.Prism.dll): commands that call the delegates they are given.
using System;
using System.Threading;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>
    /// A command without parameter that calls an execute and an optional can-execute delegate.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;
        private readonly SynchronizationContext _context = SynchronizationContext.Current;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            if (executeMethod == null || canExecuteMethod == null)
                throw new ArgumentNullException("executeMethod");
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            _executeMethod();
        }

        public bool CanExecute(object parameter)
        {
            return _canExecuteMethod();
        }

        /// <summary>
        /// Raises CanExecuteChanged on the thread (synchronization context) the command was made on,
        /// so bound controls may be called from a worker thread's change.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            EventHandler handler = CanExecuteChanged;
            if (handler == null) return;
            if (_context == null || _context == SynchronizationContext.Current)
                handler(this, EventArgs.Empty);
            else
                _context.Post(state => handler(this, EventArgs.Empty), null);
        }
    }

    /// <summary>
    /// A command with a parameter of type T that calls an execute delegate.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _executeMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            if (executeMethod == null)
                throw new ArgumentNullException("executeMethod");
            _executeMethod = executeMethod;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public void Execute(object parameter)
        {
            _executeMethod((T)parameter);
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }
    }
}
