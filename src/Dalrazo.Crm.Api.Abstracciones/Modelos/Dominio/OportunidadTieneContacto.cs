/*
 * Join record pairing an opportunity with a contact, holding both foreign keys and both
 * navigations.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class OportunidadTieneContacto
{
    public string OportunidadId { get; set; } = null!;
    public Oportunidad Oportunidad { get; set; } = null!;
    public string ContactoId { get; set; } = null!;
    public Contacto Contacto { get; set; } = null!;
}
