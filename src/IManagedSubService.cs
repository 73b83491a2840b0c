using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Runtime.CompilerServices;

namespace Intermec.SmartSystems.Services
{
    //external interface - not using the full DOTNET framework for interface inheritance and multi-
    //       threading simply because we do not know the environment that the .Net File will sit in. 
    //       Some embedded environments may not implement the full spectrum of .Net.  Keep it simple.
    public interface IManagedSubService
    {
        int Start(IntPtr memQIn, IntPtr memQOut, string name, string dest);
        int Stop();
        /// <summary>
        /// U1 marshals the result as a single byte, so a native host reads it as a one-byte bool
        /// rather than the default four-byte Win32 BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool isRunning();

        /// <summary>
        /// Lower numbers are more severe: S_ERROR is 1 and S_DEBUG is 4.
        /// </summary>
        public enum SS_SEVERITY_TYPE
        {
            S_DEBUG=4,
            S_INFO=3,
            S_WARNING=2,
            S_ERROR=1
        }

        /// <summary>
        /// E_OK is zero, so a host can treat any nonzero Start or Stop result as failure.
        /// </summary>
        public enum Errors
        {
            E_OK=0,
            E_FILE_NOT_FOUND=1,
            E_INVALID_LIBRARY=2,
            E_CREATE_FAILED=3,
            E_WRITE_FAILED=4,
            E_TYPE_NOT_FOUND=5,
            E_INTERFACE_NOT_FOUND=6,
            E_INIT_FAILED=7,
            E_CLEANUP_FAILED=8

        }
    }

}
