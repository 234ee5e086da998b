using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

#nullable disable

namespace Dalrazo.Crm.Api.Oracle.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ContextoOracleCrm))]
    [Migration("20250609121124_Inicial")]
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "MUNICIPIO",
                columns: table => new
                {
                    ID = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    NOMBRE = table.Column<string>(type: "NVARCHAR2(200)", nullable: false),
                    CODIGO = table.Column<string>(type: "NVARCHAR2(3)", nullable: false),
                    _mem = table.Column<String>(type: "NCLOB", nullable: true),
                    CREADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true, defaultValueSql: "SYSDATE"),
                    MODIFICADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ELIMINADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    CREADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    MODIFICADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ELIMINADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MUNICIPIOS", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "ROL",
                columns: table => new
                {
                    ID = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    NOMBRE_ROL = table.Column<string>(type: "NVARCHAR2(255)", nullable: false),
                    DESCRIPCION = table.Column<string>(type: "NVARCHAR2(255)", nullable: true),
                    _mem = table.Column<String>(type: "NCLOB", nullable: true),
                    CREADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true, defaultValueSql: "SYSDATE"),
                    MODIFICADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ELIMINADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    CREADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    MODIFICADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ELIMINADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ROL", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "FUENTE",
                columns: table => new
                {
                    ID = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    NOMBRE = table.Column<string>(type: "NVARCHAR2(200)", nullable: false),
                    CODIGO = table.Column<string>(type: "NVARCHAR2(3)", nullable: false),
                    _mem = table.Column<String>(type: "NCLOB", nullable: true),
                    CREADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true, defaultValueSql: "SYSDATE"),
                    MODIFICADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ELIMINADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    CREADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    MODIFICADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ELIMINADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FUENTE", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "DEPARTAMENTO",
                columns: table => new
                {
                    ID = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    NOMBRE = table.Column<string>(type: "NVARCHAR2(200)", nullable: false),
                    CODIGO = table.Column<string>(type: "NVARCHAR2(3)", nullable: false),
                    COUNTRY_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    _mem = table.Column<String>(type: "NCLOB", nullable: true),
                    CREADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true, defaultValueSql: "SYSDATE"),
                    MODIFICADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ELIMINADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    CREADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    MODIFICADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ELIMINADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DEPARTAMENTOS", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "USUARIO_ROL",
                columns: table => new
                {
                    ID = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: false),
                    ROL_ID = table.Column<int>(type: "NUMBER(10)", nullable: false),
                    _mem = table.Column<String>(type: "NCLOB", nullable: true),
                    CREADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true, defaultValueSql: "SYSDATE"),
                    MODIFICADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ELIMINADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    CREADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    MODIFICADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ELIMINADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_USUARIO_ROL", x => x.ID);
                    table.ForeignKey(
                        name: "FK__USUARIO_R__ROL_I__7D439ABD",
                        column: x => x.ROL_ID,
                        principalTable: "ROL",
                        principalColumn: "ID");
                });

            migrationBuilder.CreateTable(
                name: "AGENTE",
                columns: table => new
                {
                    ID = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    NOMBRE_COMPLETO = table.Column<string>(type: "NVARCHAR2(250)", nullable: false),
                    IDENTIFICACION = table.Column<string>(type: "NVARCHAR2(50)", nullable: true),
                    TELEFONO = table.Column<string>(type: "NVARCHAR2(15)", nullable: true),
                    EMAIL = table.Column<string>(type: "NVARCHAR2(100)", nullable: true),
                    ACTIVO = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    ES_SUPERVISOR = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    SUPERVISOR_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    FUENTE_PRODUCTO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    NUMERO_EXTENSION_VOIP = table.Column<string>(type: "NVARCHAR2(20)", nullable: true),
                    CLAVE_WEB = table.Column<string>(type: "NVARCHAR2(20)", nullable: true),
                    PAIS_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ULTIMA_SESION = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    _mem = table.Column<String>(type: "NCLOB", nullable: true),
                    CREADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true, defaultValueSql: "SYSDATE"),
                    MODIFICADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ELIMINADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    CREADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    MODIFICADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ELIMINADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AGENTE", x => x.ID);
                    table.ForeignKey(
                        name: "FK_AGENTE_FUENTES",
                        column: x => x.FUENTE_PRODUCTO_ID,
                        principalTable: "FUENTE",
                        principalColumn: "ID");
                    table.ForeignKey(
                        name: "FK_AGENTE_PAIS",
                        column: x => x.PAIS_ID,
                        principalTable: "DEPARTAMENTO",
                        principalColumn: "ID");
                    table.ForeignKey(
                        name: "FK_AGENTE_SUPERVISOR",
                        column: x => x.SUPERVISOR_ID,
                        principalTable: "AGENTE",
                        principalColumn: "ID");
                });

            migrationBuilder.CreateTable(
                name: "USUARIO",
                columns: table => new
                {
                    ID = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    AGENTE_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    NOMBRE_USUARIO = table.Column<string>(type: "NVARCHAR2(100)", nullable: false),
                    HASH_CONTRASENA = table.Column<string>(type: "NVARCHAR2(255)", nullable: false),
                    FEC_VENCIMIENTO_CONT = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    NOMBRE = table.Column<string>(type: "NVARCHAR2(200)", nullable: false),
                    EMAIL = table.Column<string>(type: "NVARCHAR2(50)", nullable: true),
                    ESTADO = table.Column<string>(type: "NCHAR(1)", nullable: false),
                    ACTIVO = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    ES_ADMINISTRADOR = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    _mem = table.Column<String>(type: "NCLOB", nullable: true),
                    CREADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true, defaultValueSql: "SYSDATE"),
                    MODIFICADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ELIMINADO = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    CREADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    MODIFICADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true),
                    ELIMINADO_USUARIO_ID = table.Column<int>(type: "NUMBER(10)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_USUARIOS", x => x.ID);
                    table.ForeignKey(
                        name: "FK_USUARIOS_AGENTE",
                        column: x => x.AGENTE_ID,
                        principalTable: "AGENTE",
                        principalColumn: "ID");
                });
        }
    }
}
