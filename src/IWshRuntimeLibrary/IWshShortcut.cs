/*
 * Declares the managed COM interface through which .NET code reads and writes the properties of a
 * Windows Script Host shortcut object and asks that object to load or save itself. None of the
 * members has a managed body: every call crosses into the COM object, and string values are
 * marshaled as BSTRs in both directions. TypeIdentifier marks the interface for type equivalence,
 * so it can stand in for the same interface from the shortcut type library.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// COM interop view of the Windows Script Host shortcut object; the Guid and DispIds must match
    /// the registered type library, and every member stands in the library's order, since calls
    /// bind by vtable slot.
    /// </summary>
    [DefaultMember("FullName")]
    [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [ComImport]
    [TypeIdentifier]
    public interface IWshShortcut
    {
        /// <summary>
        /// DispId 0 together with the DefaultMember attribute makes FullName the object's default
        /// property; it is get-only, so the shortcut's own path cannot be changed through this
        /// interface.
        /// </summary>
        [DispId(0)]
        string FullName { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The getter and the setter each repeat the DispId, since late-bound calls resolve every
        /// accessor by its own id.
        /// </summary>
        [DispId(1000)]
        string Arguments { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1000)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1000)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1001)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1001)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1001)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1002)]
        string Hotkey { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1002)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1002)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1003)]
        string IconLocation { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1003)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1003)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Set-only: the COM object accepts a relative path but exposes no getter for it here.
        /// </summary>
        [DispId(1004)]
        string RelativePath { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1004)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1005)]
        string TargetPath { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1005)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1005)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Plain int with no MarshalAs, so the value passes as a 32-bit integer rather than a BSTR.
        /// </summary>
        [DispId(1006)]
        int WindowStyle { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1006)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1006)] [param: In] set; }

        [DispId(1007)]
        string WorkingDirectory { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1007)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1007)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// PathLink is passed in as a BSTR; Load takes no other arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Load([In][MarshalAs(UnmanagedType.BStr)] string PathLink);

        /// <summary>
        /// Save takes no path argument, so it persists the properties already set on the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2001)]
        void Save();
    }
}
