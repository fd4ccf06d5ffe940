/*
 * Concrete serializable subclass of PackageFlasher that adds no members.
 */
using System;
namespace QuariRo.FirmwareBuilder
{
    [Serializable]
    public class PackageFlasher_1 : PackageFlasher
    {
    }
}
