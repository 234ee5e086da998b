/*
 * Setting entity whose value is always stored as a string.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Ajuste : Entidad
{
    public Ajuste() => Tipo = TipoEntidad.AJUSTE;

    public string Valor { get; set; } = null!;
}
