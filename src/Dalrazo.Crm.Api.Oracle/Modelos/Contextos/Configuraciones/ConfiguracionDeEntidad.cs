/*
 * Configures the Entidad base type with table-per-concrete-type mapping, so each concrete subtype
 * gets its own table that repeats the Id, Tipo and date columns set up here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;
[EntityTypeConfiguration(typeof(ConfiguracionDeEntidad))]

public class ConfiguracionDeEntidad : IEntityTypeConfiguration<Entidad>
{

    public void Configure(EntityTypeBuilder<Entidad> entity)
    {
        entity.UseTpcMappingStrategy();

        entity.HasKey(e => new { e.Id });
        entity.Property(e => e.Id)
            .ValueGeneratedOnAdd()
            .IsUnicode()
            .HasMaxLength(36)
            .IsRequired();


        // The enum is stored as its member name, up to 30 characters, so renaming a member leaves
        // existing rows holding text that no longer converts back.
        entity.Property(e => e.Tipo)
            .HasConversion(new EnumToStringConverter<Entidad.TipoEntidad>())
            .HasMaxLength(30)
            .IsRequired();

        entity.Property(e => e.FechaAlta)
            .HasColumnType("DATE")
            .HasDefaultValueSql("SYSDATE")
            .IsRequired();

        entity.Property(e => e.FechaBaja)
            .HasColumnType("DATE")
            .IsRequired(false);
    }

}
