/*
 * Maps the agenda booking entity to its table for Entity Framework Core: column names, lengths,
 * required flags, a link to the owning user, an optional link to an account, a many-to-many link
 * to contacts through an attendee join table, and seed rows. Entity Framework runs Configure while
 * it builds the model, so all of this shapes the schema and the migrations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones
{
	[EntityTypeConfiguration(typeof(ConfiguracionDeReservaAgenda))]
	public class ConfiguracionDeReservaAgenda : IEntityTypeConfiguration<AgendaReserva>
	{
		/// <summary>
		/// Table name passed to ToTable below.
		/// </summary>
		public const string TABLA = "CRM_AGENDARESERVA";

		public void Configure(EntityTypeBuilder<AgendaReserva> entity)
		{
			entity.ToTable(TABLA);

			entity
				.Property(e => e.Asunto)
				.HasColumnName("Asunto")
				.HasMaxLength(150)
				.IsRequired();
			
			// Optional column, so seed rows and saves may leave it null.
			entity
				.Property(e => e.Descripcion)
				.HasColumnName(nameof(AgendaReserva.Descripcion))
				.HasMaxLength(4000)
				.IsRequired(false);

			// Required, with a length of 36, which fits a GUID written as text.
			entity
				.Property(e => e.PerteneceAId)
				.HasColumnName(nameof(AgendaReserva.PerteneceAId))
				.HasMaxLength(36)
				.IsRequired();

			// Restrict makes deleting a user that still owns bookings fail instead of deleting
			// those bookings.
			entity.HasOne(e => e.Usuario)
				.WithMany()
				.HasForeignKey(e => e.PerteneceAId)
				.OnDelete(DeleteBehavior.Restrict);
			
			// Nullable, so a booking may have no account; none of the seed rows below sets one.
			entity
				.Property(e => e.CuentaId)
				.HasColumnName("CuentaId")
				.HasMaxLength(36)
				.IsRequired(false);

			entity.HasOne(e => e.Cuenta)
				.WithMany()
				.HasForeignKey(e => e.CuentaId)
				.OnDelete(DeleteBehavior.Restrict);

			// Each attendee row joins one booking to one contact.
			entity.HasMany(e => e.Contactos)
				.WithMany()
				.UsingEntity<Asistente>("CRM_AGENDARESERVA_ASISTENTE",
					l => l.HasOne(a=> a.Contacto).WithMany().HasForeignKey(a=>a.ContactoId),
					r => r.HasOne(a=> a.Agenda).WithMany().HasForeignKey(a=>a.AgendaId),
					j =>
					{
						// The composite key stops the same contact from being added twice to one
						// booking.
						j.HasKey(e => new { e.AgendaId, e.ContactoId });
						j.ToTable("CRM_AGENDARESERVA_ASISTENTE");
						// Seed attendee rows point at booking 1000A, which must also be seeded
						// below, or the migration's foreign key insert fails.
						j.HasData(
							new Asistente { AgendaId = "1000A", ContactoId = "juan.perez@empresa-a.example" },
							new Asistente { AgendaId = "1000A", ContactoId= "ana.martinez@empresa-a.example" });
					});

			// Seeded rows need explicit Id values, and editing them later produces update or
			// delete steps in the next migration.
			entity.HasData(new AgendaReserva { Id = "1000A", Asunto = "Reunión de toma de contacto", Descripcion = "Reunión con Ana y Carlos, conocer el alcance de la necesidad.", Inicio = new DateTime(2025,04,15,10,00,00), Fin = new DateTime(2025,04,15,11,00,00), PerteneceAId = "lucia.herrera@empresa.example", OportunidadId = "ZENFLOW" });
			entity.HasData(new AgendaReserva { Id = "1001A", Asunto = "Revisión tipos de sillines y accesorios", Descripcion = "Reunión para revisar la distintas tipologías de asientos que hay y ver cual es la que mejor se adapta a la necesidad que tienen.", Inicio = new DateTime(2025, 04, 22, 12, 00, 00), Fin = new DateTime(2025, 04, 22, 14, 00, 00), PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787", OportunidadId = "ZENFLOW" });
			entity.HasData(new AgendaReserva { Id = "1002A", Asunto = "Reunión presentación de oferta", Descripcion = "Presentación y explicación de oferta, con diferentes opciones y facilidades de pago.", Inicio = new DateTime(2025, 05, 13, 10, 00, 00), Fin = new DateTime(2025, 05, 13, 11, 00, 00), PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787", OportunidadId = "ZENFLOW" });
			entity.HasData(new AgendaReserva { Id = "1003A", Asunto = "Toma de contacto", Descripcion = "La reunión en **Pedal Rápido**, para profundizar en las necesidades de sus nuevas tiendas.", Inicio = new DateTime(2025, 05, 14, 09, 00, 00), Fin = new DateTime(2025, 05, 14, 11, 00, 00), PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787", OportunidadId = "TRAVELPOINT" });
		}
	}
}
