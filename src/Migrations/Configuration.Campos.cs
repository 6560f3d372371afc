namespace AgricolaData.Migrations
{
    using System.Web;

    internal sealed partial class Configuration
    {
        /// <summary>
        /// Request context that Seed makes current; none exists when migrations run outside a web
        /// request, so it stays null.
        /// </summary>
        private readonly HttpContext _httpContext = null;

        /// <summary>
        /// Audit user id stored on the seeded system row.
        /// </summary>
        private readonly int _empresaId = 0;
    }
}
