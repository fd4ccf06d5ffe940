using System;

namespace CYTETIA.Core.Factory
{
    public partial class Container
    {
        /// <summary>
        /// Creates the service registered under the name, passing the wrapped arguments on to its
        /// constructor.
        /// </summary>
        public T Resolve<T>(String name, QuariRo.Contracts.IConstructorParameter parameter) where T : class
        {
            log.Info($"Create service with name: {name}");

            return (T)Services[name](parameter?.Parameter);
        }
    }
}
