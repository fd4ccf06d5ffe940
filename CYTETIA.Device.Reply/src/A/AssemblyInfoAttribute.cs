/*
 * Declares an internal attribute whose constructor takes a string and keeps nothing from it.
 */
using A;

using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.IO.Compression;

namespace A
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
