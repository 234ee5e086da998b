/*
 * Checks that the Oracle CRM context's model matches the migrations snapshot and its own seed
 * data. Each test builds a context from FabricaContextoOracleCrm with no arguments. The first
 * diffs the snapshot's relational model against the design-time model. The second compares seeded
 * opportunity keys and reuses MigracionInicialTests.ReferenciasSinFila. The third applies the
 * configurations in a fixed order and reads the resulting delete rules.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

namespace Dalrazo.Crm.Api.Oracle.Tests;

public class ModeloTests
{
    [Fact]
    public void El_modelo_del_contexto_tiene_el_esquema_de_la_instantanea()
    {
        using var contexto = new FabricaContextoOracleCrm().CreateDbContext([]);
        // The snapshot model is initialized before its relational model is requested, so both
        // sides of the diff are prepared the same way.
        var instantanea = contexto.GetService<IModelRuntimeInitializer>()
            .Initialize(contexto.GetService<IMigrationsAssembly>().ModelSnapshot!.Model);

        // Snapshot is the source and the design-time model is the target, so the result is what a
        // new migration would contain. Failing operations are reported by type, table and
        // reflected Name.
        var operaciones = contexto.GetService<IMigrationsModelDiffer>().GetDifferences(
            instantanea.GetRelationalModel(), contexto.GetService<IDesignTimeModel>().Model.GetRelationalModel());

        // Solo cambian los datos de prueba; cualquier otra operación es un cambio de esquema.
        Assert.Empty(
            from o in operaciones
            where o is not (InsertDataOperation or UpdateDataOperation or DeleteDataOperation)
            select $"{o.GetType().Name} {(o as ITableMigrationOperation)?.Table} {o.GetType().GetProperty("Name")?.GetValue(o)}");
    }

    [Fact]
    public void Los_datos_de_prueba_del_contexto_conservan_sus_claves_y_apuntan_a_filas_sembradas()
    {
        using var contexto = new FabricaContextoOracleCrm().CreateDbContext([]);
        var modelo = contexto.GetService<IDesignTimeModel>().Model;
        var instantanea = contexto.GetService<IMigrationsAssembly>().ModelSnapshot!.Model;
        // Ids are sorted so the order of seed rows does not matter. The ! throws if either model
        // lacks Oportunidad.
        IEnumerable<object?> Oportunidades(IModel m) =>
            m.FindEntityType(typeof(Oportunidad))!.GetSeedData().Select(f => f["Id"]).Order();

        // Con claves que cambian en cada arranque, la próxima migración borraría las oportunidades y las volvería a insertar.
        Assert.Equal(Oportunidades(instantanea), Oportunidades(modelo));
        Assert.Empty(MigracionInicialTests.ReferenciasSinFila(modelo));
    }

    [Fact]
    public void Agenda_y_actividades_se_borran_con_su_oportunidad_sea_cual_sea_el_orden_de_las_configuraciones()
    {
        using var contexto = new FabricaContextoOracleCrm().CreateDbContext([]);
        // A bare builder with only provider conventions, so the five configurations below shape
        // the model in exactly this order.
        var modelBuilder = new ModelBuilder(contexto.GetService<IConventionSetBuilder>().CreateConventionSet());

        // La oportunidad antes que sus dependientes: ApplyConfigurationsFromAssembly no garantiza un orden.
        modelBuilder.ApplyConfiguration(new ConfiguracionDeOportunidad());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeAgenda());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeActividadInterna());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeActividadManual());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeActividadReunion());

        // Expected entries are ordered by dependent name, so Actividad comes before Agenda. A key
        // declared on a derived activity type has another ClrType and is filtered out.
        Assert.Equal(
            new[] { "Actividad OportunidadId Cascade Actividades", "Agenda OportunidadId Cascade Agenda" },
            from fk in modelBuilder.Model.FindEntityType(typeof(Oportunidad))!.GetReferencingForeignKeys()
            let dependiente = fk.DeclaringEntityType.ClrType
            where dependiente == typeof(Actividad) || dependiente == typeof(Agenda)
            orderby dependiente.Name
            select $"{dependiente.Name} {fk.Properties.Single().Name} {fk.DeleteBehavior} {fk.PrincipalToDependent?.Name}");
    }
}
