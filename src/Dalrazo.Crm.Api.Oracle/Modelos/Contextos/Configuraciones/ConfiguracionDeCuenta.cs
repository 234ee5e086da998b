/*
 * Maps Cuenta onto the CRM_CUENTA table for Entity Framework Core and seeds one account row. Only
 * Nombre is required; the other contact and classification columns configured here accept null.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeCuentas))]
public class ConfiguracionDeCuentas : IEntityTypeConfiguration<Cuenta>
{
    public const string TABLA = "CRM_CUENTA";

    public void Configure(EntityTypeBuilder<Cuenta> entity)
    {
        entity.ToTable(TABLA);

        entity.Property(e => e.Nombre)
            .HasColumnName("Nombre")
            .IsRequired();

        entity.Property(e => e.Cif)
            .HasColumnName("Cif")
            .IsRequired(false);

        entity.Property(e => e.Telefono)
            .HasColumnName("Telefono")
            .IsRequired(false);

        entity.Property(e => e.Email)
            .HasColumnName("Email")
            .IsRequired(false);

        entity.Property(e => e.Web)
            .HasColumnName("Web")
            .IsRequired(false);

        entity.Property(e => e.Sector)
            .HasColumnName("Sector")
            .IsRequired(false);

        entity.Property(e => e.Observacion)
            .HasColumnName("Observacion")
            .IsRequired(false);


        // Migrations insert this seed row. It sets only the key and the required Nombre, so the
        // optional columns configured above stay null for it. Changing these values later makes
        // the next migration update the row instead of inserting it.
        entity.HasData(
            new Cuenta
            {
                Id = "BELRILIN",
                Nombre = "Belrilin",

            }
        );

    }
}
