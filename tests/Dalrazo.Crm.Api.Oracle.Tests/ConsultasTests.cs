/*
 * Checks what the CRM context makes of queries and new entities without saving or running
 * anything: ToQueryString only renders the SQL of a LINQ query, and Add only starts tracking. Most
 * tests take the context from FabricaContextoOracleCrm. One builds it with UseOracle, and the enum
 * test reads the seed rows of Inicial through MigracionInicialTests.Inicial.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.Extensions.Options;
using Dalrazo.Configuraciones.ConfiguracionesContextoBd;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

namespace Dalrazo.Crm.Api.Oracle.Tests;

/// <summary>
/// Lecturas y altas a través del contexto de la fábrica: el SQL Oracle que enviaría y lo que hace el seguimiento.
/// </summary>
public class ConsultasTests
{
    /// <summary>
    /// The enum constant is rendered as a literal. The captured desde becomes parameter desde_0,
    /// shown as a TO_DATE at midnight. Etapa must come out as an INNER JOIN, and the Cuentas
    /// include must read the join table.
    /// </summary>
    [Fact]
    public void Oportunidades_por_estado_y_fecha_y_alta_de_un_contacto()
    {
        using var contexto = new FabricaContextoOracleCrm().CreateDbContext([]);
        var desde = new DateOnly(2025, 1, 1);

        var sql = contexto.Set<Oportunidad>()
            .Include(o => o.Etapa)
            .Include(o => o.Cuentas)
            .Where(o => o.Etapa.Estado == TipoEstado.ENCURSO && o.Fecha >= desde)
            .ToQueryString();

        Assert.Contains("FROM \"CRM_OPORTUNIDAD\"", sql);
        Assert.Contains("INNER JOIN \"CRM_ETAPA\"", sql);
        Assert.Contains("FROM \"CRM_OPORTUNIDADES_CUENTAS\"", sql);
        Assert.Contains("\"Estado\" = N''ENCURSO''", sql);
        Assert.Contains("':desde_0', TO_DATE('2025-01-01 00:00:00'", sql);

        // Only Email is set. After Add, Id must hold a string that parses as a Guid, and Tipo must
        // be CONTACTO.
        var contacto = new Contacto { Email = "nuevo@empresa.example" };
        contexto.Add(contacto);

        Assert.Equal(EntityState.Added, contexto.Entry(contacto).State);
        Assert.True(Guid.TryParse(contacto.Id, out _));
        Assert.Equal(Entidad.TipoEntidad.CONTACTO, contacto.Tipo);
    }

    /// <summary>
    /// This context gets its connection from UseOracle and must keep it as given. CRM__Migrations
    /// is the history table that MigracionInicialTests leaves out of its table count.
    /// </summary>
    [Fact]
    public void El_contexto_usa_la_conexion_que_recibe()
    {
        const string conexion = "User Id=crm;Password=crm;Data Source=localhost:1521/CRM";
        var opciones = new DbContextOptionsBuilder<ContextoOracleCrm>().UseOracle(conexion).Options;
        using var contexto = new ContextoOracleCrm(opciones, Options.Create(new OpcionesContextoBd()));

        Assert.Equal(conexion, contexto.Database.GetConnectionString());
        Assert.Contains("\"CRM__Migrations\"", contexto.GetService<IHistoryRepository>().GetCreateScript());
    }

    [Fact]
    public void Las_entidades_abstractas_leen_las_tablas_de_cada_tipo()
    {
        using var contexto = new FabricaContextoOracleCrm().CreateDbContext([]);

        var actividades = contexto.Set<Actividad>().ToQueryString();
        // Each listed table only has to appear in some FROM clause, so a query that also read
        // other tables would still pass.
        Assert.All(new[] { "CRM_ACTIVIDAD_ETAPA", "CRM_ACTIVIDAD_INTERNA", "CRM_ACTIVIDAD_MANUAL", "CRM_ACTIVIDAD_REUNION" },
            tabla => Assert.Contains($"FROM \"{tabla}\"", actividades));
        Assert.Contains("FROM \"CRM_AGENDARESERVA\"", contexto.Set<Agenda>().ToQueryString());
        var notificaciones = contexto.Set<Notificacion>().ToQueryString();
        Assert.Contains("FROM \"CRM_NOTIFICACIONACTA\"", notificaciones);
        Assert.Contains("FROM \"CRM_NOTIFICACIONEVENTOVENCIDO\"", notificaciones);
    }

    [Fact]
    public void Los_estados_cambios_y_tipos_que_inserta_Inicial_se_leen_como_enumerados()
    {
        using var contexto = new FabricaContextoOracleCrm().CreateDbContext([]);
        var inicial = MigracionInicialTests.Inicial().Migracion;

        // Pairs each seeded value of an Estado, Cambio or Tipo column with the converter of the
        // same-named property of the entity mapped to that table. It assumes property and column
        // names match and that each such property has a converter.
        var valores =
            from insercion in inicial.UpOperations.OfType<InsertDataOperation>()
            let entidad = contexto.Model.GetEntityTypes().First(e => e.GetTableName() == insercion.Table)
            from columna in new[] { "Estado", "Cambio", "Tipo" }
            let propiedad = entidad.FindProperty(columna)
            where propiedad != null
            from fila in Enumerable.Range(0, insercion.Values.GetLength(0))
            select (Conversor: propiedad.GetTypeMapping().Converter!, Valor: insercion.Values[fila, Array.IndexOf(insercion.Columns, columna)]);

        // The query is lazy and may yield nothing, and Assert.All passes on an empty sequence, so
        // NotEmpty is checked first.
        Assert.NotEmpty(valores);
        Assert.All(valores, v =>
        {
            // A stored ENCURSO would give TipoEstado.ENCURSO and then ENCURSO again. A value that
            // names no member fails here.
            var enumerado = v.Conversor.ConvertFromProvider(v.Valor)!;
            Assert.True(Enum.IsDefined(enumerado.GetType(), enumerado));
            Assert.Equal(v.Valor, v.Conversor.ConvertToProvider(enumerado));
        });
    }
}
