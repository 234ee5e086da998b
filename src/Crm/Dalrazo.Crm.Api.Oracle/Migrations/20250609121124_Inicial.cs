#nullable disable warnings

using System;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Dalrazo.Crm.Api.Oracle.Migrations
{
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "CRM_AGENDARESERVA_ASISTENTE",
                columns: table => new
                {
                    AgendaId = table.Column<Guid>(type: "RAW(32)", nullable: false),
                    ContactoId = table.Column<Guid>(type: "RAW(32)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CRM_AGENDARESERVA_ASISTENTE", x => new { x.AgendaId, x.ContactoId });
                    table.ForeignKey(
                        name: "FK_CRM_AGENDARESERVA_ASISTENTE_CRM_AGENDARESERVA_AgendaId",
                        column: x => x.AgendaId,
                        principalTable: "CRM_AGENDARESERVA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_CRM_AGENDARESERVA_ASISTENTE_CRM_CONTACTO_ContactoId",
                        column: x => x.ContactoId,
                        principalTable: "CRM_CONTACTO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_CRM_AGENDARESERVA_ASISTENTE_ContactoId",
                table: "CRM_AGENDARESERVA_ASISTENTE",
                column: "ContactoId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "CRM_AGENDARESERVA_ASISTENTE");
        }
    }
}
