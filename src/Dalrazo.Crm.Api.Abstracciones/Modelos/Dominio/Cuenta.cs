/*
 * Account entity with a required name, optional company and contact details, and the opportunities
 * linked to it.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Cuenta : Entidad
{
    public Cuenta() => Tipo = TipoEntidad.USUARIO;

    public string Nombre { get; set; } = null!;
    public string? Cif { get; set; }
    public string? Telefono { get; set; }
    public string? Email { get; set; }
    public string? Web { get; set; }
    public string? Sector { get; set; }
    public string? Observacion { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new account has no opportunities instead of a null collection.
    /// </summary>
    public ICollection<Oportunidad> Oportunidades { get; set; } = new List<Oportunidad>();
}
