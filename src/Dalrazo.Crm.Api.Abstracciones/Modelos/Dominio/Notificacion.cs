/*
 * Abstract base for notifications addressed to a user about a required opportunity, with a date
 * and an optional description.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public abstract class Notificacion : Entidad
{
    public DateTime Fecha { get; set; }
    public string? Descripcion { get; set; }
    public string PerteneceAId { get; set; } = null!;
    public Usuario Usuario { get; set; } = null!;
    public string OportunidadId { get; set; } = null!;
    public Oportunidad Oportunidad { get; set; } = null!;
}
