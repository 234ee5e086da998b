/*
 * Join record pairing an opportunity with an account, holding both foreign keys and both
 * navigations.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class OportunidadEsDeCuenta
{
    public string OportunidadId { get; set; } = null!;
    public Oportunidad Oportunidad { get; set; } = null!;
    public string CuentaId { get; set; } = null!;
    public Cuenta Cuenta { get; set; } = null!;
}
