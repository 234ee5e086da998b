/*
 * Gives NotificacionActa its own CRM_NOTIFICACIONACTA table and a required link to the Actividad
 * it refers to.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;
[EntityTypeConfiguration(typeof(ConfiguracionDeNotificacionActa))]

public class ConfiguracionDeNotificacionActa : IEntityTypeConfiguration<NotificacionActa>
{
    public const string TABLA = "CRM_NOTIFICACIONACTA";
    public void Configure(EntityTypeBuilder<NotificacionActa> entity)
    {
        entity.ToTable(TABLA);

        entity.Property(e => e.ActividadId)
          .HasColumnName("ActividadId")
          .IsRequired()
          .HasMaxLength(36);

        // With Restrict, deleting an Actividad fails while any of these rows references it. No
        // collection is exposed on the Actividad side.
        entity.HasOne(e => e.Actividad)
            .WithMany()
            .HasForeignKey(e => e.ActividadId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
