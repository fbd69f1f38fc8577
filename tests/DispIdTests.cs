/*
 * Checks by reflection that FileHandlerClass declares as many public instance methods as _DFileH
 * has. It also checks that each _DFileH method has a match there by name and parameter types, with
 * the same return type and DispId.
 */
namespace PrimaryInterOp.FileHandler2.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class DispIdTests
    {
        // The control dispatches by id, so each method of the coclass must keep the DispId and the
        // signature of its twin on _DFileH.
        [Fact]
        public void EveryMethodOfFileHandlerClassMatchesItsTwinOnDFileH() {
            MethodInfo[] twins = typeof(_DFileH).GetMethods();
            MethodInfo[] methods = typeof(FileHandlerClass)
                .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(method => !method.IsSpecialName).ToArray();
            // IsSpecialName leaves out property accessors, and the count catches extra methods
            // that the lookup below would miss.
            Assert.Equal(twins.Length, methods.Length);
            foreach (MethodInfo twin in twins) {
                Type[] parameters = twin.GetParameters().Select(parameter => parameter.ParameterType).ToArray();
                MethodInfo method = typeof(FileHandlerClass).GetMethod(twin.Name, parameters);
                Assert.True(method != null, twin.Name + " has no twin with its parameter types");
                Assert.Equal(twin.ReturnType, method.ReturnType);
                // A method without DispId makes GetCustomAttribute return null, so this line
                // throws and the test fails.
                Assert.Equal(twin.GetCustomAttribute<DispIdAttribute>().Value, method.GetCustomAttribute<DispIdAttribute>().Value);
            }
        }
    }
}
