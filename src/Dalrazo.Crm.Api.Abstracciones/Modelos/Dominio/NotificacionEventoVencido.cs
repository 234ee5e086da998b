/*
 * Notification that points at a scheduled agenda item through its id and its navigation.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class NotificacionEventoVencido : Notificacion
{
    public NotificacionEventoVencido() => Tipo = TipoEntidad.USUARIO;

    public string AgendaId { get; set; } = null!;
    public Agenda Agenda { get; set; } = null!;
}
