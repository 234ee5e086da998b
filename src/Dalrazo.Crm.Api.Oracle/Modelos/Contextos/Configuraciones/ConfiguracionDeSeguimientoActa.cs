/*
 * Maps the SeguimientoReserva entity onto the CRM_SEGUIMIENTOACTA table for Entity Framework Core.
 * It names the columns, links each row one-to-one to an Agenda, and seeds two rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeSeguimientoActa))]
public class ConfiguracionDeSeguimientoActa : IEntityTypeConfiguration<SeguimientoReserva>
{
	public const string TABLA = "CRM_SEGUIMIENTOACTA";

	public void Configure(EntityTypeBuilder<SeguimientoReserva> entity)
	{
		entity.ToTable(TABLA);

		entity.Property(e => e.AgendaId)
			.HasColumnName("AgendaId");

		// Agenda has no navigation back to this entity, so this side alone defines the one-to-one
		// link.
		entity.HasOne(e => e.Agenda).WithOne();

		entity.Property(e => e.Transcripcion)
			.HasColumnName("Transcripcion");

		entity.Property(e => e.Acta)
			.HasColumnName("Acta")
			.IsRequired(false);

		entity.Property(e => e.Revisada)
			.HasColumnName("Revisada");

		// HasData rows become inserts in migrations. Revisada is not set here, so it takes its
		// type's default, and each AgendaId should match an existing Agenda key.
		entity.HasData(
			new SeguimientoReserva
			{
				Id = "SEGUI1",
				AgendaId = "1000A",
				Transcripcion = "Transcripcion1",
				Acta = "Acta1",
			},
			new SeguimientoReserva
			{
				Id = "SEGUI2",
				AgendaId = "1001A",
				Transcripcion = "Transcripcion2",
				Acta = "Acta2",
			});
	}
}
