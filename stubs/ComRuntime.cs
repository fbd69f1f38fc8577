// Stand-in for what Windows COM and the .NET Framework runtime do for this assembly and Mono
// doesn't: creating the control through its coclass, and binding a ComEventInterface to its
// event provider.

namespace PrimaryInterOp.FileHandler2.Stubs
{
    using System;
    using System.Runtime.InteropServices;

    public static class ComRuntime
    {
        /// <summary>
        /// Returns the component as a FileHandler through FileHandlerClass, as new FileHandler()
        /// does on Windows through the CLSID, so that calls go through COM marshalling.
        /// </summary>
        public static FileHandler Create(object component) {
            IntPtr unknown = Marshal.GetIUnknownForObject(component);
            try {
                return (FileHandler)Marshal.GetTypedObjectForIUnknown(unknown, typeof(FileHandlerClass));
            }
            finally {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// Creates the provider that _DFileHEvents_Event's ComEventInterfaceAttribute names, with
        /// the control as its container, as the runtime does at the first += on Windows.
        /// </summary>
        public static _DFileHEvents_Event Events(object control) {
            ComEventInterfaceAttribute binding = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_DFileHEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DFileHEvents_Event)Activator.CreateInstance(binding.EventProvider, control);
        }
    }
}
