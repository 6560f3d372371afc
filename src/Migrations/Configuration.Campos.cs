namespace AgricolaData.Migrations
{
    using System.Web;

    internal sealed partial class Configuration
    {
        /// <summary>
        /// Request context that Seed makes current. Nothing assigns it, so it is always null.
        /// </summary>
        private readonly HttpContext _httpContext = null;

        /// <summary>
        /// Audit user id stored on the seeded system row.
        /// </summary>
        private readonly int _auditoriaUsuarioId = 0;
    }
}
