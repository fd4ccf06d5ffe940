using System;
using System.Reflection;

namespace CYTETIA.Core.Reflection
{
    /// <summary>
    /// Provides dynamic aka. run-time invoking of methods.
    /// </summary>
    public static class MethodInvoker
    {
        /// <summary>
        /// Dynamically invokes a static class method.
        /// </summary>
        /// <param name="methodName">a type name and a method name, separated by '#'.</param>
        /// <param name="args">the arguments to be used by the method</param>
        /// <returns>the result of the invoked method(!)</returns>
        public static object Invoke(string methodName, object[] args = null)
        {
            // A '#' at index 0 is rejected because it would give an empty type name, and a missing
            // '#' is rejected too. For example "Ns.Type, Asm#Run" is split into type "Ns.Type,
            // Asm" and method "Run".
            if (methodName.IndexOf('#') < 1)
                throw new ArgumentException("Wrong format in UiAction entry 'AdditionalCYTETIAAllowedType', missing # symbol between assembly name and type name");

            string assemblyPath = methodName.Substring(0, methodName.IndexOf('#'));
            string typeName = methodName.Substring(methodName.IndexOf('#') + 1);
            // Type.GetType needs an assembly-qualified name unless the type is in this assembly or
            // mscorlib. It returns null rather than throwing when nothing is found.
            Type type = Type.GetType(assemblyPath);
            if (type == null)
                throw new ArgumentException($"Could not load assembly '{assemblyPath}'");

            // Only public static methods are matched. args must fit one overload, otherwise
            // InvokeMember throws MissingMethodException or AmbiguousMatchException.
            return type.InvokeMember(typeName, (BindingFlags)(BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static), null, null, args);
        }
    }
}
