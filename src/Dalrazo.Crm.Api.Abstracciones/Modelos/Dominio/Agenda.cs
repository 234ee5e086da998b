/*
 * Abstract base for scheduled items with a start and an end time, optionally tied to an
 * opportunity.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public abstract class Agenda : Entidad
{
    public DateTime Inicio { get; set; }
    public DateTime Fin { get; set; }
    public string? OportunidadId { get; set; }
    public Oportunidad? Oportunidad { get; set; }
}
