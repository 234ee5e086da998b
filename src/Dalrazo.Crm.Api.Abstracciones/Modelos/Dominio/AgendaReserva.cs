/*
 * Booked calendar entry owned by a user, carrying a required subject, an optional account and the
 * contacts attending it.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class AgendaReserva : Agenda
{
    public AgendaReserva() => Tipo = TipoEntidad.AGENDA_RESERVA;

    public string Asunto { get; set; } = null!;
    public string? Descripcion { get; set; }
    public string PerteneceAId { get; set; } = null!;
    public Usuario Usuario { get; set; } = null!;
    public string? CuentaId { get; set; }
    public Cuenta? Cuenta { get; set; }
    /// <summary>
    /// Starts as an empty list, so contacts can be added to a new booking without a null check.
    /// </summary>
    public ICollection<Contacto> Contactos { get; set; } = new List<Contacto>();
}
