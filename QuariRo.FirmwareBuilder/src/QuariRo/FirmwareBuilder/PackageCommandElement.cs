/*
 * Abstract serializable base with only a protected constructor, so only subclasses can be created.
 */
using log4net;
using System;
using System.Xml.Serialization;
using A;
namespace QuariRo.FirmwareBuilder
{
    [Serializable]
    public abstract class PackageCommandElement
    {
        protected PackageCommandElement() { }
    }
}
