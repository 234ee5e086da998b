/*
 * Maps Agenda for EF Core: Inicio and Fin become required Oracle DATE columns, and an optional
 * opportunity link deletes agenda rows along with their opportunity; the table name follows EF
 * Core conventions because none is set here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeAgenda))]
public class ConfiguracionDeAgenda : IEntityTypeConfiguration<Agenda>
{
    public void Configure(EntityTypeBuilder<Agenda> entity)
    {
        // Oracle DATE keeps date and time to the second with no fractional part, so any sub-second
        // part of Inicio or Fin is lost on save.
        entity.Property(e => e.Inicio)
            .HasColumnName(nameof(Agenda.Inicio))
            .HasColumnType("DATE")
            .IsRequired();

        entity.Property(e => e.Fin)
            .HasColumnName(nameof(Agenda.Fin))
            .HasColumnType("DATE")
            .IsRequired();

        entity.Property(e => e.OportunidadId)
            .HasColumnName(nameof(Agenda.OportunidadId))
            .HasMaxLength(36)
            .IsRequired(false);

        // Con OnDelete.NoACtion ACTIVIDAD_INTERNA->OPORTUNIDAD lanza excepción porque puede
        // estar igual que ACTIVIDAD_INTERNA->AGENDA originando un ciclo.
        entity.HasOne(e => e.Oportunidad).WithMany(o => o.Agenda).HasForeignKey(e => e.OportunidadId).OnDelete(DeleteBehavior.Cascade);
    }
}
