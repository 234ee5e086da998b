/*
 * Meeting activity tagged ACTIVIDAD_REUNION by its constructor, optionally tied to an agenda
 * booking and an account.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class ActividadReunion : Actividad
{
    public ActividadReunion() => Tipo = TipoEntidad.ACTIVIDAD_REUNION;

    public string? AgendaId { get; set; }
    public AgendaReserva? Agenda { get; set; }
    public string? Asunto { get; set; }
    public string? Descripcion { get; set; }
    public string? Transcripcion { get; set; }
    /// <summary>
    /// Stored as NUMBER(1); false on a new instance.
    /// </summary>
    public bool Revisada { get; set; }
    public string? CuentaId { get; set; }
    public Cuenta? Cuenta { get; set; }
}
