/*
 * Activity entered by hand, with a required subject, an optional description and an optional
 * account link.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class ActividadManual : Actividad
{
    public ActividadManual() => Tipo = TipoEntidad.ACTIVIDAD_MANUAL;

    public string Asunto { get; set; } = null!;
    public string? Descripcion { get; set; }
    public string? CuentaId { get; set; }
    public Cuenta? Cuenta { get; set; }
}
