/*
 * Activity that records an opportunity moving from one stage to another, keeping the id and
 * navigation for both the previous and new stage.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class ActividadCambioEtapa : Actividad
{
    public ActividadCambioEtapa() => Tipo = TipoEntidad.ACTIVIDAD_CAMBIO_ETAPA;

    public string EtapaAnteriorId { get; set; } = null!;
    public Etapa EtapaAnterior { get; set; } = null!;
    public string EtapaNuevaId { get; set; } = null!;
    public Etapa EtapaNueva { get; set; } = null!;
}
