/*
 * Bundles five settings set once through the constructor but writable afterwards: two bools named
 * ByIdent and ByDescription, two for generating ident numbers, and an integer FixedTestingPeriod.
 */
namespace QuariRo.Dataobjects.Sonstiges
{
    public class EtcSettings
    {
        public bool ByIdent { get; set; }
        public bool ByDescription { get; set; }
        public bool GenerateIdentnumbersRenew { get; set; }
        public bool GenerateIdentnumbersContinuous { get; set; }
        public int FixedTestingPeriod { get; set; }

        /// <summary>
        /// No parameterless constructor exists, so XmlSerializer cannot create instances of this
        /// class.
        /// </summary>
        public EtcSettings(bool byIdent, bool byDescription, bool generateIdentnumbersRenew,
            bool generateIdentnumbersContinuous, int fixedTestingPeriod)
        {
            this.ByIdent = byIdent;
            this.ByDescription = byDescription;
            this.GenerateIdentnumbersRenew = generateIdentnumbersRenew;
            this.GenerateIdentnumbersContinuous = generateIdentnumbersContinuous;
            this.FixedTestingPeriod = fixedTestingPeriod;
        }
    }
}
