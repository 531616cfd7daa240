/*
 * Reports whether the current Windows identity belongs to the built-in Administrators role; any
 * failure becomes false, and the identity is always disposed.
 */
using System;
using System.Security.Principal;

namespace Migrate.Library
{
    public class UserIdentity
    {

        public static bool CurrentIsAdministrator()
        {
            bool result;

            WindowsIdentity id = null;

            try
            {
                id = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(id);
                // A non-elevated token under UAC reports false here.
                result = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                if (id != null) id.Dispose();
            }

            return result;
        }

    }
}
