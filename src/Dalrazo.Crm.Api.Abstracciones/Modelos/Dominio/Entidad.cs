/*
 * Common base for domain entities, giving each one a string Id, a creation timestamp, an optional
 * removal timestamp and a Tipo kind.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public abstract class Entidad
{
    public enum TipoEntidad
    {
        AJUSTE,
        CONTACTO,
        USUARIO,
        OPORTUNIDAD,
        ACTIVIDAD_CAMBIO_ETAPA,
        ACTIVIDAD_INTERNA_CREA,
        ACTIVIDAD_MANUAL,
        ACTIVIDAD_REUNION,
        AGENDA_RESERVA,
        ActividadInterna
    }

    public string Id { get; set; } = null!;
    public DateTime FechaAlta { get; set; }
    /// <summary>
    /// Nullable, unlike FechaAlta, so an entity can exist without this date set.
    /// </summary>
    public DateTime? FechaBaja { get; set; }
    /// <summary>
    /// Concrete subclasses assign this in their constructors; a class that does not keeps the
    /// default first member, AJUSTE.
    /// </summary>
    public TipoEntidad Tipo { get; set; }
}
