// Sustituto de la librería Dalrazo.OpenId.EntityFrameworkCore, que ningún registro sirve: aplica la
// configuración de OpenIddict.EntityFrameworkCore, añade las sesiones y pone el prefijo a las tablas.
using Microsoft.EntityFrameworkCore;
using Dalrazo.OpenId.EntityFrameworkCore.Models;

namespace Dalrazo.OpenId.EntityFrameworkCore;

public static class ExtensionesModelBuilderOpenId
{
    public static ModelBuilder UseOpenIddict(this ModelBuilder builder, string prefijo)
    {
        builder.UseOpenIddict<OpenIdEntityFrameworkCoreApplication, OpenIdEntityFrameworkCoreAuthorization,
            OpenIdEntityFrameworkCoreScope, OpenIdEntityFrameworkCoreToken, string>();

        builder.Entity<OpenIdEntityFrameworkCoreSession>(b =>
        {
            b.Property(s => s.Id).ValueGeneratedOnAdd();
            b.Property(s => s.ConcurrencyToken).HasMaxLength(50).IsConcurrencyToken();
            b.Property(s => s.ProviderName).HasMaxLength(50);
            b.Property(s => s.ProviderSessionId).HasMaxLength(50);
            b.Property(s => s.Status).HasMaxLength(50);
            b.Property(s => s.Subject).HasMaxLength(400);
            b.HasIndex(s => new { s.Status, s.Subject, s.ProviderName, s.ProviderSessionId });
            b.HasOne(s => s.Application).WithMany(a => a.Sessions).HasForeignKey("ApplicationId");
            b.HasMany(s => s.Authorizations).WithOne(a => a.Session).HasForeignKey("SessionId");
            b.HasMany(s => s.Tokens).WithOne(t => t.Session).HasForeignKey("SessionId");
            b.ToTable(prefijo + "OpenIddictSessions");
        });

        builder.Entity<OpenIdEntityFrameworkCoreApplication>().ToTable(prefijo + "OpenIddictApplications");
        builder.Entity<OpenIdEntityFrameworkCoreAuthorization>().ToTable(prefijo + "OpenIddictAuthorizations");
        builder.Entity<OpenIdEntityFrameworkCoreScope>().ToTable(prefijo + "OpenIddictScopes");
        builder.Entity<OpenIdEntityFrameworkCoreToken>().ToTable(prefijo + "OpenIddictTokens")
            .Property(t => t.Type).HasMaxLength(50);

        return builder;
    }
}
