// Stand-in for the browser plug-in runtime's late binding: it creates the stand-ins of the native
// COM components in stubs/ by their ProgID.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;

namespace System.Runtime.InteropServices.Automation
{
    public static class AutomationFactory
    {
        /// <summary>
        /// Whether the running app has elevated trust. A host that runs no app (the example, the
        /// library tests) has it.
        /// </summary>
        public static bool IsAvailable
        {
            get
            {
                return Application.Current == null || Application.Current.HasElevatedPermissions;
            }
        }

        /// <summary>
        /// As with COM, the first part of "Server.Class" names the server: the stand-in assembly
        /// of that name, whose class with a matching [ProgId] is created. An unknown ProgID fails
        /// as COM does, with REGDB_E_CLASSNOTREG.
        /// </summary>
        public static dynamic CreateObject(string progID)
        {
            Type type = null;

            try
            {
                type = Assembly.Load(progID.Split('.')[0]).GetTypes()
                    .FirstOrDefault(t => t.GetCustomAttributes<ProgIdAttribute>().Any(a => a.Value == progID));
            }
            catch (IOException)
            {
            }

            if (type == null)
                throw new COMException("Class not registered: " + progID, unchecked((int)0x80040154));

            return Activator.CreateInstance(type);
        }
    }
}
