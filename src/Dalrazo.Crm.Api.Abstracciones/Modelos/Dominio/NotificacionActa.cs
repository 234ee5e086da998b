/*
 * Notification tied to a meeting activity, with an optional account reference.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class NotificacionActa : Notificacion
{
    public string ActividadId { get; set; } = null!;
    public ActividadReunion Actividad { get; set; } = null!;
    public Cuenta? Cuenta { get; set; }
}
