using System;
using System.Diagnostics;
using System.Linq;

namespace Pub.Core.DBUtility
{
    /// <summary>
    /// Finds the service and the data provider that a service asks for.
    /// </summary>
    public static class DBObj
    {
        /// <summary>An instance of the service class that asks for it.</summary>
        public static object GetAssemblyService()
        {
            Type caller = new StackFrame(1).GetMethod().DeclaringType;
            return Activator.CreateInstance(caller, true);
        }

        /// <summary>An instance of the first class in the program that implements the interface of that name.</summary>
        public static object GetDBProvide(string interfaceName)
        {
            Type type = typeof(DBObj).Assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract
                && t.GetInterfaces().Any(i => i.Name == interfaceName));
            return type == null ? null : Activator.CreateInstance(type);
        }
    }
}
