using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Dalrazo.Crm.Api.Oracle.Migrations
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "CRM__AspNetRoleClaims");

            migrationBuilder.DropTable(
                name: "CRM__AspNetUserClaims");

            migrationBuilder.DropTable(
                name: "CRM__AspNetUserLogins");

            migrationBuilder.DropTable(
                name: "CRM__AspNetUserRoles");

            migrationBuilder.DropTable(
                name: "CRM__AspNetUserTokens");

            migrationBuilder.DropTable(
                name: "CRM__OpenIddictScopes");

            migrationBuilder.DropTable(
                name: "CRM__OpenIddictTokens");

            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_ETAPA");

            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_INTERNA");

            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_MANUAL");

            migrationBuilder.DropTable(
                name: "CRM_AGENDARESERVA_ASISTENTE");

            migrationBuilder.DropTable(
                name: "CRM_CONTACTOS_USUARIOS");

            migrationBuilder.DropTable(
                name: "CRM_NOTIFICACIONACTA");

            migrationBuilder.DropTable(
                name: "CRM_NOTIFICACIONEVENTOVENCIDO");

            migrationBuilder.DropTable(
                name: "CRM_OPORTUNIDADES_CONTACTOS");

            migrationBuilder.DropTable(
                name: "CRM_OPORTUNIDADES_CUENTAS");

            migrationBuilder.DropTable(
                name: "CRM_PARAM");

            migrationBuilder.DropTable(
                name: "CRM_SEGUIMIENTOACTA");

            migrationBuilder.DropTable(
                name: "CRM_USERAUT");

            migrationBuilder.DropTable(
                name: "CRM__AspNetRoles");

            migrationBuilder.DropTable(
                name: "CRM__AspNetUsers");

            migrationBuilder.DropTable(
                name: "CRM__OpenIddictAuthorizations");

            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_REUNION");

            migrationBuilder.DropTable(
                name: "CRM_CONTACTO");

            migrationBuilder.DropTable(
                name: "CRM__OpenIddictSessions");

            migrationBuilder.DropTable(
                name: "CRM_AGENDARESERVA");

            migrationBuilder.DropTable(
                name: "CRM__OpenIddictApplications");

            migrationBuilder.DropTable(
                name: "CRM_CUENTA");

            migrationBuilder.DropTable(
                name: "CRM_OPORTUNIDAD");

            migrationBuilder.DropTable(
                name: "CRM_ETAPA");

            migrationBuilder.DropTable(
                name: "CRM_USUARIO");
        }
    }
}
