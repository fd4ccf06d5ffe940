/*
 * Concrete serializable subclass of PackageFile that adds no members.
 */
using System;
namespace QuariRo.FirmwareBuilder
{
    [Serializable]
    public class PackageFile_1 : PackageFile
    {
    }
}
