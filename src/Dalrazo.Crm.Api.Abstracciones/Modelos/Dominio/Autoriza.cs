/*
 * Join row pairing two users, keyed on UsuarioId plus UsuarioAutId together.
 */
namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class Autoriza
{
    public string UsuarioId { get; set; } = null!;
    public Usuario Usuario { get; set; } = null!;
    public string UsuarioAutId { get; set; } = null!;
    public Usuario UsuarioAut { get; set; } = null!;
}
