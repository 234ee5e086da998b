/*
 * Maps Ajuste onto the CRM_PARAM table, with Valor as a required NCLOB column, and seeds one row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones
{
	[EntityTypeConfiguration(typeof(ConfiguracionDeAjuste))]
	public partial class ConfiguracionDeAjuste : IEntityTypeConfiguration<Ajuste>
	{
		public const string TABLA = "CRM_PARAM";

		public void Configure(EntityTypeBuilder<Ajuste> entity)
		{
			entity.ToTable(TABLA);

			entity
				.Property(e => e.Valor)
				.HasColumnName(nameof(Ajuste.Valor))
				.HasColumnType("NCLOB")
				.IsRequired();

			// Migrations track this seed row by Id, so editing Id or Valor here yields a migration
			// that changes the stored row.
			entity.HasData(new Ajuste
			{
				Id = "4092EDD3-07AA-44F6-A881-F753F2F2854A",
				Valor = "{\"mesesActividad\":6,\"diasNotificacionEventoVencido\":null}"
			});
		}
	}
}
