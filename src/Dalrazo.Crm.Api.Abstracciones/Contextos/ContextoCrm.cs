/*
 * Abstract Entity Framework Core context for the CRM; derived contexts supply DbContextOptions,
 * which are passed straight through to DbContext.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using Dalrazo.Configuraciones.ConfiguracionesContextoBd;

namespace Dalrazo.Crm.Api.Contextos;

public abstract class ContextoCrm : DbContext
{
    protected ContextoCrm(DbContextOptions options, IOptions<OpcionesContextoBd> opcionesContextoBd) : base(options)
    {
    }
}
