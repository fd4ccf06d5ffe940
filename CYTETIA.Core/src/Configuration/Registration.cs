/*
 * Describes one registration by name, contract type, implementation type and lifecycle, all stored
 * as plain strings.
 */
namespace CYTETIA.Core.Configuration
{
    public class Registration
    {
        public Registration() { }

        public string Name { get; set; }
        public string ContractType { get; set; }
        public string ImplementationType { get; set; }
        public string Lifecycle { get; set; }

        /// <summary>
        /// Lifecycle is not part of this XML-like text, and the values are inserted as they are.
        /// </summary>
        public override string ToString()
        {
            return "<Registration Name=\"" + Name + "\" ContractType=\"" + ContractType + "\" ImplementationType=\"" + ImplementationType + "\" />";
        }
    }
}
