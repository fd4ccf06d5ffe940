// Stand-in for Microsoft.Practices.Prism.ViewModel.NotificationObject (Prism 4,
// Microsoft.Practices.Prism.dll): a base class for view models that raises PropertyChanged.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Microsoft.Practices.Prism.ViewModel
{
    /// <summary>
    /// Base class that implements <see cref="INotifyPropertyChanged"/>.
    /// </summary>
    [Serializable]
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property.
        /// </summary>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged for the property that the expression reads, e.g. () => Name.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null) throw new ArgumentNullException("propertyExpression");
            MemberExpression member = propertyExpression.Body as MemberExpression;
            if (member == null) throw new ArgumentException("The expression is not a member access expression.", "propertyExpression");
            RaisePropertyChanged(member.Member.Name);
        }
    }
}
