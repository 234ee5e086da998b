/*
 * ASP.NET Core Identity user extended with claims, logins, tokens and role links, each typed by
 * UsuarioIdentity so their navigations point back to this class.
 */
using Microsoft.AspNetCore.Identity;
using Dalrazo.Identity.Modelos;

namespace Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

public class UsuarioIdentity : IdentityUser
{
    /// <summary>
    /// Each collection starts empty, so a new identity user can be filled without null checks.
    /// </summary>
    public ICollection<UserClaim<UsuarioIdentity>> Claims { get; set; } = new List<UserClaim<UsuarioIdentity>>();
    public ICollection<UserLogin<UsuarioIdentity>> Logins { get; set; } = new List<UserLogin<UsuarioIdentity>>();
    public ICollection<UserToken<UsuarioIdentity>> Tokens { get; set; } = new List<UserToken<UsuarioIdentity>>();
    public ICollection<UserRole<UsuarioIdentity>> UserRoles { get; set; } = new List<UserRole<UsuarioIdentity>>();
}
