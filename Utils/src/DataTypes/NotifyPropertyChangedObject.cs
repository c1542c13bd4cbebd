using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Utils.DataTypes
{
    /// <summary>
    /// Implements the INotifyPropertyChanged interface and exposes a RaisePropertyChanged method for derived classes to raise the PropertyChange event.
    /// </summary>
	public abstract class NotifyPropertyChangedObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks if a property already matches the desired value. Sets the property and notifies listeners only when necessary.
        /// </summary>
        /// <typeparam name="T">Type of the property.</typeparam>
        /// <param name="field">Reference to a property with both getter and setter.</param>
        /// <param name="value">Desired value for the property.</param>
        /// <param name="x_PropertyName">Name of the property used to notify listeners. This
        /// value is optional and can be provided automatically when invoked from compilers that
        /// support CallerMemberName.</param>
        /// <returns>True if the value was changed, false if the existing value matched the desired value.</returns>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName]  string x_PropertyName = null)
        {
            // Uses the type's default equality. An equal value raises nothing and returns false.
            // Reference types without an Equals override compare by reference.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            // The field is written before the event, so handlers that read the property see the
            // new value.
            field = value;
            RaisePropertyChanged(x_PropertyName);
            return true;
        }

        /// <summary>
        /// Notifies listeners that a property value has changed.
        /// </summary>
        /// <param name="x_PropertyName">Name of the property used to notify listeners.</param>
        protected virtual void RaisePropertyChanged(string x_PropertyName)
        {
            // The ?. operator reads the handler once, so nothing is raised and no exception occurs
            // when nobody is subscribed. When SetField is called from a property setter,
            // CallerMemberName fills in that property's name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(x_PropertyName));
        }
    }
}
