// Sustituto de la librería Dalrazo.Identity.Modelos, que ningún registro sirve: las entidades de Identity
// sobre las de Microsoft.Extensions.Identity.Stores, con las navegaciones que usa el modelo.
using Microsoft.AspNetCore.Identity;

namespace Dalrazo.Identity.Modelos;

public class Role<TUser> : IdentityRole where TUser : class
{
    public ICollection<UserRole<TUser>> UserRoles { get; set; } = new List<UserRole<TUser>>();
    public ICollection<RoleClaim<TUser>> RoleClaims { get; set; } = new List<RoleClaim<TUser>>();
}

public class RoleClaim<TUser> : IdentityRoleClaim<string> where TUser : class
{
    public Role<TUser> Role { get; set; } = null!;
}

public class UserClaim<TUser> : IdentityUserClaim<string> where TUser : class
{
    public TUser User { get; set; } = null!;
}

public class UserLogin<TUser> : IdentityUserLogin<string> where TUser : class
{
    public TUser User { get; set; } = null!;
}

public class UserRole<TUser> : IdentityUserRole<string> where TUser : class
{
    public TUser User { get; set; } = null!;
    public Role<TUser> Role { get; set; } = null!;
}

public class UserToken<TUser> : IdentityUserToken<string> where TUser : class
{
    public TUser User { get; set; } = null!;
}
