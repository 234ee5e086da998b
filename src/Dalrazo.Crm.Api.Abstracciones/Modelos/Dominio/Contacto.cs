/*
 * Contact entity in which only Email is required; De holds the users the contact is linked to.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Contacto : Entidad
{
    public Contacto() => Tipo = TipoEntidad.CONTACTO;

    public string? Nombre { get; set; }
    public string? Apellido { get; set; }
    public string Email { get; set; } = null!;
    public string? Telefono { get; set; }
    public string? Cargo { get; set; }
    public string? Descripcion { get; set; }
    /// <summary>
    /// Starts empty, so a new contact is linked to no users until some are added.
    /// </summary>
    public ICollection<Usuario> De { get; set; } = new List<Usuario>();
}
