using System;
using NDOInterfaces;
using Xunit;

namespace NDO
{
    /// <summary>
    /// Tests of NDODeserializationBinder.BindToType
    /// </summary>
    public class NDODeserializationBinderTests
    {
        /// <summary>
        /// Each row lists an assembly name, a type name and the type expected back.
        /// </summary>
        [Theory]
        [InlineData("NDO, Version=9.0.0.0", "NDO.NDODeserializationBinder", typeof(NDODeserializationBinder))]
        [InlineData("NDOInterfaces, Version=9.0.0.0", "NDOInterfaces.IProvider", typeof(IProvider))]
        [InlineData("mscorlib, Version=9.0.0.0", "System.Int32", typeof(int))]
        [InlineData("System.Xml", "System.Xml.XmlDocument", typeof(System.Xml.XmlDocument))]
        public void BindsToLoadedType(string assemblyName, string typeName, Type expected)
        {
            // A new binder is made for each row, so no state carries between cases.
            Assert.Equal(expected, new NDODeserializationBinder().BindToType(assemblyName, typeName));
        }
    }
}
