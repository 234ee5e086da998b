using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Options;
using Dalrazo.Configuraciones.ConfiguracionesContextoBd;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

/// <summary>
/// Crea el contexto para las herramientas de EF Core (dotnet ef); la conexión la da su opción --connection.
/// </summary>
public class FabricaContextoOracleCrm : IDesignTimeDbContextFactory<ContextoOracleCrm>
{
    public ContextoOracleCrm CreateDbContext(string[] args)
    {
        // Los datos de prueba de las configuraciones difieren de la instantánea: como con EF Core 8,
        // "database update" sigue adelante.
        var opciones = new DbContextOptionsBuilder<ContextoOracleCrm>()
            .ConfigureWarnings(w => w.Ignore(RelationalEventId.PendingModelChangesWarning))
            .Options;

        // A default OpcionesContextoBd is enough for the constructor. This factory itself sets no
        // provider or connection string.
        return new ContextoOracleCrm(opciones, Options.Create(new OpcionesContextoBd()));
    }
}
