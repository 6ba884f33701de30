// Stand-in for the licence server, which can't be had here. It refuses every login: it never
// hands out a licence code, so no start passes the licence check through it.
namespace SyvaTro
{
    internal class LicenseServer
    {
        /// <summary>
        /// The licence code (DDMMAAXX) for this user, or null when the server refuses.
        /// </summary>
        public string? RequestLicenseCode(string usuario, string senha)
        {
            return null;
        }
    }
}
