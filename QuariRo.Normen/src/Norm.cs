/*
 * Provides an INormToleranceValues whose tolerance list the caller fills. The parameterless
 * constructor leaves Name and Tolerances null, while the named constructor sets the name and
 * starts with an empty collection.
 */
using QuariRo.Contracts.Normen;
using QuariRo.Contracts.Values;
using QuariRo.Utilities;
using log4net;
using System.Collections.ObjectModel;

namespace QuariRo.Normen
{
    public class Norm : INormToleranceValues
    {
        #region members

        public string Name { get; set; }

        public ObservableCollection<IToleranceValue> Tolerances { get; set; }

        #endregion

        #region constructor

        public Norm()
        {
        }

        public Norm(string name)
        {
            Name = name;
            Tolerances = new ObservableCollection<IToleranceValue>();
        }
        #endregion
    }
}
