// Sustituto de la librería Dalrazo.Identity.EntityFrameworkCore, que ningún registro sirve: mapea las
// entidades de Identity en tablas con el prefijo dado, como las crea la migración Inicial.
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Dalrazo.Identity.Modelos;

namespace Dalrazo.Identity.EntityFrameworkCore;

public static class ExtensionesModelBuilderIdentity
{
    public static ModelBuilder UseIdentity<TUser>(this ModelBuilder builder, string prefijo) where TUser : IdentityUser
    {
        builder.Entity<TUser>(b =>
        {
            b.ToTable(prefijo + "AspNetUsers");
            b.HasIndex(u => u.NormalizedUserName).HasDatabaseName(prefijo + "UserNameIndex").IsUnique();
            b.HasIndex(u => u.NormalizedEmail).HasDatabaseName(prefijo + "EmailIndex");
            b.Property(u => u.ConcurrencyStamp).IsConcurrencyToken();
            b.Property(u => u.UserName).HasMaxLength(256);
            b.Property(u => u.NormalizedUserName).HasMaxLength(256);
            b.Property(u => u.Email).HasMaxLength(256);
            b.Property(u => u.NormalizedEmail).HasMaxLength(256);
            b.HasMany<UserClaim<TUser>>("Claims").WithOne(e => e.User).HasForeignKey(e => e.UserId).IsRequired();
            b.HasMany<UserLogin<TUser>>("Logins").WithOne(e => e.User).HasForeignKey(e => e.UserId).IsRequired();
            b.HasMany<UserToken<TUser>>("Tokens").WithOne(e => e.User).HasForeignKey(e => e.UserId).IsRequired();
            b.HasMany<UserRole<TUser>>("UserRoles").WithOne(e => e.User).HasForeignKey(e => e.UserId).IsRequired();
        });

        builder.Entity<UserClaim<TUser>>().ToTable(prefijo + "AspNetUserClaims");

        builder.Entity<UserLogin<TUser>>(b =>
        {
            b.HasKey(l => new { l.LoginProvider, l.ProviderKey });
            b.Property(l => l.LoginProvider).HasMaxLength(128);
            b.Property(l => l.ProviderKey).HasMaxLength(128);
            b.ToTable(prefijo + "AspNetUserLogins");
        });

        builder.Entity<UserToken<TUser>>(b =>
        {
            b.HasKey(t => new { t.UserId, t.LoginProvider, t.Name });
            b.Property(t => t.LoginProvider).HasMaxLength(128);
            b.Property(t => t.Name).HasMaxLength(128);
            b.ToTable(prefijo + "AspNetUserTokens");
        });

        builder.Entity<Role<TUser>>(b =>
        {
            b.ToTable(prefijo + "AspNetRoles");
            b.HasIndex(r => r.NormalizedName).HasDatabaseName(prefijo + "RoleNameIndex").IsUnique();
            b.Property(r => r.ConcurrencyStamp).IsConcurrencyToken();
            b.Property(r => r.Name).HasMaxLength(256);
            b.Property(r => r.NormalizedName).HasMaxLength(256);
            b.HasMany(r => r.UserRoles).WithOne(e => e.Role).HasForeignKey(e => e.RoleId).IsRequired();
            b.HasMany(r => r.RoleClaims).WithOne(e => e.Role).HasForeignKey(e => e.RoleId).IsRequired();
        });

        builder.Entity<RoleClaim<TUser>>().ToTable(prefijo + "AspNetRoleClaims");

        builder.Entity<UserRole<TUser>>(b =>
        {
            b.HasKey(r => new { r.UserId, r.RoleId });
            b.ToTable(prefijo + "AspNetUserRoles");
        });

        return builder;
    }
}
