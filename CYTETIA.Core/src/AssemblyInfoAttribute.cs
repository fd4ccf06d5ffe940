/*
 * Declares an attribute whose constructor accepts one string and discards it.
 */
using System;

namespace CYTETIA.Core;

internal class AssemblyInfoAttribute : Attribute
{
    public AssemblyInfoAttribute(string str)
    {
    }
}
