/*
 * Oracle-specific CRM database context: it builds on the shared context, points the provider at a
 * prefixed migrations history table and adds the identity and OpenIddict tables under the same
 * prefix before applying this assembly's entity configurations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using Oracle.EntityFrameworkCore;
using Dalrazo.Configuraciones.ConfiguracionesContextoBd;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;
using Dalrazo.Crm.Api.Contextos;
using Dalrazo.Identity.EntityFrameworkCore;
using Dalrazo.OpenId.EntityFrameworkCore;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

public class ContextoOracleCrm(
    DbContextOptions options, 
    IOptions<OpcionesContextoBd> opcionesContextoBd) : ContextoCrm(options, opcionesContextoBd)
{
    protected override void OnConfiguring(DbContextOptionsBuilder options)
    {
        // The compatibility level controls which Oracle SQL the provider generates.
        options
            .UseOracle(
                x => x
                    .MigrationsHistoryTable("CRM__Migrations")
                    .UseOracleSQLCompatibility(OracleSQLCompatibility.DatabaseVersion21));
    }
    
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        base.OnModelCreating(modelBuilder);
                
        modelBuilder.UseIdentity<UsuarioIdentity>(prefijo: "CRM__");
        modelBuilder.UseOpenIddict(prefijo: "CRM__");
        
        // Running last lets these configurations, the activity ones included, refine what the base
        // model and the prefixed tables set up.
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(ContextoOracleCrm).Assembly);
    }
    
    
    
}
