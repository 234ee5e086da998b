/*
 * Maps stage-change activities to their own table, adding two required 36-character stage keys on
 * top of the shared activity columns, and seeds two rows. Each key has its own navigation to a
 * stage, both with restricted delete.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeActividadCambioEtapa))]
public class ConfiguracionDeActividadCambioEtapa : IEntityTypeConfiguration<ActividadCambioEtapa>
{
    public const string TABLA = "CRM_ACTIVIDAD_ETAPA";
    
    public void Configure(EntityTypeBuilder<ActividadCambioEtapa> entity)
    {
        entity.ToTable(TABLA);
        
        #region EtapaAnteriorId

        entity.Property(e => e.EtapaAnteriorId)
            .HasColumnName("EtapaAnteriorId")
            .HasMaxLength(36)
            .IsRequired();
        
        // Restrict on both stage links means a stage cannot be deleted while any change row names
        // it as previous or new stage; each link has its own navigation and key, giving two
        // separate relationships to the same stage type.
        entity.HasOne(e => e.EtapaAnterior)
            .WithMany()
            .HasForeignKey(e => e.EtapaAnteriorId)
            .OnDelete(DeleteBehavior.Restrict);

        #endregion

        #region EtapaNuevaId

        entity.Property(e => e.EtapaNuevaId)
            .HasColumnName("EtapaNuevaId")
            .HasMaxLength(36)
            .IsRequired();
        
        entity.HasOne(e => e.EtapaNueva)
            .WithMany()
            .HasForeignKey(e => e.EtapaNuevaId)
            .OnDelete(DeleteBehavior.Restrict);

        #endregion

        // HasData needs every key given explicitly, and any change to these values shows up as
        // data changes in the next migration. The second row's EtapaAnteriorId equals the first
        // row's EtapaNuevaId, so together they record one opportunity passing through three
        // stages.
        entity.HasData(
            new ActividadCambioEtapa
            {
                Id = "1000AE",
                Fecha = new DateTime(2025, 4, 13, 14, 30, 0),
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                EtapaAnteriorId = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                EtapaNuevaId = "9A2E011D-7047-7FF9-F062-7A2F2CACD212",
                OportunidadId = "ZENFLOW",
            },
            new ActividadCambioEtapa
            {
                Id = "1001AE",
                Fecha = new DateTime(2025, 5, 10, 9, 30, 0),
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                EtapaAnteriorId = "9A2E011D-7047-7FF9-F062-7A2F2CACD212",
                EtapaNuevaId = "3DD103D6-2542-7988-86B3-5B990FA61253",
                OportunidadId = "ZENFLOW",
            }
        );
    }
}
