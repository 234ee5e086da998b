/*
 * Gives NotificacionEventoVencido its own table with a required link to an Agenda entry, and seeds
 * one notification row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;
[EntityTypeConfiguration(typeof(ConfiguracionDeNotificacionEventoVencido))]

public class ConfiguracionDeNotificacionEventoVencido : IEntityTypeConfiguration<NotificacionEventoVencido>
{
    public const string TABLA = "CRM_NOTIFICACIONEVENTOVENCIDO";
    public void Configure(EntityTypeBuilder<NotificacionEventoVencido> entity)
    {
        entity.ToTable(TABLA);

        entity.Property(e => e.AgendaId)
          .HasColumnName("AgendaId")
          .IsRequired()
          .HasMaxLength(36);

        // With Restrict, deleting an Agenda row fails while a notification still references it.
        entity.HasOne(e => e.Agenda)
            .WithMany()
            .HasForeignKey(e => e.AgendaId)
            .OnDelete(DeleteBehavior.Restrict);

        // The seed row puts key values from other tables into AgendaId, OportunidadId and
        // PerteneceAId. Each of these is a required foreign key with Restrict, so applying the
        // migration fails unless rows with those keys already exist.
        entity.HasData(
            new NotificacionEventoVencido
            {
                Id="NOTI0",
                PerteneceAId="6CADA779-97A7-428A-BE56-97631733D787",
                Descripcion="Pendiente de acta visita reunión 2025-05-14",
                AgendaId="1003A",
                OportunidadId="TRAVELPOINT",
                Fecha=new DateTime(2025,5,15,9,0,0)
            }
            );
    }
}
