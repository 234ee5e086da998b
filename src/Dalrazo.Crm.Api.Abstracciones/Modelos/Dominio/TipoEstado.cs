/*
 * State values, numbered from zero in the order declared here.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public enum TipoEstado
{
    ACTIVO,
    HISTORICO,
    HISTORICO_PROMOCIONA,
    ENCURSO,
    FINALIZADA,
    CERRADA
}
