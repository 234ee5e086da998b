/*
 * Renders the Inicial migration through the factory's context as an Up script, a Down script and a
 * Migration object, and checks text and operations without applying anything to a database. The
 * checks cover table and index counts, column types across foreign keys, one INSERT per seed row,
 * the seeded internal activities, seed foreign keys that reach seeded rows, and a Down that drops
 * what Up creates. ConsultasTests also calls Inicial.
 */
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

namespace Dalrazo.Crm.Api.Oracle.Tests;

/// <summary>
/// La migración Inicial tal como la ejecuta el contexto de la fábrica (dotnet ef).
/// </summary>
public class MigracionInicialTests
{
    /// <summary>
    /// Takes group 1 of each match into a set: CREATE TABLE "CRM_ETAPA" gives CRM_ETAPA, and a name
    /// matched twice counts once.
    /// </summary>
    private static HashSet<string> Tablas(string patron, string script) =>
        Regex.Matches(script, patron).Select(m => m.Groups[1].Value).ToHashSet();

    /// <summary>
    /// Up runs from an empty database to Inicial, so it also creates the history table and inserts
    /// its row. Down reverts Inicial to the empty state. The lookup by full migration id throws if
    /// that id changes.
    /// </summary>
    internal static (string Up, string Down, Migration Migracion) Inicial()
    {
        using var contexto = new FabricaContextoOracleCrm().CreateDbContext([]);
        var migrador = contexto.GetService<IMigrator>();
        var ensamblado = contexto.GetService<IMigrationsAssembly>();
        var migracion = ensamblado.CreateMigration(ensamblado.Migrations["20250609121124_Inicial"], contexto.Database.ProviderName!);
        return (migrador.GenerateScript(toMigration: "Inicial"),
            migrador.GenerateScript(fromMigration: "Inicial", toMigration: Migration.InitialDatabase),
            migracion);
    }

    /// <summary>
    /// Las filas de datos de prueba cuya clave ajena nombra una fila que ningún dato de prueba inserta.
    /// </summary>
    internal static IEnumerable<string> ReferenciasSinFila(IModel modelo)
    {
        // Joins the values in key order with a bar, so UserId u1 and RoleId r1 give u1|r1. A
        // missing value joins as empty, and values are compared only as text.
        static string Valores(IDictionary<string, object?> fila, IEnumerable<IProperty> propiedades) =>
            string.Join("|", propiedades.Select(p => fila.TryGetValue(p.Name, out var v) ? v : null));

        // Keys come from the seed rows of the principal type and of its derived types. Dependent
        // rows with a null or absent foreign key value are skipped, so only references that are
        // actually set get checked.
        return
            from entidad in modelo.GetEntityTypes()
            from fk in entidad.GetForeignKeys()
            let claves = fk.PrincipalEntityType.GetDerivedTypesInclusive()
                .SelectMany(t => t.GetSeedData()).Select(f => Valores(f, fk.PrincipalKey.Properties)).ToHashSet()
            from fila in entidad.GetSeedData()
            where fk.Properties.All(p => fila.TryGetValue(p.Name, out var v) && v != null)
            let valores = Valores(fila, fk.Properties)
            where !claves.Contains(valores)
            select $"{entidad.GetTableName()}.{string.Join(",", fk.Properties.Select(p => p.Name))} = {valores}";
    }

    [Fact]
    public void Up_crea_las_tablas_indices_y_claves_e_inserta_los_datos()
    {
        var (up, _, migracion) = Inicial();

        var creadas = Tablas("CREATE TABLE\\s+\"([^\"]+)\"", up);
        creadas.Remove("CRM__Migrations");
        // Counts 31 tables besides the history table, and 52 index statements counted as matches,
        // not as distinct names.
        Assert.Equal(31, creadas.Count);
        Assert.Equal(52, Regex.Matches(up, "CREATE (UNIQUE )?INDEX").Count);

        var tablas = migracion.UpOperations.OfType<CreateTableOperation>().ToDictionary(t => t.Name);
        // El tipo sin su longitud: las notificaciones guardan PerteneceAId en NVARCHAR2(50), como la instantánea.
        string Tipo(string tabla, string columna) =>
            Regex.Replace(tablas[tabla].Columns.Single(c => c.Name == columna).ColumnType!, "\\(.*\\)", "");
        // Each foreign key column is paired by position with its principal column. Both tables
        // must be created in this migration, and every column must carry an explicit type, or
        // these lookups throw.
        var distintas =
            from tabla in tablas.Values
            from fk in tabla.ForeignKeys
            from i in Enumerable.Range(0, fk.Columns.Length)
            where Tipo(tabla.Name, fk.Columns[i]) != Tipo(fk.PrincipalTable, fk.PrincipalColumns![i])
            select $"{fk.Name}: {Tipo(tabla.Name, fk.Columns[i])} -> {Tipo(fk.PrincipalTable, fk.PrincipalColumns![i])}";
        Assert.Empty(distintas);

        var inserciones = migracion.UpOperations.OfType<InsertDataOperation>().ToList();
        // Expects one INSERT per seed row plus the history row, so inserts of 2, 5 and 1 rows
        // would need 9.
        Assert.Equal(inserciones.Sum(i => i.Values.GetLength(0)) + 1, Regex.Matches(up, "INSERT INTO").Count);

        // IndexOf gives -1 when an insert lacks the column, and the indexer then throws.
        var interna = (
            from insercion in inserciones.Where(i => i.Table == "CRM_ACTIVIDAD_INTERNA")
            from fila in Enumerable.Range(0, insercion.Values.GetLength(0))
            select (Cambio: insercion.Values[fila, Array.IndexOf(insercion.Columns, "Cambio")],
                AgendaId: insercion.Values[fila, Array.IndexOf(insercion.Columns, "AgendaId")])).ToList();
        Assert.Equal(8, interna.Count);
        Assert.All(interna, f => Assert.Contains(f.Cambio, new[] { "OPORTUNIDAD", "CONTACTO", "AGENDA" }));
        Assert.All(interna, f => Assert.True(f.AgendaId is null or "1000A" or "1001A" or "1002A" or "1003A"));

        // Los seguimientos de acta y las demás filas apuntan a filas que la migración inserta.
        Assert.Empty(ReferenciasSinFila(migracion.TargetModel!));
        // Single needs exactly one insert for this table. Unlike the internal activities, no row
        // here may have a null AgendaId.
        var seguimientos = inserciones.Single(i => i.Table == "CRM_SEGUIMIENTOACTA");
        Assert.All(Enumerable.Range(0, seguimientos.Values.GetLength(0)), fila => Assert.Contains(
            seguimientos.Values[fila, Array.IndexOf(seguimientos.Columns, "AgendaId")], new[] { "1000A", "1001A", "1002A", "1003A" }));
    }

    [Fact]
    public void Down_borra_las_tablas_que_Up_crea()
    {
        var (up, down, _) = Inicial();

        var creadas = Tablas("CREATE TABLE\\s+\"([^\"]+)\"", up);
        creadas.Remove("CRM__Migrations");
        // The history table is taken out of Up's set because Down must not drop it. Any other
        // extra or missing table fails.
        Assert.Equal(creadas, Tablas("DROP TABLE \"([^\"]+)\"", down));
    }
}
