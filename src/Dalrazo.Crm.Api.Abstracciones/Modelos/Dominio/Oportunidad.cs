/*
 * Sales opportunity owned by one user and placed in one stage, linked to accounts, contacts,
 * agenda items and activities.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Oportunidad : Entidad
{
    public Oportunidad() => Tipo = TipoEntidad.OPORTUNIDAD;

    /// <summary>
    /// Uses DateOnly, like UltimaActividad, unlike the DateTime timestamps inherited from Entidad.
    /// </summary>
    public DateOnly Fecha { get; set; }
    public string Titulo { get; set; } = null!;
    public string? Descripcion { get; set; }
    /// <summary>
    /// Nullable, so an opportunity can exist before an economic value is known.
    /// </summary>
    public decimal? ValorEconomico { get; set; }
    public string EtapaId { get; set; } = null!;
    public Etapa Etapa { get; set; } = null!;
    public DateOnly UltimaActividad { get; set; }
    public string DeId { get; set; } = null!;
    public Usuario De { get; set; } = null!;
    /// <summary>
    /// Each collection starts empty, so related items can be added without null checks.
    /// </summary>
    public ICollection<Cuenta> Cuentas { get; set; } = new List<Cuenta>();
    public ICollection<Contacto> Contactos { get; set; } = new List<Contacto>();
    public ICollection<Agenda> Agenda { get; set; } = new List<Agenda>();
    public ICollection<Actividad> Actividades { get; set; } = new List<Actividad>();
}
