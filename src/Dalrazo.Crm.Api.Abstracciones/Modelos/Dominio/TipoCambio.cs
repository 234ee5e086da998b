/*
 * Kinds of change, numbered from zero in the order declared here.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public enum TipoCambio
{
    OPORTUNIDAD,
    CONTACTO,
    AGENDA,
    eFaseOportunidad,
    eCotizacion,
    eClientePotencial
}
