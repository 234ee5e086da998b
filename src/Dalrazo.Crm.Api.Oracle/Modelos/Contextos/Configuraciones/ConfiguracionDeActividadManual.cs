/*
 * Maps manual activities to their own table with a required subject of up to 150 characters, an
 * optional description of up to 8000, an optional account link, and a cascading link to the
 * opportunity through the inherited opportunity key. One row is seeded.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeActividadManual))]
public class ConfiguracionDeActividadManual : IEntityTypeConfiguration<ActividadManual>
{
    public const string TABLA = "CRM_ACTIVIDAD_MANUAL";
    
    public void Configure(EntityTypeBuilder<ActividadManual> entity)
    {
        entity.ToTable(TABLA);
        
        #region Asunto

        entity.Property(e => e.Asunto)
            .HasColumnName("Asunto")
            .HasMaxLength(150)
            .IsRequired();
        
        #endregion

        #region Descripcion

        entity.Property(e => e.Descripcion)
            .HasColumnName("Descripcion")
            .HasMaxLength(8000)
            .IsRequired(false);

        #endregion
        
        #region CuentaId

        entity.Property(e => e.CuentaId)
            .HasColumnName("CuentaId")
            .HasMaxLength(36)
            .IsRequired(false);
        
        // CuentaId is optional, so a manual activity may have no account; Restrict blocks deleting
        // an account still referenced here.
        entity.HasOne(e => e.Cuenta)
            .WithMany()
            .HasForeignKey(e => e.CuentaId)
            .OnDelete(DeleteBehavior.Restrict);

        #endregion

        #region OportunidadId SE HEREDA DE ACTIVIDAD
        

        // The string overload names the opportunity's Actividades collection as the inverse;
        // Cascade deletes manual activities with their opportunity, while a null OportunidadId
        // leaves the activity unlinked.
        entity.HasOne(e => e.Oportunidad)
            .WithMany(nameof(Oportunidad.Actividades))
            .HasForeignKey(e => e.OportunidadId)
            .OnDelete(DeleteBehavior.Cascade);

        #endregion

        // The seed sets CuentaId to null explicitly, relying on the optional account key.
        entity.HasData(
            new ActividadManual
            {
                Id = "1000AM",
                Fecha = new DateTime(2025, 4, 7, 14, 0, 0),
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                Asunto = "Preparar documentación",
                Descripcion = "Se han preparado la documentación de bicicletas electricas, junto con diferentes accesorios. Actualizadas las tarifas para tratar con Zenflow si fuera necesario en primera visita.",
                CuentaId = null,
                OportunidadId = "ZENFLOW",
            }
        );
    }
}
