/*
 * Lets a deserializer map type names recorded against the NDO, NDOInterfaces or mscorlib
 * assemblies onto the assemblies loaded now, so a different version string in the stream still
 * binds.
 */
using System;
using System.Runtime.Serialization;
using NDOInterfaces;

namespace NDO
{
    /// <summary>
    /// Class used to control deserialization of NDO assemblies
    /// </summary>
    internal class NDODeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Only the simple name before the comma is compared, so the whole recorded name,
            // including version, culture and key token, is replaced by the loaded assembly's full
            // name.
            if (assemblyName.StartsWith("NDO,"))
                assemblyName = this.GetType().Assembly.FullName;
            else if (assemblyName.StartsWith("NDOInterfaces,"))
                assemblyName = typeof(IProvider).Assembly.FullName;
            else if (assemblyName.StartsWith("mscorlib,"))
                assemblyName = typeof(int).Assembly.FullName;
            // Other assembly names pass through unchanged, and Type.GetType returns null when the
            // type cannot be found.
            return Type.GetType(typeName + "," + assemblyName);
        }
    }
}
