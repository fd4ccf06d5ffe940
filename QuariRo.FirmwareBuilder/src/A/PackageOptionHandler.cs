/*
 * Base for handlers that take option tags through HandleTag and then add packages through
 * CreatePackage; Types lists the RAU kinds a handler covers and Supports tests membership.
 */
using QuariRo.FirmwareBuilder;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
namespace A
{
    public abstract class PackageOptionHandler
    {
        private List<RAU> types;

        public List<RAU> Types
        {
            get => NDB.S(types);
            protected set => types = value;
        }
        private int typeCount;
        /// <summary>
        /// Stored apart from Types and not updated when Types is set, so a subclass has to assign
        /// both together.
        /// </summary>
        public int TypeCount
        {
            get => typeCount;
            set => typeCount = value;
        }
        public abstract bool HandleTag(RAU current, RAU kind, string value);
        public abstract bool CreatePackage(RAU current, RAU kind, string value, List<Package> packages, List<FirmwareUpdateFile> files, FirmwareInformation information);
        /// <summary>
        /// Reads the backing list directly, so it throws if Types was never set.
        /// </summary>
        public bool Supports(RAU type) => types.Contains(type);
        protected PackageOptionHandler() { }
        private static readonly ILog log = TAU.S(GAU.S(OTB.S()));
    }
}
