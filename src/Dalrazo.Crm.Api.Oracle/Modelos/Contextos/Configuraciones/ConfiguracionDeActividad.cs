/*
 * Configures the activity columns shared by the manual, meeting and stage-change types: a required
 * DATE, a required 36-character owner key and an optional 36-character opportunity key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeActividad))]
public class ConfiguracionDeActividad : IEntityTypeConfiguration<Actividad>
{
    
    public void Configure(EntityTypeBuilder<Actividad> entity)
    {
        #region Fecha

        entity.Property(e => e.Fecha)
            .HasColumnName("Fecha")
            .HasColumnType("DATE")
            .IsRequired();

        #endregion
        
        #region PerteneceAId

        entity.Property(e => e.PerteneceAId)
            .HasColumnName("PerteneceAId")
            .HasMaxLength(36)
            .IsRequired();
        
        // Restrict makes deleting a user fail while activities still point to it; WithMany() gives
        // the user no collection back to activities.
        entity.HasOne(e => e.Usuario)
            .WithMany()
            .HasForeignKey(e => e.PerteneceAId)
            .OnDelete(DeleteBehavior.Restrict);

        #endregion
        
        #region OportunidadId

        // Optional here; the manual and meeting configurations give this key a cascading link to
        // the opportunity.
        entity.Property(e => e.OportunidadId)
            .HasColumnName("OportunidadId")
            .HasMaxLength(36)
            .IsRequired(false);

        #endregion
    }
    
}
