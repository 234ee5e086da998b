/*
 * Abstract base for activities that belong to a required user and can optionally be linked to an
 * opportunity; subclasses set Tipo.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public abstract class Actividad : Entidad
{
    public DateTime Fecha { get; set; }
    public string PerteneceAId { get; set; } = null!;
    public Usuario Usuario { get; set; } = null!;
    public string? OportunidadId { get; set; }
    public Oportunidad? Oportunidad { get; set; }
}
