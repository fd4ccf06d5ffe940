namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumPolung
    {
        /// <summary>
        /// Automatische Polung
        /// </summary>
        Auto = 0,
        /// <summary>
        /// Messung Auto: U+ an PE
        /// </summary>
        plus_an_PE,
        /// <summary>
        /// Messung Auto: U- an PE
        /// </summary>
        minus_an_PE
    }
}
