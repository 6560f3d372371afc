namespace AgricolaData.Models
{
    /// <summary>
    /// Row returned by sp_domususuarios; SpUsuarioDomus hands it back as it comes.
    /// </summary>
    public class UsuarioDomusSpModel
    {
    }
}
