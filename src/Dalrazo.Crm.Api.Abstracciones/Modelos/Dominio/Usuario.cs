/*
 * User entity with a required email, an Admin flag, and self-referencing collections of users it
 * permits or can see.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Usuario : Entidad
{
    public Usuario() => Tipo = TipoEntidad.USUARIO;

    public string? Nombre { get; set; }
    public string? Apellido { get; set; }
    public string Email { get; set; } = null!;
    public string? Telefono { get; set; }
    public string? Cargo { get; set; }
    public bool Admin { get; set; }
    /// <summary>
    /// Both user collections and UsuarioUsuario start empty, so a new user has no visibility links
    /// until some are added.
    /// </summary>
    public ICollection<Usuario> PermiteUsuarios { get; set; } = new List<Usuario>();
    public ICollection<Usuario> PuedeVerUsuarios { get; set; } = new List<Usuario>();
    public ICollection<Autoriza> UsuarioUsuario { get; set; } = new List<Autoriza>();
}
