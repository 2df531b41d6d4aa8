using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Common.Security
{
    /// <summary>
    /// Signs a Windows user on (LogonUser) and impersonates that user until Dispose. A wrong
    /// user name or password throws a Win32Exception; on a system without the Windows logon API
    /// (Mono on Linux) the constructor throws as well, so the sign-in fails.
    /// </summary>
    public class WindowsImpersonationContextFacade : IDisposable
    {
        private const int LOGON32_LOGON_INTERACTIVE = 2;
        private const int LOGON32_PROVIDER_DEFAULT = 0;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LogonUser(string userName, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        private IntPtr _token;
        private WindowsImpersonationContext _context;

        public WindowsIdentity identity { get; private set; }

        public WindowsImpersonationContextFacade(string domain, string userName, string password)
        {
            if (!LogonUser(userName, domain, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, out _token))
                throw new Win32Exception(Marshal.GetLastWin32Error());
            identity = new WindowsIdentity(_token);
            _context = identity.Impersonate();
        }

        public void Dispose()
        {
            if (_context != null)
            {
                _context.Undo();
                _context = null;
            }
            if (_token != IntPtr.Zero)
            {
                CloseHandle(_token);
                _token = IntPtr.Zero;
            }
        }
    }
}
