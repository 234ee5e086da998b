/*
 * Actividad subtype tagged ACTIVIDAD_INTERNA_CREA by its constructor, optionally linked to a
 * contact, account, agenda booking or other activity.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class ActividadInterna : Actividad
{
    public ActividadInterna() => Tipo = TipoEntidad.ACTIVIDAD_INTERNA_CREA;

    /// <summary>
    /// Required, and stored as the enum name, e.g. CONTACTO alongside a set ContactoId.
    /// </summary>
    public TipoCambio Cambio { get; set; }
    public string? ContactoId { get; set; }
    public Contacto? Contacto { get; set; }
    public string? CuentaId { get; set; }
    public Cuenta? Cuenta { get; set; }
    public string? AgendaId { get; set; }
    public AgendaReserva? Agenda { get; set; }
    public string? ActividadId { get; set; }
    public Actividad? Actividad { get; set; }
    public string? Descripcion { get; set; }
}
