/*
 * Name-keyed dependency container. Each registration stores a factory delegate under a name in
 * Services, and the first name registered for a contract type becomes that type's default in
 * ServiceNames. The constructor fills the container from the "xamlConfiguration" section. Every
 * Register overload returns a DependencyManager whose constructor installs the factory at once,
 * and a later AsSingleton call on that manager wraps the factory. Resolve looks up a name, taken
 * from the type's default when none is given, and invokes the stored factory.
 */
using QuariRo.Contracts;
using System;
using System.Collections.Generic;

using log4net;
using CYTETIA.Core.Configuration;
using System.Configuration;
using System.Reflection.Emit;

namespace CYTETIA.Core.Factory
{
    public partial class Container : IContainer
    {
        /// <summary>
        /// Maps a registration name to a factory that takes constructor arguments; registering the
        /// same name again replaces its factory.
        /// </summary>
        protected readonly Dictionary<string, Func<Object[],Object>> Services = new Dictionary<string,Func<object[],object>>();
        /// <summary>
        /// Holds the default name for each contract type; later registrations for the same type
        /// never overwrite it and can only be reached by name.
        /// </summary>
        protected readonly Dictionary<Type, string> ServiceNames = new Dictionary<Type, string>();


        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Container));

        public Container()
        {
            log.Info("Register:");
            // If the section is missing, the cast yields null and the container starts with no
            // registrations.
            var xamlConfiguration = ConfigurationManager.GetSection("xamlConfiguration") as XamlConfigSection;
            
            log.Info("	Setup Config");
            if (xamlConfiguration != null)
            {
                var configuration = xamlConfiguration.GetInstance<CytetiaConfiguration>();
                log.Info("	Setup BL");
                foreach (var registration in configuration.Registrations)
                {
                    log.Info("		" + registration?.ToString());
                    // Type.GetType needs assembly-qualified names for types outside the calling
                    // assembly and mscorlib.
                    var contractingType = Type.GetType(registration.ContractType);
                    var implementingType = Type.GetType(registration.ImplementationType);


                    // A blank name gets a fresh GUID name, so the entry can only be reached as its
                    // type's default, and only if it is the first registration for that type.
                    var manager = string.IsNullOrWhiteSpace(registration.Name) ?
                                              this.Register(contractingType, implementingType) :
                                              this.Register(registration.Name, contractingType, implementingType);

                    // Lifecycle is compared case-insensitively: "True" or "TRUE" make a singleton,
                    // while any other text or a blank value gives a new instance on each resolve.
                    if (string.IsNullOrWhiteSpace(registration.Lifecycle) == false)
                    {
                        if (registration.Lifecycle.ToLower() == "true")
                        {
                            manager.AsSingleton();
                        }
                    }
                }

            }
        }

        public DependencyManager Register<S, C>()
            where C : S
        {
            return this.Register<S, C>(Guid.NewGuid().ToString());
        }

        public DependencyManager Register<S, C>(string name)
            where C : S
        {
            // The first registration for a contract type wins the default; a second Register<S, C>
            // for the same S still installs its factory, but Resolve<S>() keeps returning the
            // first.
            if (ServiceNames.ContainsKey(typeof(S)) == false)
            {
                this.ServiceNames.Add(typeof(S), name);
            }
            return new DependencyManager(this, name, typeof(C));
        }

        public DependencyManager Register(Type contractType, Type implementationType)
        {
            return this.Register(Guid.NewGuid().ToString(), contractType, implementationType);
        }

        public DependencyManager Register(String name, Type contractType, Type implementationType)
        {
            if (ServiceNames.ContainsKey(contractType) == false)
            {
                this.ServiceNames.Add(contractType, name);
            }
            return new DependencyManager(this, name, implementationType);
        }

        /// <summary>
        /// Handle tied to one service name, so that lifecycle options can rewrite that name's
        /// factory.
        /// </summary>
        public class DependencyManager
        {
            private readonly Container container;
            private readonly String serviceName;

            internal DependencyManager(Container container, String name, Type type)
            {
                this.container = container;
                serviceName = name;

                // The factory passes the arguments to the matching public constructor of the
                // implementation type; null selects the parameterless constructor.
                this.container.Services[name] = (parameter) => {
                    if (parameter != null)
                    {
                        return Activator.CreateInstance(type, parameter);
                    }
                    else
                    {
                        return Activator.CreateInstance(type);
                    }
                };
            }

            /// <summary>
            /// Wraps the current factory in a closure that caches the first non-null result, so
            /// arguments given on later resolves are ignored once the instance exists. The factory
            /// must already be installed, which holds for every manager returned by Register.
            /// </summary>
            public DependencyManager AsSingleton()
            {
                var factoryMethod = this.container.Services[serviceName];
                object singleton = null;
                this.container.Services[serviceName] = (parameter) => {
                    if (singleton == null)
                    {
                        singleton = factoryMethod(parameter);
                    }
                    return singleton;
                };
                return this;
            }
        }

        /// <summary>
        /// Resolves through the contract type's default name; for a type that was never registered,
        /// the dictionary lookup throws KeyNotFoundException.
        /// </summary>
        public T Resolve<T>() where T : class
        {
            return this.Resolve<T>(this.ServiceNames[typeof(T)]);
        }
        public T Resolve<T>(String name) where T : class
        {
            log.Info($"Create service with name: {name}");

            // Null arguments select the parameterless constructor, or return the cached singleton
            // if one exists.
            return (T)Services[name](null);
        }

        public T Resolve<T>(QuariRo.Contracts.IConstructorParameter parameter) where T : class
        {
            return this.Resolve<T>(this.ServiceNames[typeof(T)], parameter);
        }

        /// <summary>
        /// Builds a text describing a type's default registration; it throws KeyNotFoundException
        /// for unregistered types.
        /// </summary>
        private String GetServiceName<S>(Type serviceName) where S : class
        {
            return $"Service of type {serviceName} with name {this.ServiceNames[serviceName]}";
        }
    }
}
