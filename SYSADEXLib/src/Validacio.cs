/*
 * Holds a user check taking a name and password, returning nothing.
 */
using System.Security.Cryptography;
namespace SYSADEXLib
{
    class Validacio
    {
        public void ValidateUser(string userName, string password)
        {
        }
    }
}
