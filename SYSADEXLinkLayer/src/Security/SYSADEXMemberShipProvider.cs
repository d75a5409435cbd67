/*
 * Declares an internal SYSADEXMemberShipProvider class with no members.
 */
using System.Web.Security;
using System.Configuration.Provider;
using SYSADEXDataLayer;
using System.Web;

namespace SYSADEXLinkLayer.Security
{
    class SYSADEXMemberShipProvider
    {
    }
}
