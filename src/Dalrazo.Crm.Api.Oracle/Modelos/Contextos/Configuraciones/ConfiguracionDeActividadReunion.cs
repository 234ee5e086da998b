/*
 * Maps meeting activities to their own table: an optional agenda link, optional subject,
 * description and transcript, a required reviewed flag, an optional account link and a cascading
 * opportunity link through the inherited key. Unlike manual activities, the subject here may be
 * null. Two meetings are seeded, one reviewed and one not.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeActividadReunion))]
public class ConfiguracionDeActividadReunion : IEntityTypeConfiguration<ActividadReunion>
{
    public const string TABLA = "CRM_ACTIVIDAD_REUNION";
    
    public void Configure(EntityTypeBuilder<ActividadReunion> entity)
    {
        entity.ToTable(TABLA);
        
        #region AgendaId

        entity.Property(e => e.AgendaId)
            .HasColumnName("AgendaId")
            .HasMaxLength(36)
            .IsRequired(false);
        
        // AgendaId is optional and Restrict blocks deleting an agenda entry a meeting still points
        // to; the seeded AgendaId values must match existing agenda keys or inserting the seed
        // breaks this foreign key.
        entity.HasOne(e => e.Agenda)
            .WithMany()
            .HasForeignKey(e => e.AgendaId)
            .OnDelete(DeleteBehavior.Restrict);

        #endregion

        #region Asunto

        entity.Property(e => e.Asunto)
            .HasColumnName("Asunto")
            .HasMaxLength(150)
            .IsRequired(false);
        
        #endregion

        #region Descripcion

        entity.Property(e => e.Descripcion)
            .HasColumnName("Descripcion")
            .HasMaxLength(8000)
            .IsRequired(false);

        #endregion

        #region Transcripcion

        // Transcripcion gets the same 8000-character size as Descripcion and is optional, so a
        // meeting can hold notes, a transcript, both or neither.
        entity.Property(e => e.Transcripcion)
            .HasColumnName("Transcripcion")
            .HasMaxLength(8000)
            .IsRequired(false);

        #endregion

        #region Revisada

        // Revisada is required with no default set here, so every meeting row must carry an
        // explicit reviewed value.
        entity.Property(e => e.Revisada)
            .HasColumnName("Revisada")
            .IsRequired();

        #endregion
        
        #region CuentaId

        entity.Property(e => e.CuentaId)
            .HasColumnName("CuentaId")
            .HasMaxLength(36)
            .IsRequired(false);
        
        entity.HasOne(e => e.Cuenta)
            .WithMany()
            .HasForeignKey(e => e.CuentaId)
            .OnDelete(DeleteBehavior.Restrict);

        #endregion

        #region OportunidadId SE HEREDA DE ACTIVIDAD
        

        // Same inverse collection as manual activities: both configurations point at
        // Oportunidad.Actividades, and Cascade removes meetings together with their opportunity.
        entity.HasOne(e => e.Oportunidad)
            .WithMany(nameof(Oportunidad.Actividades))
            .HasForeignKey(e => e.OportunidadId)
            .OnDelete(DeleteBehavior.Cascade);
        
        // The first row's description is a raw string literal: indentation up to the closing
        // quotes is stripped and, because a blank line precedes them, the text ends with one
        // newline. That row sets Transcripcion to an empty string, whereas the second row leaves
        // Asunto and Descripcion null, which their optional columns allow.
        entity.HasData(
            new ActividadReunion
            {
                Id = "1000AR",
                Fecha = new DateTime(2025, 4, 15, 18, 0, 0),
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                AgendaId = "1000A",
                Asunto = "Reunión toma de contacto",
                Descripcion = """
                              Asistentes: Laura y Sergio.

                              Hemos estado revisando el proyecto que quieren abordar.

                              Quieren poder tener un inventario de bicicletas para que sus clientes las puedan alquilar y desplazarse sin problema de esta manera.

                              He quedado que voy a preparar documentación más precisa en cuanto a sillines y accesorios para la próxima reunión.

                              """,
                Transcripcion = "",
                Revisada = true,
                CuentaId = null,
                OportunidadId = "ZENFLOW",
            },
            new ActividadReunion
            {
                Id = "1001AR",
                Fecha = new DateTime(2025, 4, 22, 14, 0, 0),
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                AgendaId = "1001A",
                Transcripcion = "Asistentes de parte de Zenflow Laura y Pablo, y Norwood Partners Iker Solano. Les he estado enseñando el catálogo de sillines y accesorios.Se han mostrado muy contentos con lo que han visto.Pablo pregunta cuál es el proceso de mantenimiento de cada una de las bicis y se lo he estado detallando, así como la opción de que contrate con nosotros una garantía extra.Quedan pendiente de revisarlo con dirección la próxima semana.Importante hacerles un seguimiento en 10 días, tienen algun oferta de la competencia, pero lo cierto es que ahora mismo parece que estamos mejor posicionados.Concertar visita en 10 días y visitar cliente.",
                Revisada = false,
                CuentaId = null,
                OportunidadId = "ZENFLOW"
            }
        );

        #endregion
    }
}
