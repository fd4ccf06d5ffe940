/*
 * Wraps an argument list for constructor injection. The params array is kept exactly as passed, or
 * is an empty array when no arguments are given, and only the class itself can replace it.
 */
using QuariRo.Contracts;


namespace CYTETIA.Core.Factory
{
    public class ConstructorParameter : IConstructorParameter
    {
        private object[] _parameters;

        public ConstructorParameter(params object[] argsobject)
        {
            this.Parameter = argsobject;
        }
        public object[] Parameter
        {
            get
            {
                return _parameters;
            }
            private set
            {
                _parameters = value;
            }
        }
    }
}
