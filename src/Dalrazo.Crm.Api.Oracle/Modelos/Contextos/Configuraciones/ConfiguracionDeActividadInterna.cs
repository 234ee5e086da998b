/*
 * Maps the ActividadInterna entity to an Entity Framework Core relational model and seeds it with
 * sample rows. Configure sets the table, each scalar column's length and nullability, and the
 * links to contact, account, agenda, activity and opportunity, each with its own delete rule.
 * Column names come from the property names through nameof, so renaming a property also renames
 * its column and calls for a new migration. The seed rows are inserted by migrations, so their
 * foreign key values must match rows that exist in the related tables.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

/// <summary>
/// With this attribute, EF Core finds and applies this configuration as soon as ActividadInterna is
/// in the model, with no explicit ApplyConfiguration call in the context.
/// </summary>
[EntityTypeConfiguration(typeof(ConfiguracionDeActividadInterna))]
public class ConfiguracionDeActividadInterna : IEntityTypeConfiguration<ActividadInterna>
{
    /// <summary>
    /// Changing this constant renames the table in the next migration.
    /// </summary>
    public const string TABLA = "CRM_ACTIVIDAD_INTERNA";
    public void Configure(EntityTypeBuilder<ActividadInterna> entity)
    {
        entity.ToTable(TABLA);
        // The enum is stored by member name, not by number, so eFaseOportunidad is saved as that
        // text. Member names must fit in 30 characters, and renaming an enum member stops rows
        // saved under the old name from being read back.
        entity.Property(e => e.Cambio)
            .HasColumnName(nameof(ActividadInterna.Cambio))
            .HasConversion(new EnumToStringConverter<TipoCambio>())
            .HasMaxLength(30)
            .IsRequired();

        // Optional, so an activity can exist without a contact. The seed data below uses e-mail
        // addresses here, and these must also fit in 36 characters.
        entity.Property(e => e.ContactoId)
            .HasColumnName(nameof(ActividadInterna.ContactoId))
            .HasMaxLength(36)
            .IsRequired(false);
        // Restrict makes the database refuse to delete a contact while any activity still points
        // to it. The account, agenda and activity links below instead delete the activity together
        // with the referenced row.
        entity.HasOne(e => e.Contacto).WithMany().HasForeignKey(e => e.ContactoId).OnDelete(DeleteBehavior.Restrict);

        entity.Property(e => e.CuentaId)
            .HasColumnName(nameof(ActividadInterna.CuentaId))
            .HasMaxLength(36)
            .IsRequired(false);
        entity.HasOne(e => e.Cuenta).WithMany().HasForeignKey(e => e.CuentaId).OnDelete(DeleteBehavior.Cascade);

        entity.Property(e => e.AgendaId)
            .HasColumnName(nameof(ActividadInterna.AgendaId))
            .HasMaxLength(36)
            .IsRequired(false);
        entity.HasOne(e => e.Agenda).WithMany().HasForeignKey(e => e.AgendaId).OnDelete(DeleteBehavior.Cascade);

        // This reference allows 50 characters, where the other foreign keys in this mapping allow
        // 36.
        entity.Property(e => e.ActividadId)
            .HasColumnName(nameof(ActividadInterna.ActividadId))
            .HasMaxLength(50)
            .IsRequired(false);
        entity.HasOne(e => e.Actividad).WithMany().HasForeignKey(e => e.ActividadId).OnDelete(DeleteBehavior.Cascade);

        entity.Property(e => e.Descripcion)
            .HasColumnName(nameof(ActividadInterna.Descripcion))
            .HasMaxLength(250)
            .IsRequired(false);

        // nameof ties the inverse side to the Actividades collection on Oportunidad, so that
        // collection is filled from these rows, and deleting an opportunity deletes its
        // activities. OportunidadId gets no column settings here, so its type and nullability
        // follow EF Core conventions.
        entity.HasOne(e => e.Oportunidad).WithMany(nameof(Oportunidad.Actividades)).HasForeignKey(e => e.OportunidadId).OnDelete(DeleteBehavior.Cascade);

        // HasData compares these rows with the last migration snapshot, so each row needs an
        // explicit Id and constant values. A value like DateTime.Now would produce a new migration
        // on every build. Every row references ZENFLOW or TRAVELPOINT, plus an agenda or contact
        // key where one is set, and those keys must already exist when the seed is inserted.
        entity.HasData(
            new ActividadInterna
            {
                Id = "1001AI",
                Fecha = new DateTime(year: 2025, month: 4, day: 1, hour: 8, minute: 30, second: 0),
                OportunidadId = "ZENFLOW",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                Cambio = TipoCambio.eFaseOportunidad,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            }, 
            new ActividadInterna
            {
                Id = "1000AI",
                Fecha = new DateTime(year: 2025, month: 4, day: 12, hour: 11, minute: 30, second: 0),
                OportunidadId = "ZENFLOW",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                ContactoId = "ana.martinez@empresa-a.example",
                Cambio = TipoCambio.eCotizacion,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            },
            new ActividadInterna
            {
                Id = "1002AI",
                Fecha = new DateTime(year: 2025, month: 4, day: 12, hour: 12, minute: 15, second: 0),
                OportunidadId = "ZENFLOW",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                AgendaId = "1000A",
                Cambio = TipoCambio.eClientePotencial,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            },
            new ActividadInterna
            {
                Id = "1003AI",
                Fecha = new DateTime(year: 2025, month: 4, day: 20, hour: 10, minute: 10, second: 0),
                OportunidadId = "ZENFLOW",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                AgendaId = "1001A",
                Cambio = TipoCambio.eClientePotencial,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            },
            new ActividadInterna
            {
                Id = "1004AI",
                Fecha = new DateTime(year: 2025, month: 5, day: 10, hour: 9, minute: 15, second: 0),                
                OportunidadId = "ZENFLOW",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                AgendaId = "1002A",
                Cambio = TipoCambio.eClientePotencial,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            },
            new ActividadInterna
            {
                Id = "1005AI",
                Fecha = new DateTime(year: 2025, month: 3, day: 11, hour: 8, minute: 30, second: 0),
                OportunidadId = "TRAVELPOINT",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                Cambio = TipoCambio.eFaseOportunidad,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            },
            new ActividadInterna
            {
                Id = "1006AI",
                Fecha = new DateTime(year: 2025, month: 4, day: 25, hour: 12, minute: 30, second: 0),                
                OportunidadId = "TRAVELPOINT",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                AgendaId = "1003A",
                Cambio = TipoCambio.eClientePotencial,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            },
            new ActividadInterna
            {
                Id = "1007AI",
                Fecha = new DateTime(year: 2025, month: 3, day: 12, hour: 11, minute: 30, second: 0),
                OportunidadId = "TRAVELPOINT",
                PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                ContactoId = "unai.agirre@empresa-c.example",
                Cambio = TipoCambio.eCotizacion,
                Tipo = Entidad.TipoEntidad.ActividadInterna
            }
        );
    }
}
