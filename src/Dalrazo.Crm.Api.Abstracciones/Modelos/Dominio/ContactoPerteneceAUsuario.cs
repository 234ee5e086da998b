/*
 * Join record pairing a contact with a user, holding both foreign keys and both navigations.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class ContactoPerteneceAUsuario
{
    public string ContactoId { get; set; } = null!;
    public Contacto Contacto { get; set; } = null!;
    public string UsuarioId { get; set; } = null!;
    public Usuario Usuario { get; set; } = null!;
}
