/*
 * Holds one process-wide Container. The static constructor runs once, before the first access to
 * Container, and builds it, which loads the registrations from configuration at that moment. The
 * setter is private, so all callers share that single instance.
 */
using QuariRo.Contracts;

namespace CYTETIA.Core.Factory
{
    /// <summary>
    /// Singleton implementation storing the current Container.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Statische Feldinitialisierung an inline Initialisierung delegieren",
        Justification = "<Ausstehend>")]
    public static class ServiceController
    {

        static ServiceController()
        {
             if(Container != null)
             {
                return;
             }

            Container = new Container();
        }

        public static IContainer Container { get; private set; }
    }
}
