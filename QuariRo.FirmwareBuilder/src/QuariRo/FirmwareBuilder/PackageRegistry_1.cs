/*
 * Concrete serializable subclass of PackageRegistry that adds no members.
 */
using System;
namespace QuariRo.FirmwareBuilder
{
    [Serializable]
    public class PackageRegistry_1 : PackageRegistry
    {
    }
}
