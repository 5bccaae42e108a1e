/*
 * Declares account operations: a minimum password length, a credential check, account creation
 * that reports a MembershipCreateStatus, and a password change that returns whether it succeeded.
 */
using System.Web.Security;

namespace elraVan.Controllers
{
    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}
