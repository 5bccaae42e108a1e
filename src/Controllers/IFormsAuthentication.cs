/*
 * Declares signing a user in, with an optional persistent cookie, and signing out.
 */
using System.Web.Security;
namespace elraVan.Controllers
{
    public interface IFormsAuthentication
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
