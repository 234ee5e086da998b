/*
 * Join record linking a booked agenda entry to a contact, holding the id and navigation for each
 * side.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Asistente
{
    public string AgendaId { get; set; } = null!;
    public AgendaReserva Agenda { get; set; } = null!;
    public string ContactoId { get; set; } = null!;
    public Contacto Contacto { get; set; } = null!;
}
