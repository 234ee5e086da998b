/*
 * Stage that opportunities point at; stages chain through AnteriorId, which holds the Id of the
 * stage before it.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Etapa
{
    public string Id { get; set; } = null!;
    public string? Descripcion { get; set; }
    public bool Protegida { get; set; }
    public TipoEstado Estado { get; set; }
    public string? AnteriorId { get; set; }
    public ICollection<Oportunidad> Oportunidades { get; set; } = new List<Oportunidad>();
}
