/*
 * Configures the columns of Notificacion and its two required links: the user it belongs to and
 * the Oportunidad it concerns. No table name is set here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;
[EntityTypeConfiguration(typeof(ConfiguracionDeNotificacion))]

public class ConfiguracionDeNotificacion : IEntityTypeConfiguration<Notificacion>
{
    public void Configure(EntityTypeBuilder<Notificacion> entity)
    {
        entity.Property(e => e.Fecha)
            .HasColumnType("DATE")
            .IsRequired();

        entity.Property(e => e.Descripcion)
            .HasColumnName("Descripcion")
            .HasMaxLength(200)
            .IsRequired(false);

        entity.Property(e => e.PerteneceAId)
            .HasColumnName("PerteneceAId")
            .HasMaxLength(50)
            .IsRequired();

        // WithMany() with no argument adds no collection on Usuario. With Restrict, deleting a
        // user fails while notifications still point at it through PerteneceAId.
        entity.HasOne(e => e.Usuario)
            .WithMany()
            .HasForeignKey(e => e.PerteneceAId)
            .OnDelete(DeleteBehavior.Restrict);


        entity.Property(e => e.OportunidadId)
            .HasColumnName("OportunidadId")
            .IsRequired()
            .HasMaxLength(36);

        // Because OportunidadId is required, every notification must name an existing Oportunidad,
        // and that Oportunidad cannot be deleted while it is referenced.
        entity.HasOne(e => e.Oportunidad)
            .WithMany()
            .HasForeignKey(e => e.OportunidadId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
