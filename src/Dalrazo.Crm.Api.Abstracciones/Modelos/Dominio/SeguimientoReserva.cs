/*
 * Follow-up for an agenda item, holding a required transcription, an optional Acta text and a
 * reviewed flag.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class SeguimientoReserva : Entidad
{
    public SeguimientoReserva() => Tipo = TipoEntidad.ACTIVIDAD_REUNION;

    public string AgendaId { get; set; } = null!;
    public Agenda Agenda { get; set; } = null!;
    public string Transcripcion { get; set; } = null!;
    public string? Acta { get; set; }
    public bool Revisada { get; set; }
}
