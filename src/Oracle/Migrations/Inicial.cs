using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Oracle.EntityFrameworkCore.Metadata;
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
                name: "CRM_CONTACTOS_USUARIOS",
                columns: table => new
                {
                    ContactoId = table.Column<int>(type: "NUMBER(10)", nullable: false),
                    UsuarioId = table.Column<int>(type: "NUMBER(10)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CRM_CONTACTOS_USUARIOS", x => new { x.ContactoId, x.UsuarioId });
                    table.ForeignKey(
                        name: "FK_CRM_CONTACTOS_USUARIOS_CRM_CONTACTO_ContactoId",
                        column: x => x.ContactoId,
                        principalTable: "CRM_CONTACTO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CRM_CONTACTOS_USUARIOS_CRM_USUARIO_UsuarioId",
                        column: x => x.UsuarioId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "CRM_USERAUT",
                columns: table => new
                {
                    UsuarioId = table.Column<int>(type: "NUMBER(10)", nullable: false),
                    UsuarioAutId = table.Column<int>(type: "NUMBER(10)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CRM_USERAUT", x => new { x.UsuarioId, x.UsuarioAutId });
                    table.ForeignKey(
                        name: "FK_CRM_USERAUT_CRM_USUARIO_UsuarioAutId",
                        column: x => x.UsuarioAutId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CRM_USERAUT_CRM_USUARIO_UsuarioId",
                        column: x => x.UsuarioId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "CRM_OPORTUNIDADES_CONTACTOS",
                columns: table => new
                {
                    OportunidadId = table.Column<int>(type: "NUMBER(10)", nullable: false),
                    ContactoId = table.Column<int>(type: "NUMBER(10)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CRM_OPORTUNIDADES_CONTACTOS", x => new { x.OportunidadId, x.ContactoId });
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CONTACTOS_CRM_CONTACTO_ContactoId",
                        column: x => x.ContactoId,
                        principalTable: "CRM_CONTACTO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CONTACTOS_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "CRM_OPORTUNIDADES_CUENTAS",
                columns: table => new
                {
                    OportunidadId = table.Column<int>(type: "NUMBER(10)", nullable: false),
                    CuentaId = table.Column<int>(type: "NUMBER(10)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CRM_OPORTUNIDADES_CUENTAS", x => new { x.OportunidadId, x.CuentaId });
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CUENTAS_CRM_CUENTA_CuentaId",
                        column: x => x.CuentaId,
                        principalTable: "CRM_CUENTA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CUENTAS_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
