using Microsoft.EntityFrameworkCore;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones
{
	[EntityTypeConfiguration(typeof(ConfiguracionDeAjuste))]
	public partial class ConfiguracionDeAjuste : IEntityTypeConfiguration<Ajuste>
	{
		public const string TABLA = "CRM_PARAM";
	}
}
