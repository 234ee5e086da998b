/*
 * Maps Etapa onto CRM_ETAPA and seeds the stages an Oportunidad moves through. Each Oportunidad
 * holds an EtapaId foreign key into this table, and the seeded rows form an ordered chain through
 * AnteriorId. Stage status is stored as enum text.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeEtapa))]
public class ConfiguracionDeEtapa : IEntityTypeConfiguration<Etapa>
{
    public const string TABLA = "CRM_ETAPA";

    public void Configure(EntityTypeBuilder<Etapa> entity)
    {
        entity.ToTable(TABLA);

        entity.HasKey(e => new { e.Id })
            .HasName("CRM_ETAPA_PK");

        entity.Property(e => e.Id)
            .HasColumnName("Id")
            .ValueGeneratedOnAdd()
            .IsUnicode()
            .HasMaxLength(36)
            .IsRequired();

        entity.Property(e => e.Descripcion)
            .HasColumnName("Descripcion")
            .HasMaxLength(100)
            .IsRequired(false);

        entity.Property(e => e.Protegida)
            .HasColumnName("Protegida")
            .IsRequired();

        // Estado is saved as the TipoEstado member name, at most 30 characters.
        entity.Property(e => e.Estado)
            .HasConversion(new EnumToStringConverter<TipoEstado>())
            .HasMaxLength(30)
            .IsRequired();
        // AnteriorId holds the Id of the preceding stage, which is why its length matches Id. This
        // configuration maps it as a plain nullable column, not as a foreign key.
        entity.Property(e => e.AnteriorId)
            .HasColumnName("AnteriorId")
            .HasMaxLength(36)
            .IsRequired(false);

        // With Restrict, deleting a stage fails while any Oportunidad still references it through
        // EtapaId, instead of the delete cascading to those opportunities.
        entity.HasMany(e => e.Oportunidades)
            .WithOne(o => o.Etapa)
            .HasForeignKey(o => o.EtapaId)
            .OnDelete(DeleteBehavior.Restrict);

        // Eight seed stages, each with AnteriorId set to the Id of the row before it: Activo /
        // Abierta, then Cita programada, and on through Propuesta aceptada, then Ganada, Perdida
        // and Cerrada. The first five are ENCURSO, Ganada is FINALIZADA and the last two are
        // CERRADA. Protegida is true only for the first row and the last three. Following
        // AnteriorId from any row leads back to the first, so inserting or removing a stage means
        // repointing the next row's AnteriorId.
        entity.HasData(
            new Etapa
            {
                Id = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                Descripcion = "Activo / Abierta",
                Protegida = true,
                Estado = TipoEstado.ENCURSO,
                AnteriorId = ""
            },
            new Etapa
            {
                Id = "9A2E011D-7047-7FF9-F062-7A2F2CACD212",
                Descripcion = "Cita programada",
                Protegida = false,
                Estado = TipoEstado.ENCURSO,
                AnteriorId = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7"
            },
            new Etapa
            {
                Id = "3DD103D6-2542-7988-86B3-5B990FA61253",
                Descripcion = "Presentación programada",
                Protegida = false,
                Estado = TipoEstado.ENCURSO,
                AnteriorId = "9A2E011D-7047-7FF9-F062-7A2F2CACD212"
            },
            new Etapa
            {
                Id = "DF0DCDD7-858F-C869-0A30-80601A035D73",
                Descripcion = "Propuesta enviada",
                Protegida = false,
                Estado = TipoEstado.ENCURSO,
                AnteriorId = "3DD103D6-2542-7988-86B3-5B990FA61253"
            },
            new Etapa
            {
                Id = "12D39BE4-1182-1A21-172E-35B776744830",
                Descripcion = "Propuesta aceptada",
                Protegida = false,
                Estado = TipoEstado.ENCURSO,
                AnteriorId = "DF0DCDD7-858F-C869-0A30-80601A035D73"
            },
            new Etapa
            {
                Id = "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908",
                Descripcion = "Ganada",
                Protegida = true,
                Estado = TipoEstado.FINALIZADA,
                AnteriorId = "12D39BE4-1182-1A21-172E-35B776744830"
            },
            new Etapa
            {
                Id = "E55A4220-958E-F492-AE11-3701B7B29071",
                Descripcion = "Perdida",
                Protegida = true,
                Estado = TipoEstado.CERRADA,
                AnteriorId = "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908"
            }, new Etapa
            {
                Id = "BF053C26-4F44-1EA2-3373-86890287C83C",
                Descripcion = "Cerrada",
                Protegida = true,
                Estado = TipoEstado.CERRADA,
                AnteriorId = "E55A4220-958E-F492-AE11-3701B7B29071"
            }
        );
    }
}
