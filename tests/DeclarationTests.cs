/*
 * Uses reflection to check that each class declares exactly as many public methods as its
 * interface and that every interface method is implemented by a class method with the same name,
 * DispId, return marshalling and parameter list. The interface map links each interface method to
 * the class method that implements it.
 */
namespace hawin32.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class DeclarationTests
    {
        // The .NET Framework routes calls by DispId: a class member that drifts from its interface
        // member sends the call to another member of the server.
        [Theory]
        [InlineData(typeof(HAScriptClass), typeof(IHAScript))]
        [InlineData(typeof(HyperACCESSClass), typeof(IHyperACCESS))]
        public void ClassAgreesWithItsInterfaceOnEveryMember(Type cls, Type itf)
        {
            MethodInfo[] declared = itf.GetMethods();
            InterfaceMapping map = cls.GetInterfaceMap(itf);
            // Counts only public instance methods declared on the class itself, leaving out
            // property and event accessors (IsSpecialName), so an extra method on the class
            // changes the count and fails the test.
            Assert.Equal(declared.Length, cls.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Count(m => !m.IsSpecialName));
            foreach (MethodInfo expected in declared)
            {
                // InterfaceMethods and TargetMethods are parallel arrays, so the position of the
                // interface method gives the class method that implements it.
                MethodInfo actual = map.TargetMethods[Array.IndexOf(map.InterfaceMethods, expected)];
                Assert.True(expected.Name == actual.Name, expected.Name + " is implemented by " + actual.Name);
                Assert.True(DispId(expected) == DispId(actual), expected.Name + ": DispId " + DispId(actual) + ", interface " + DispId(expected));
                Assert.Equal(Describe(expected.ReturnParameter), Describe(actual.ReturnParameter));
                Assert.Equal(expected.GetParameters().Select(Describe), actual.GetParameters().Select(Describe));
            }
        }

        private static int DispId(MethodInfo method)
        {
            // GetCustomAttribute returns null when the attribute is absent, so a method without
            // DispId fails the test here with a NullReferenceException.
            return method.GetCustomAttribute<DispIdAttribute>().Value;
        }

        private static string Describe(ParameterInfo parameter)
        {
            MarshalAsAttribute marshal = parameter.GetCustomAttribute<MarshalAsAttribute>();
            // For example, an optional parameter named name, marshalled as UnmanagedType.BStr on
            // method M, gives "M(name optional as BStr)". A return parameter has no name, so it
            // gives "M( as BStr)", or "M()" when it has no MarshalAs.
            return parameter.Member.Name + "(" + parameter.Name + (parameter.IsOptional ? " optional" : "") + (marshal == null ? "" : " as " + marshal.Value) + ")";
        }
    }
}
