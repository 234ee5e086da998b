/*
 * Builds the Oracle schema for the CRM context in one EF Core migration: ASP.NET Core Identity
 * tables, OpenIddict tables and the CRM business tables, all under CRM-prefixed names. Up creates
 * each table after the tables its foreign keys point to, then inserts seed rows in that same
 * dependency order, then adds the indexes. Down drops the tables in reverse dependency order, so
 * no table is dropped while another that references it still exists. The DbContext and Migration
 * attributes tie the class to ContextoOracleCrm and give EF the id it records in its migrations
 * history table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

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
            // Identity role table, created first because role claims and user roles reference it.
            // Id is NVARCHAR2(450) with no length annotation, the same width given to every
            // Identity and OpenIddict key and to the columns that point at them. Matching widths
            // keep key and foreign key types the same. ConcurrencyStamp holds the value the
            // Identity store compares on update to detect a concurrent edit.
            migrationBuilder.CreateTable(
                name: "CRM__AspNetRoles",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ConcurrencyStamp = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Name = table.Column<string>(type: "NVARCHAR2(256)", maxLength: 256, nullable: true),
                    NormalizedName = table.Column<string>(type: "NVARCHAR2(256)", maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    // Only Id is constrained here; role name uniqueness comes later from
                    // CRM__RoleNameIndex, which is unique only among rows with a non-null
                    // NormalizedName.
                    table.PrimaryKey("PK_CRM__AspNetRoles", x => x.Id);
                });

            // Identity user table. Boolean flags map to NUMBER(1), holding 0 or 1, and
            // AccessFailedCount to NUMBER(10). LockoutEnd is TIMESTAMP(7) WITH TIME ZONE so a
            // DateTimeOffset keeps its offset. Names and emails are capped at 256 characters,
            // while hashes, stamps and phone numbers use NVARCHAR2(2000), the width given here to
            // strings with no declared length.
            migrationBuilder.CreateTable(
                name: "CRM__AspNetUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "NUMBER(10)", nullable: false),
                    ConcurrencyStamp = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Email = table.Column<string>(type: "NVARCHAR2(256)", maxLength: 256, nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    LockoutEnabled = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "TIMESTAMP(7) WITH TIME ZONE", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "NVARCHAR2(256)", maxLength: 256, nullable: true),
                    NormalizedUserName = table.Column<string>(type: "NVARCHAR2(256)", maxLength: 256, nullable: true),
                    PasswordHash = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    SecurityStamp = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    TwoFactorEnabled = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    UserName = table.Column<string>(type: "NVARCHAR2(256)", maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    // Lookups by normalized user name or email rely on CRM__UserNameIndex (unique)
                    // and CRM__EmailIndex (not unique), both created at the end of Up.
                    table.PrimaryKey("PK_CRM__AspNetUsers", x => x.Id);
                });

            // OpenIddict client applications. List-like values such as RedirectUris, Permissions
            // and Requirements are each stored as one NVARCHAR2(2000) string, so a whole list's
            // stored text must fit in 2000 characters. ClientId is limited to 100 characters and
            // is made unique later by IX_CRM__OpenIddictApplications_ClientId.
            migrationBuilder.CreateTable(
                name: "CRM__OpenIddictApplications",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ApplicationType = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    BackchannelLogoutSessionRequired = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    BackchannelLogoutUris = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    ClientId = table.Column<string>(type: "NVARCHAR2(100)", maxLength: 100, nullable: true),
                    ClientSecret = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    ClientType = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    ConcurrencyToken = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    ConsentType = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    DisplayName = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    DisplayNames = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    JsonWebKeySet = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Permissions = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    PostLogoutRedirectUris = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Properties = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    RedirectUris = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Requirements = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Settings = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // Sessions, authorizations and tokens all reference this key. That is why the
                    // table is created before them and, in Down, dropped after them.
                    table.PrimaryKey("PK_CRM__OpenIddictApplications", x => x.Id);
                });

            // OpenIddict scopes. No foreign key points into or out of this table, so its place
            // among the CreateTable calls does not matter. Name, up to 200 characters, is made
            // unique by an index near the end of Up.
            migrationBuilder.CreateTable(
                name: "CRM__OpenIddictScopes",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ConcurrencyToken = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    Description = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Descriptions = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    DisplayName = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    DisplayNames = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Name = table.Column<string>(type: "NVARCHAR2(200)", maxLength: 200, nullable: true),
                    Properties = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Resources = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // Single-column key on the string Id; scope rows are looked up by Name through
                    // the unique index, not through this key.
                    table.PrimaryKey("PK_CRM__OpenIddictScopes", x => x.Id);
                });

            // First CRM table; it and most others below share Id, FechaAlta, FechaBaja and Tipo.
            // Id is NVARCHAR2(36), exactly a hyphenated GUID string: 32 hex digits plus 4 hyphens.
            // Seed rows also store shorter text keys in it. FechaAlta is required but defaults to
            // SYSDATE, so an insert that omits it gets the server's current date. Every seed
            // insert into a table with this column omits it.
            migrationBuilder.CreateTable(
                name: "CRM_CONTACTO",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    Apellido = table.Column<string>(type: "NVARCHAR2(64)", maxLength: 64, nullable: true),
                    Cargo = table.Column<string>(type: "NVARCHAR2(25)", maxLength: 25, nullable: true),
                    Descripcion = table.Column<string>(type: "NVARCHAR2(200)", maxLength: 200, nullable: true),
                    Email = table.Column<string>(type: "NVARCHAR2(100)", maxLength: 100, nullable: false),
                    Nombre = table.Column<string>(type: "NVARCHAR2(64)", maxLength: 64, nullable: true),
                    Telefono = table.Column<string>(type: "NVARCHAR2(20)", maxLength: 20, nullable: true)
                },
                constraints: table =>
                {
                    // Three join tables point at this key with cascading deletes;
                    // CRM_ACTIVIDAD_INTERNA points at it with a restricting one, so such an
                    // activity blocks deleting its contact.
                    table.PrimaryKey("PK_CRM_CONTACTO", x => x.Id);
                });

            // Account table. Apart from Id and Tipo, every text column is NVARCHAR2(2000) with no
            // max length, and Nombre is the one business column that is required.
            migrationBuilder.CreateTable(
                name: "CRM_CUENTA",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    Cif = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Email = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Nombre = table.Column<string>(type: "NVARCHAR2(2000)", nullable: false),
                    Observacion = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Sector = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Telefono = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Web = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // Activities, agenda rows, notifications and the opportunity–account join
                    // table all reference this key. Whether a delete cascades or is refused
                    // depends on the referencing table's constraint below.
                    table.PrimaryKey("PK_CRM_CUENTA", x => x.Id);
                });

            // Pipeline stage table; it lacks the FechaAlta, FechaBaja and Tipo columns the other
            // CRM tables share. AnteriorId has no foreign key, so a stage names its predecessor by
            // value only and stage rows can be inserted in any order. Estado is a required
            // 30-character string and Protegida a NUMBER(1) flag.
            migrationBuilder.CreateTable(
                name: "CRM_ETAPA",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    AnteriorId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    Descripcion = table.Column<string>(type: "NVARCHAR2(100)", maxLength: 100, nullable: true),
                    Estado = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    Protegida = table.Column<bool>(type: "NUMBER(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint is named CRM_ETAPA_PK instead of using the PK_ prefix
                    // every other table here uses, so anything that refers to it by name must use
                    // this spelling.
                    table.PrimaryKey("CRM_ETAPA_PK", x => x.Id);
                });

            // Parameter table. Valor is NCLOB rather than NVARCHAR2, so it has no 2000-character
            // cap; the seed stores a JSON object in it.
            migrationBuilder.CreateTable(
                name: "CRM_PARAM",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    Valor = table.Column<string>(type: "NCLOB", nullable: false)
                },
                constraints: table =>
                {
                    // Single-column key; parameters are told apart by Tipo and Id, and there is no
                    // index on Tipo.
                    table.PrimaryKey("PK_CRM_PARAM", x => x.Id);
                });

            // AgendaId is a required NVARCHAR2(36) with no foreign key, so its values are not
            // checked against CRM_AGENDARESERVA. The unique index at the end of Up allows at most
            // one row per agenda id. Transcripcion is required here while Acta is optional.
            migrationBuilder.CreateTable(
                name: "CRM_SEGUIMIENTOACTA",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    AgendaId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    Acta = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Revisada = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    Transcripcion = table.Column<string>(type: "NVARCHAR2(2000)", nullable: false)
                },
                constraints: table =>
                {
                    // Single-column key; the unique AgendaId index is created separately, after
                    // the seed rows are in.
                    table.PrimaryKey("PK_CRM_SEGUIMIENTOACTA", x => x.Id);
                });

            // User table. Admin is a NUMBER(1) flag. It is the principal for most foreign keys in
            // the schema: opportunities, every activity table, agenda rows, both notification
            // tables, and the join tables linking users to contacts and to other users.
            migrationBuilder.CreateTable(
                name: "CRM_USUARIO",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    Admin = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    Apellido = table.Column<string>(type: "NVARCHAR2(64)", maxLength: 64, nullable: true),
                    Cargo = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    Email = table.Column<string>(type: "NVARCHAR2(100)", maxLength: 100, nullable: false),
                    Nombre = table.Column<string>(type: "NVARCHAR2(64)", maxLength: 64, nullable: true),
                    Telefono = table.Column<string>(type: "NVARCHAR2(20)", maxLength: 20, nullable: true)
                },
                constraints: table =>
                {
                    // Because so many tables reference this key, CRM_USUARIO is the last table
                    // dropped in Down.
                    table.PrimaryKey("PK_CRM_USUARIO", x => x.Id);
                });

            // Role claims. Id is an Oracle identity column starting at 1 and stepping by 1, so the
            // database assigns 1, 2, 3 and so on to inserted claims; callers never supply it.
            migrationBuilder.CreateTable(
                name: "CRM__AspNetRoleClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    RoleId = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ClaimType = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    ClaimValue = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // Integer identity key, unlike the string keys of the role and user tables.
                    table.PrimaryKey("PK_CRM__AspNetRoleClaims", x => x.Id);
                    // ON DELETE CASCADE: deleting a role deletes its claims in the same statement.
                    table.ForeignKey(
                        name: "FK_CRM__AspNetRoleClaims_CRM__AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "CRM__AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // User claims, built the same way as role claims: an identity Id starting at 1 and a
            // required UserId.
            migrationBuilder.CreateTable(
                name: "CRM__AspNetUserClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "NUMBER(10)", nullable: false)
                        .Annotation("Oracle:Identity", "START WITH 1 INCREMENT BY 1"),
                    UserId = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ClaimType = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    ClaimValue = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // Integer identity key; a user can hold several claims with the same type and
                    // value, since nothing makes them unique.
                    table.PrimaryKey("PK_CRM__AspNetUserClaims", x => x.Id);
                    // Deleting a user deletes its claims through this cascading key.
                    table.ForeignKey(
                        name: "FK_CRM__AspNetUserClaims_CRM__AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "CRM__AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // External logins. LoginProvider and ProviderKey are capped at 128 characters because
            // together they form the key. UserId is outside the key and gets its own index later.
            migrationBuilder.CreateTable(
                name: "CRM__AspNetUserLogins",
                columns: table => new
                {
                    LoginProvider = table.Column<string>(type: "NVARCHAR2(128)", maxLength: 128, nullable: false),
                    ProviderKey = table.Column<string>(type: "NVARCHAR2(128)", maxLength: 128, nullable: false),
                    UserId = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ProviderDisplayName = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // Composite key: each provider and provider-key pair maps to at most one row.
                    // A second row with the same pair is rejected even when it names a different
                    // user.
                    table.PrimaryKey("PK_CRM__AspNetUserLogins", x => new { x.LoginProvider, x.ProviderKey });
                    // Cascade: a user's external logins go when the user is deleted.
                    table.ForeignKey(
                        name: "FK_CRM__AspNetUserLogins_CRM__AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "CRM__AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Pure join between users and roles, with no columns of its own.
            migrationBuilder.CreateTable(
                name: "CRM__AspNetUserRoles",
                columns: table => new
                {
                    UserId = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    RoleId = table.Column<string>(type: "NVARCHAR2(450)", nullable: false)
                },
                constraints: table =>
                {
                    // The pair (UserId, RoleId) is the key, so a user holds a role at most once.
                    // RoleId gets its own index at the end of Up because it is not the leading
                    // column of this key.
                    table.PrimaryKey("PK_CRM__AspNetUserRoles", x => new { x.UserId, x.RoleId });
                    // Deleting a role removes every assignment of it to users.
                    table.ForeignKey(
                        name: "FK_CRM__AspNetUserRoles_CRM__AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "CRM__AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a user removes all of that user's role assignments.
                    table.ForeignKey(
                        name: "FK_CRM__AspNetUserRoles_CRM__AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "CRM__AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Identity user tokens: one value per user, provider and token name.
            migrationBuilder.CreateTable(
                name: "CRM__AspNetUserTokens",
                columns: table => new
                {
                    UserId = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    LoginProvider = table.Column<string>(type: "NVARCHAR2(128)", maxLength: 128, nullable: false),
                    Name = table.Column<string>(type: "NVARCHAR2(128)", maxLength: 128, nullable: false),
                    Value = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // Three-column key; writing a token with the same user, provider and name
                    // collides with the existing row instead of adding one.
                    table.PrimaryKey("PK_CRM__AspNetUserTokens", x => new { x.UserId, x.LoginProvider, x.Name });
                    // Cascade: tokens disappear with their user.
                    table.ForeignKey(
                        name: "FK_CRM__AspNetUserTokens_CRM__AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "CRM__AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // OpenIddict sessions. ApplicationId is nullable, so a session may exist without an
            // application. The dates are TIMESTAMP(7) without a time zone, unlike LockoutEnd on
            // the users table.
            migrationBuilder.CreateTable(
                name: "CRM__OpenIddictSessions",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ApplicationId = table.Column<string>(type: "NVARCHAR2(450)", nullable: true),
                    ConcurrencyToken = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    CreationDate = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ProviderName = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    ProviderSessionId = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    RedemptionDate = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    Status = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    Subject = table.Column<string>(type: "NVARCHAR2(400)", maxLength: 400, nullable: true)
                },
                constraints: table =>
                {
                    // Key on the string Id; authorizations and tokens reference it, so the table
                    // precedes them.
                    table.PrimaryKey("PK_CRM__OpenIddictSessions", x => x.Id);
                    // No onDelete is given, so this key does not cascade. The database refuses to
                    // delete an application that sessions still reference.
                    table.ForeignKey(
                        name: "FK_CRM__OpenIddictSessions_CRM__OpenIddictApplications_ApplicationId",
                        column: x => x.ApplicationId,
                        principalTable: "CRM__OpenIddictApplications",
                        principalColumn: "Id");
                });

            // Join table linking contacts to users, both columns being 36-character keys.
            migrationBuilder.CreateTable(
                name: "CRM_CONTACTOS_USUARIOS",
                columns: table => new
                {
                    ContactoId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    UsuarioId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false)
                },
                constraints: table =>
                {
                    // The pair is the key, so one contact can be linked to many users and one user
                    // to many contacts, but each pair only once.
                    table.PrimaryKey("PK_CRM_CONTACTOS_USUARIOS", x => new { x.ContactoId, x.UsuarioId });
                    // Deleting a contact removes its links to users, not the users themselves.
                    table.ForeignKey(
                        name: "FK_CRM_CONTACTOS_USUARIOS_CRM_CONTACTO_ContactoId",
                        column: x => x.ContactoId,
                        principalTable: "CRM_CONTACTO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a user removes only its rows in this join table.
                    table.ForeignKey(
                        name: "FK_CRM_CONTACTOS_USUARIOS_CRM_USUARIO_UsuarioId",
                        column: x => x.UsuarioId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Opportunities, created after CRM_ETAPA and CRM_USUARIO because it references both.
            // ValorEconomico is NUMBER(13,4): 13 digits, 4 after the point, so the largest value
            // is 999999999.9999, and a seeded 70385 fits easily. UltimaActividad defaults to
            // SYSDATE like FechaAlta, while Fecha has no default and must be supplied. Descripcion
            // is NCLOB with a model limit of 4000.
            migrationBuilder.CreateTable(
                name: "CRM_OPORTUNIDAD",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    DeId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    EtapaId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    Descripcion = table.Column<string>(type: "NCLOB", maxLength: 4000, nullable: true),
                    Fecha = table.Column<DateTime>(type: "DATE", nullable: false),
                    Titulo = table.Column<string>(type: "NVARCHAR2(200)", maxLength: 200, nullable: false),
                    UltimaActividad = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    ValorEconomico = table.Column<decimal>(type: "NUMBER(13,4)", nullable: true)
                },
                constraints: table =>
                {
                    // Single string key; seed rows mix GUID-style ids with short upper-case text
                    // ids.
                    table.PrimaryKey("PK_CRM_OPORTUNIDAD", x => x.Id);
                    // Restrict: the database refuses to delete a stage that any opportunity still
                    // uses.
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDAD_CRM_ETAPA_EtapaId",
                        column: x => x.EtapaId,
                        principalTable: "CRM_ETAPA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // DeId ties an opportunity to a user; that user cannot be deleted while the
                    // opportunity exists.
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDAD_CRM_USUARIO_DeId",
                        column: x => x.DeId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Self-referencing join on CRM_USUARIO: both columns point at the user table.
            migrationBuilder.CreateTable(
                name: "CRM_USERAUT",
                columns: table => new
                {
                    UsuarioId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    UsuarioAutId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false)
                },
                constraints: table =>
                {
                    // Ordered-pair key: (A, B) and (B, A) are distinct rows, and the seed data
                    // uses both directions.
                    table.PrimaryKey("PK_CRM_USERAUT", x => new { x.UsuarioId, x.UsuarioAutId });
                    // Deleting a user removes rows where it appears as UsuarioAutId.
                    table.ForeignKey(
                        name: "FK_CRM_USERAUT_CRM_USUARIO_UsuarioAutId",
                        column: x => x.UsuarioAutId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a user also removes rows where it appears as UsuarioId, so no link
                    // row survives either side.
                    table.ForeignKey(
                        name: "FK_CRM_USERAUT_CRM_USUARIO_UsuarioId",
                        column: x => x.UsuarioId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // OpenIddict authorizations, created after applications and sessions because it
            // references both. Scopes and Properties are single NVARCHAR2(2000) strings.
            migrationBuilder.CreateTable(
                name: "CRM__OpenIddictAuthorizations",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ApplicationId = table.Column<string>(type: "NVARCHAR2(450)", nullable: true),
                    SessionId = table.Column<string>(type: "NVARCHAR2(450)", nullable: true),
                    ConcurrencyToken = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    CreationDate = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    Properties = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Scopes = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Status = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    Subject = table.Column<string>(type: "NVARCHAR2(400)", maxLength: 400, nullable: true),
                    Type = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Tokens reference this key, so the table sits between sessions and tokens in
                    // creation order.
                    table.PrimaryKey("PK_CRM__OpenIddictAuthorizations", x => x.Id);
                    // Non-cascading: an application with authorizations cannot be deleted until
                    // they are removed.
                    table.ForeignKey(
                        name: "FK_CRM__OpenIddictAuthorizations_CRM__OpenIddictApplications_ApplicationId",
                        column: x => x.ApplicationId,
                        principalTable: "CRM__OpenIddictApplications",
                        principalColumn: "Id");
                    // Non-cascading: a session that authorizations still reference cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_CRM__OpenIddictAuthorizations_CRM__OpenIddictSessions_SessionId",
                        column: x => x.SessionId,
                        principalTable: "CRM__OpenIddictSessions",
                        principalColumn: "Id");
                });

            // Stage-change history. Every activity table shares OportunidadId (nullable),
            // PerteneceAId (required) and Fecha. This one adds EtapaAnteriorId and EtapaNuevaId,
            // both required, to record a move between two stages.
            migrationBuilder.CreateTable(
                name: "CRM_ACTIVIDAD_ETAPA",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    PerteneceAId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    Fecha = table.Column<DateTime>(type: "DATE", nullable: false),
                    EtapaAnteriorId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    EtapaNuevaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    // String key of up to 36 characters; the seed uses short ids such as 1000AE.
                    table.PrimaryKey("PK_CRM_ACTIVIDAD_ETAPA", x => x.Id);
                    // Restrict: a stage named as the previous stage of any recorded change cannot
                    // be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_ETAPA_CRM_ETAPA_EtapaAnteriorId",
                        column: x => x.EtapaAnteriorId,
                        principalTable: "CRM_ETAPA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Second restricting key to the same stage table, for the new stage; a stage
                    // used on either side of a change stays undeletable.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_ETAPA_CRM_ETAPA_EtapaNuevaId",
                        column: x => x.EtapaNuevaId,
                        principalTable: "CRM_ETAPA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade: deleting an opportunity deletes its stage-change history.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_ETAPA_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a user who owns stage changes cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_ETAPA_CRM_USUARIO_PerteneceAId",
                        column: x => x.PerteneceAId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Manually logged activities. Asunto is required (150 characters), Descripcion is
            // NCLOB with a model limit of 8000, and CuentaId is optional.
            migrationBuilder.CreateTable(
                name: "CRM_ACTIVIDAD_MANUAL",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    PerteneceAId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    Fecha = table.Column<DateTime>(type: "DATE", nullable: false),
                    CuentaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    Asunto = table.Column<string>(type: "NVARCHAR2(150)", maxLength: 150, nullable: false),
                    Descripcion = table.Column<string>(type: "NCLOB", maxLength: 8000, nullable: true)
                },
                constraints: table =>
                {
                    // Single key; the seed uses short ids such as 1000AM.
                    table.PrimaryKey("PK_CRM_ACTIVIDAD_MANUAL", x => x.Id);
                    // Restrict: an account named by a manual activity cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_MANUAL_CRM_CUENTA_CuentaId",
                        column: x => x.CuentaId,
                        principalTable: "CRM_CUENTA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade: manual activities go with their opportunity.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_MANUAL_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict on the owning user.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_MANUAL_CRM_USUARIO_PerteneceAId",
                        column: x => x.PerteneceAId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Agenda bookings. Inicio and Fin are Oracle DATE columns, which keep the time of day
            // to the second, so a booking's hours survive. Asunto is required and Descripcion is
            // NCLOB.
            migrationBuilder.CreateTable(
                name: "CRM_AGENDARESERVA",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    Fin = table.Column<DateTime>(type: "DATE", nullable: false),
                    Inicio = table.Column<DateTime>(type: "DATE", nullable: false),
                    CuentaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    PerteneceAId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    Asunto = table.Column<string>(type: "NVARCHAR2(150)", maxLength: 150, nullable: false),
                    Descripcion = table.Column<string>(type: "NCLOB", maxLength: 4000, nullable: true)
                },
                constraints: table =>
                {
                    // Key referenced by internal activities, meeting activities and attendee rows.
                    table.PrimaryKey("PK_CRM_AGENDARESERVA", x => x.Id);
                    // Restrict: an account that agenda rows name cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_AGENDARESERVA_CRM_CUENTA_CuentaId",
                        column: x => x.CuentaId,
                        principalTable: "CRM_CUENTA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade: deleting an opportunity deletes its agenda rows.
                    table.ForeignKey(
                        name: "FK_CRM_AGENDARESERVA_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a user who owns bookings cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_AGENDARESERVA_CRM_USUARIO_PerteneceAId",
                        column: x => x.PerteneceAId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Overdue-event notifications. Unlike the activity tables, OportunidadId is required
            // here. AgendaId is also required but has no foreign key, only an index, so it is not
            // checked against the agenda table.
            migrationBuilder.CreateTable(
                name: "CRM_NOTIFICACIONEVENTOVENCIDO",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    PerteneceAId = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: false),
                    Descripcion = table.Column<string>(type: "NVARCHAR2(200)", maxLength: 200, nullable: true),
                    Fecha = table.Column<DateTime>(type: "DATE", nullable: false),
                    AgendaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false)
                },
                constraints: table =>
                {
                    // Single key; the seed uses a short id.
                    table.PrimaryKey("PK_CRM_NOTIFICACIONEVENTOVENCIDO", x => x.Id);
                    // Restrict: an opportunity that still has such notifications cannot be
                    // deleted, even though its activities and bookings would cascade.
                    table.ForeignKey(
                        name: "FK_CRM_NOTIFICACIONEVENTOVENCIDO_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: the notified user cannot be deleted while notifications point at
                    // it.
                    table.ForeignKey(
                        name: "FK_CRM_NOTIFICACIONEVENTOVENCIDO_CRM_USUARIO_PerteneceAId",
                        column: x => x.PerteneceAId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Join table between opportunities and contacts.
            migrationBuilder.CreateTable(
                name: "CRM_OPORTUNIDADES_CONTACTOS",
                columns: table => new
                {
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    ContactoId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false)
                },
                constraints: table =>
                {
                    // Key is (OportunidadId, ContactoId), so a contact is linked to a given
                    // opportunity at most once.
                    table.PrimaryKey("PK_CRM_OPORTUNIDADES_CONTACTOS", x => new { x.OportunidadId, x.ContactoId });
                    // Deleting a contact removes only its links to opportunities.
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CONTACTOS_CRM_CONTACTO_ContactoId",
                        column: x => x.ContactoId,
                        principalTable: "CRM_CONTACTO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an opportunity removes its contact links.
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CONTACTOS_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Join table between opportunities and accounts; the seed inserts nothing into it.
            migrationBuilder.CreateTable(
                name: "CRM_OPORTUNIDADES_CUENTAS",
                columns: table => new
                {
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    CuentaId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false)
                },
                constraints: table =>
                {
                    // Key is (OportunidadId, CuentaId), one row per pair.
                    table.PrimaryKey("PK_CRM_OPORTUNIDADES_CUENTAS", x => new { x.OportunidadId, x.CuentaId });
                    // Deleting an account removes its links to opportunities.
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CUENTAS_CRM_CUENTA_CuentaId",
                        column: x => x.CuentaId,
                        principalTable: "CRM_CUENTA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an opportunity removes its account links.
                    table.ForeignKey(
                        name: "FK_CRM_OPORTUNIDADES_CUENTAS_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // OpenIddict tokens, created after applications, authorizations and sessions because
            // it references all three. ReferenceId, up to 100 characters, is unique when present.
            // Payload is limited to NVARCHAR2(2000).
            migrationBuilder.CreateTable(
                name: "CRM__OpenIddictTokens",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(450)", nullable: false),
                    ApplicationId = table.Column<string>(type: "NVARCHAR2(450)", nullable: true),
                    AuthorizationId = table.Column<string>(type: "NVARCHAR2(450)", nullable: true),
                    SessionId = table.Column<string>(type: "NVARCHAR2(450)", nullable: true),
                    ConcurrencyToken = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    CreationDate = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    Payload = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    Properties = table.Column<string>(type: "NVARCHAR2(2000)", nullable: true),
                    RedemptionDate = table.Column<DateTime>(type: "TIMESTAMP(7)", nullable: true),
                    ReferenceId = table.Column<string>(type: "NVARCHAR2(100)", maxLength: 100, nullable: true),
                    Status = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    Subject = table.Column<string>(type: "NVARCHAR2(400)", maxLength: 400, nullable: true),
                    Type = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Single string key; tokens are the leaf of the OpenIddict tables, so Down
                    // drops them first among those tables.
                    table.PrimaryKey("PK_CRM__OpenIddictTokens", x => x.Id);
                    // Non-cascading link to the client application.
                    table.ForeignKey(
                        name: "FK_CRM__OpenIddictTokens_CRM__OpenIddictApplications_ApplicationId",
                        column: x => x.ApplicationId,
                        principalTable: "CRM__OpenIddictApplications",
                        principalColumn: "Id");
                    // Non-cascading: an authorization with tokens cannot be deleted until they are
                    // removed.
                    table.ForeignKey(
                        name: "FK_CRM__OpenIddictTokens_CRM__OpenIddictAuthorizations_AuthorizationId",
                        column: x => x.AuthorizationId,
                        principalTable: "CRM__OpenIddictAuthorizations",
                        principalColumn: "Id");
                    // Non-cascading link to the session.
                    table.ForeignKey(
                        name: "FK_CRM__OpenIddictTokens_CRM__OpenIddictSessions_SessionId",
                        column: x => x.SessionId,
                        principalTable: "CRM__OpenIddictSessions",
                        principalColumn: "Id");
                });

            // System-recorded activities. Cambio, required and up to 30 characters, names what
            // changed. The optional ActividadId, AgendaId, ContactoId and CuentaId say which
            // record was involved. ActividadId is NVARCHAR2(50) with an index but no foreign key,
            // so any id string is accepted.
            migrationBuilder.CreateTable(
                name: "CRM_ACTIVIDAD_INTERNA",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    PerteneceAId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    Fecha = table.Column<DateTime>(type: "DATE", nullable: false),
                    ActividadId = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: true),
                    AgendaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    ContactoId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    CuentaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    Cambio = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    Descripcion = table.Column<string>(type: "NVARCHAR2(250)", maxLength: 250, nullable: true)
                },
                constraints: table =>
                {
                    // Single key; seed ids follow the 1000AI pattern.
                    table.PrimaryKey("PK_CRM_ACTIVIDAD_INTERNA", x => x.Id);
                    // Cascade: deleting an agenda row deletes the internal activities tied to it.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_INTERNA_CRM_AGENDARESERVA_AgendaId",
                        column: x => x.AgendaId,
                        principalTable: "CRM_AGENDARESERVA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a contact named by an internal activity cannot be deleted, even
                    // though its join-table rows would cascade.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_INTERNA_CRM_CONTACTO_ContactoId",
                        column: x => x.ContactoId,
                        principalTable: "CRM_CONTACTO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade: deleting an account deletes internal activities tied to it, unlike
                    // the manual and meeting tables, where the account key restricts.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_INTERNA_CRM_CUENTA_CuentaId",
                        column: x => x.CuentaId,
                        principalTable: "CRM_CUENTA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade with the opportunity, like the other activity tables.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_INTERNA_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict on the owning user.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_INTERNA_CRM_USUARIO_PerteneceAId",
                        column: x => x.PerteneceAId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Meeting activities. Revisada is a required NUMBER(1) flag. Transcripcion and
            // Descripcion are optional NCLOB columns with a model limit of 8000, whereas
            // CRM_SEGUIMIENTOACTA stores a required NVARCHAR2(2000) Transcripcion.
            migrationBuilder.CreateTable(
                name: "CRM_ACTIVIDAD_REUNION",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    PerteneceAId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    Fecha = table.Column<DateTime>(type: "DATE", nullable: false),
                    AgendaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    CuentaId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: true),
                    Asunto = table.Column<string>(type: "NVARCHAR2(150)", maxLength: 150, nullable: true),
                    Descripcion = table.Column<string>(type: "NCLOB", maxLength: 8000, nullable: true),
                    Revisada = table.Column<bool>(type: "NUMBER(1)", nullable: false),
                    Transcripcion = table.Column<string>(type: "NCLOB", maxLength: 8000, nullable: true)
                },
                constraints: table =>
                {
                    // Key referenced by CRM_NOTIFICACIONACTA, so this table is created before it
                    // and dropped after it.
                    table.PrimaryKey("PK_CRM_ACTIVIDAD_REUNION", x => x.Id);
                    // Restrict: an agenda row that a meeting activity points at cannot be deleted
                    // directly, unlike internal activities, which cascade from it.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_REUNION_CRM_AGENDARESERVA_AgendaId",
                        column: x => x.AgendaId,
                        principalTable: "CRM_AGENDARESERVA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an account named by a meeting cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_REUNION_CRM_CUENTA_CuentaId",
                        column: x => x.CuentaId,
                        principalTable: "CRM_CUENTA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade with the opportunity.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_REUNION_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict on the owning user.
                    table.ForeignKey(
                        name: "FK_CRM_ACTIVIDAD_REUNION_CRM_USUARIO_PerteneceAId",
                        column: x => x.PerteneceAId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Join table of agenda bookings and the contacts attending them.
            migrationBuilder.CreateTable(
                name: "CRM_AGENDARESERVA_ASISTENTE",
                columns: table => new
                {
                    AgendaId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false),
                    ContactoId = table.Column<string>(type: "NVARCHAR2(36)", nullable: false)
                },
                constraints: table =>
                {
                    // Key is (AgendaId, ContactoId): a contact attends a given booking at most
                    // once.
                    table.PrimaryKey("PK_CRM_AGENDARESERVA_ASISTENTE", x => new { x.AgendaId, x.ContactoId });
                    // Deleting a booking removes its attendee rows.
                    table.ForeignKey(
                        name: "FK_CRM_AGENDARESERVA_ASISTENTE_CRM_AGENDARESERVA_AgendaId",
                        column: x => x.AgendaId,
                        principalTable: "CRM_AGENDARESERVA",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a contact removes it from every booking's attendees.
                    table.ForeignKey(
                        name: "FK_CRM_AGENDARESERVA_ASISTENTE_CRM_CONTACTO_ContactoId",
                        column: x => x.ContactoId,
                        principalTable: "CRM_CONTACTO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Meeting-minutes notifications, created last because it references
            // CRM_ACTIVIDAD_REUNION. ActividadId and OportunidadId are required, while CuentaId is
            // optional.
            migrationBuilder.CreateTable(
                name: "CRM_NOTIFICACIONACTA",
                columns: table => new
                {
                    Id = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    FechaAlta = table.Column<DateTime>(type: "DATE", nullable: false, defaultValueSql: "SYSDATE"),
                    FechaBaja = table.Column<DateTime>(type: "DATE", nullable: true),
                    Tipo = table.Column<string>(type: "NVARCHAR2(30)", maxLength: 30, nullable: false),
                    OportunidadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    PerteneceAId = table.Column<string>(type: "NVARCHAR2(50)", maxLength: 50, nullable: false),
                    Descripcion = table.Column<string>(type: "NVARCHAR2(200)", maxLength: 200, nullable: true),
                    Fecha = table.Column<DateTime>(type: "DATE", nullable: false),
                    ActividadId = table.Column<string>(type: "NVARCHAR2(36)", maxLength: 36, nullable: false),
                    CuentaId = table.Column<string>(type: "NVARCHAR2(36)", nullable: true)
                },
                constraints: table =>
                {
                    // Single key; no other table references it, so Down can drop it early.
                    table.PrimaryKey("PK_CRM_NOTIFICACIONACTA", x => x.Id);
                    // Restrict: a meeting activity with notifications cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_NOTIFICACIONACTA_CRM_ACTIVIDAD_REUNION_ActividadId",
                        column: x => x.ActividadId,
                        principalTable: "CRM_ACTIVIDAD_REUNION",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // No onDelete is given, so the key does not cascade and an account still named
                    // here cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CRM_NOTIFICACIONACTA_CRM_CUENTA_CuentaId",
                        column: x => x.CuentaId,
                        principalTable: "CRM_CUENTA",
                        principalColumn: "Id");
                    // Restrict on the opportunity, as in the overdue-event notifications.
                    table.ForeignKey(
                        name: "FK_CRM_NOTIFICACIONACTA_CRM_OPORTUNIDAD_OportunidadId",
                        column: x => x.OportunidadId,
                        principalTable: "CRM_OPORTUNIDAD",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the notified user.
                    table.ForeignKey(
                        name: "FK_CRM_NOTIFICACIONACTA_CRM_USUARIO_PerteneceAId",
                        column: x => x.PerteneceAId,
                        principalTable: "CRM_USUARIO",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Seeds 22 contacts, each using its email string as both Id and Email and Tipo
            // CONTACTO. FechaAlta is left out, so each row gets SYSDATE at insert time. Seven of
            // these rows are later linked to one opportunity, and a few to users and bookings.
            migrationBuilder.InsertData(
                table: "CRM_CONTACTO",
                columns: new[] { "Id", "Apellido", "Cargo", "Descripcion", "Email", "FechaBaja", "Nombre", "Telefono", "Tipo" },
                values: new object[,]
                {
                    { "ana.martinez@zenflow.com", "Martínez", "Gerente de Marketing", null, "ana.martinez@zenflow.com", null, "Ana", "+34 612 987 654", "CONTACTO" },
                    { "ana.medina@innobike.eus", "Medina", "Administrativa", "Gestión eficiente del día a día administrativo.", "ana.medina@innobike.eus", null, "Ana", "+34 611 830 765", "CONTACTO" },
                    { "ane.etxeberria@innobike.eus", "Etxeberria", "Diseñadora UX", "Apasionada por mejorar la experiencia del usuario en productos digitales.", "ane.etxeberria@innobike.eus", null, "Ane", "+34 612 345 678", "CONTACTO" },
                    { "camila.herrera@innobike.eus", "Herrera", "Marketing Digital", "Diseña campañas SEO/SEM y optimiza conversiones.", "camila.herrera@innobike.eus", null, "Camila", "+34 688 341 151", "CONTACTO" },
                    { "carlos.gomez@zenflow.com", "Gómez", "Jefe de Ventas", null, "carlos.gomez@zenflow.com", null, "Carlos", "+34 613 246 813", "CONTACTO" },
                    { "david.lopez@zenflow.com", "López", "Director de TI", null, "david.lopez@zenflow.com", null, "David", "+34 615 837 246", "CONTACTO" },
                    { "facundo.torres@innobike.eus", "Torres", "Tester QA", "Automatiza pruebas funcionales y de regresión.", "facundo.torres@innobike.eus", null, "Facundo", "+34 622 672 267", "CONTACTO" },
                    { "iker.zubizarreta@innobike.eus", "Zubizarreta", "Analista de Datos", "Convierte datos en decisiones estratégicas.", "iker.zubizarreta@innobike.eus", null, "Iker", "+34 611 234 567", "CONTACTO" },
                    { "jose.ruiz@zenflow.com", "Ruiz", "Asesor Legal", null, "jose.ruiz@zenflow.com", null, "José", "+34 617 654 389", "CONTACTO" },
                    { "juan.perez@zenflow.com", "Perez", "Director General", null, "juan.perez@zenflow.com", null, "Juan", "+34 612 345 678", "CONTACTO" },
                    { "julian.pereyra@innobike.eus", "Pereyra", "Analista de Datos", "Especialista en visualización de datos con Power BI y Tableau.", "julian.pereyra@innobike.eus", null, "Julián", "+34 677 205 078", "CONTACTO" },
                    { "laura.sanchez@zenflow.com", "Sánchez", "Responsable de Finanzas", null, "laura.sanchez@zenflow.com", null, "Laura", "+34 614 135 792", "CONTACTO" },
                    { "lucia.ramirez@innobike.eus", "Ramírez", "Diseñadora UX", "Diseña interfaces limpias y usables para móviles y web.", "lucia.ramirez@innobike.eus", null, "Lucía", "+34 644 123 456", "CONTACTO" },
                    { "maite.goikoetxea@innobike.eus", "Goikoetxea", "Marketing Digital", "Crea campañas de alto impacto en redes sociales.", "maite.goikoetxea@innobike.eus", null, "Maite", "+34 611 234 567", "CONTACTO" },
                    { "maria.lopez@innobike.eus", "López", "Product Owner", "Traduce la visión del negocio en historias de usuario.", "maria.lopez@innobike.eus", null, "María", "+34 622 451 341", "CONTACTO" },
                    { "marta.hernandez@zenflow.com", "Hernández", "Coordinadora de Proyectos", null, "marta.hernandez@zenflow.com", null, "Marta", "+34 616 543 218", "CONTACTO" },
                    { "martin.gomez@innobike.eus", "Gómez", "Desarrollador Backend", "Trabaja principalmente con Node.js y bases de datos relacionales.", "martin.gomez@innobike.eus", null, "Martín", "+34 665 456 789", "CONTACTO" },
                    { "nerea.ibarra@innobike.eus", "Ibarra", "Gerente de Proyectos", "Coordina equipos multidisciplinarios en metodologías ágiles.", "nerea.ibarra@innobike.eus", null, "Nerea", "+34 622 987 654", "CONTACTO" },
                    { "nicolas.fernandez@innobike.eus", "Fernández", "Consultor IT", "Optimiza procesos y sistemas de TI para empresas.", "nicolas.fernandez@innobike.eus", null, "Nicolás", "+34 611 555 000", "CONTACTO" },
                    { "santiago.vega@innobike.eus", "Vega", "Ingeniero de Software", "Desarrolla soluciones con enfoque en calidad y rendimiento.", "santiago.vega@innobike.eus", null, "Santiago", "+34 699 769 993", "CONTACTO" },
                    { "unai.agirre@pedalrapido.eus", "Agirre", "Gerente", "Lleva tiempo gestionando Pedal Rápido.", "unai.agirre@pedalrapido.eus", null, "Unai", "+34 633 789 432", "CONTACTO" },
                    { "valentina.sosa@innobike.eus", "Sosa", "Gerente de Proyectos", "Implementa metodologías ágiles en grandes organizaciones.", "valentina.sosa@innobike.eus", null, "Valentina", "+34 698 081 082", "CONTACTO" }
                });

            // Seeds one account with only Id, Nombre and Tipo set. No seed row in any other table
            // references it.
            migrationBuilder.InsertData(
                table: "CRM_CUENTA",
                columns: new[] { "Id", "Cif", "Email", "FechaBaja", "Nombre", "Observacion", "Sector", "Telefono", "Tipo", "Web" },
                values: new object[] { "BELRILIN", null, null, null, "Belrilin", null, null, null, "USUARIO", null });

            // Seeds eight stages chained through AnteriorId, read by description: Cita programada
            // follows Activo / Abierta, then Presentación programada, Propuesta enviada, Propuesta
            // aceptada, Ganada, Perdida and Cerrada, each naming the one before. Protegida is true
            // for Activo / Abierta, Ganada, Perdida and Cerrada. Estado is HISTORICO_PROMOCIONA
            // for Ganada, HISTORICO for Perdida and Cerrada, and ACTIVO otherwise.
            migrationBuilder.InsertData(
                table: "CRM_ETAPA",
                columns: new[] { "Id", "AnteriorId", "Descripcion", "Estado", "Protegida" },
                values: new object[,]
                {
                    { "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908", "12D39BE4-1182-1A21-172E-35B776744830", "Ganada", "HISTORICO_PROMOCIONA", true },
                    { "12D39BE4-1182-1A21-172E-35B776744830", "DF0DCDD7-858F-C869-0A30-80601A035D73", "Propuesta aceptada", "ACTIVO", false },
                    { "3DD103D6-2542-7988-86B3-5B990FA61253", "9A2E011D-7047-7FF9-F062-7A2F2CACD212", "Presentación programada", "ACTIVO", false },
                    { "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7", "", "Activo / Abierta", "ACTIVO", true },
                    { "9A2E011D-7047-7FF9-F062-7A2F2CACD212", "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7", "Cita programada", "ACTIVO", false },
                    { "BF053C26-4F44-1EA2-3373-86890287C83C", "E55A4220-958E-F492-AE11-3701B7B29071", "Cerrada", "HISTORICO", true },
                    { "DF0DCDD7-858F-C869-0A30-80601A035D73", "3DD103D6-2542-7988-86B3-5B990FA61253", "Propuesta enviada", "ACTIVO", false },
                    { "E55A4220-958E-F492-AE11-3701B7B29071", "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908", "Perdida", "HISTORICO", true }
                });

            // Seeds one AJUSTE parameter whose Valor is a JSON object with mesesActividad set to 6
            // and diasNotificacionEventoVencido set to null. The quotes are escaped inside the C#
            // string literal.
            migrationBuilder.InsertData(
                table: "CRM_PARAM",
                columns: new[] { "Id", "FechaBaja", "Tipo", "Valor" },
                values: new object[] { "4092EDD3-07AA-44F6-A881-F753F2F2854A", null, "AJUSTE", "{\"mesesActividad\":6,\"diasNotificacionEventoVencido\":null}" });

            // Seeds two follow-up rows naming agenda ids 1000A and 1001A. They can go in before
            // those agenda rows exist because AgendaId has no foreign key. Their AgendaId values
            // differ, which lets the unique AgendaId index be built over them later.
            migrationBuilder.InsertData(
                table: "CRM_SEGUIMIENTOACTA",
                columns: new[] { "Id", "Acta", "AgendaId", "FechaBaja", "Revisada", "Tipo", "Transcripcion" },
                values: new object[,]
                {
                    { "SEGUI1", "Acta1", "1000A", null, false, "ACTIVIDAD_REUNION", "Transcripcion1" },
                    { "SEGUI2", "Acta2", "1001A", null, false, "ACTIVIDAD_REUNION", "Transcripcion2" }
                });

            // Seeds 13 users, Tipo USUARIO, with Admin true in three rows. Twelve rows use the
            // user's email as Id. The remaining row has a GUID-style Id different from its Email,
            // and it is the user most later seed rows point at through DeId or PerteneceAId.
            migrationBuilder.InsertData(
                table: "CRM_USUARIO",
                columns: new[] { "Id", "Admin", "Apellido", "Cargo", "Email", "FechaBaja", "Nombre", "Telefono", "Tipo" },
                values: new object[,]
                {
                    { "6CADA779-97A7-428A-BE56-97631733D787", true, "Agirre", "Comercial", "jon.agirre@hawthomtyne.eus", null, "Jon", "+34 619 234 567", "USUARIO" },
                    { "aitor.etxeberria@hawthomtyne.eus", false, "Etxeberria", "Responsable de Ventas Regional", "aitor.etxeberria@hawthomtyne.eus", null, "Aitor", "+34 688 123 456", "USUARIO" },
                    { "andres.vega@hawthomtyne.eus", false, "Vega", "Líder de Desarrollo", "andres.vega@hawthomtyne.eus", null, "Andrés", "+34 615 678 901", "USUARIO" },
                    { "camila.torres@hawthomtyne.eus", false, "Torres", "Gerente de Producto", "camila.torres@hawthomtyne.eus", null, "Camila", "+34 614 567 890", "USUARIO" },
                    { "esteban.rios@hawthomtyne.eus", false, "Ríos", "CTO", "esteban.rios@hawthomtyne.eus", null, "Esteban", "+34 613 456 789", "USUARIO" },
                    { "iker.zubizarreta@hawthomtyne.eus", false, "Zubizarreta", "Jefe de Canal Distribuidores", "iker.zubizarreta@hawthomtyne.eus", null, "Iker", "+34 688 345 678", "USUARIO" },
                    { "isabela.morales@hawthomtyne.eus", false, "Morales", "Asistente de Ventas", "isabela.morales@hawthomtyne.eus", null, "Isabela", "+34 618 901 234", "USUARIO" },
                    { "maite.aranburu@hawthomtyne.eus", false, "Aranburu", "Gestora Comercial", "maite.aranburu@hawthomtyne.eus", null, "Maite", "+34 688 456 789", "USUARIO" },
                    { "natalia.castano@hawthomtyne.eus", false, "Castaño", "Especialista en UX/UI", "natalia.castano@hawthomtyne.eus", null, "Natalia", "+34 616 789 012", "USUARIO" },
                    { "nerea.agirre@hawthomtyne.eus", true, "Agirre", "Ejecutiva de Cuentas", "nerea.agirre@hawthomtyne.eus", null, "Nerea", "+34 688 234 567", "USUARIO" },
                    { "santiago.londono@hawthomtyne.eus", false, "Londoño", "Analista de Datos", "santiago.londono@hawthomtyne.eus", null, "Santiago", "+34 617 890 123", "USUARIO" },
                    { "unai.goikoetxea@hawthomtyne.eus", false, "Goikoetxea", "Director Comercial", "unai.goikoetxea@hawthomtyne.eus", null, "Unai", "+34 688 567 890", "USUARIO" },
                    { "valeria.munoz@hawthomtyne.eus", true, "Muñoz", "CEO", "valeria.munoz@hawthomtyne.eus", null, "Valeria", "+34 612 345 678", "USUARIO" }
                });

            // Runs after both the contact and user seeds so the foreign keys resolve. One contact
            // is linked to two users, which the composite key allows because the pairs differ.
            migrationBuilder.InsertData(
                table: "CRM_CONTACTOS_USUARIOS",
                columns: new[] { "ContactoId", "UsuarioId" },
                values: new object[,]
                {
                    { "ana.martinez@zenflow.com", "6CADA779-97A7-428A-BE56-97631733D787" },
                    { "ana.martinez@zenflow.com", "esteban.rios@hawthomtyne.eus" },
                    { "juan.perez@zenflow.com", "valeria.munoz@hawthomtyne.eus" }
                });

            // Seeds 10 opportunities, all with DeId set to the GUID-keyed user, inserted after
            // stages and users to satisfy both foreign keys. Exactly three rows have FechaBaja
            // set, and they are the three whose stage has an HISTORICO-prefixed Estado: Cerrada,
            // Perdida and Ganada. Descripcion text keeps Markdown emphasis and \r\n line breaks as
            // literal content.
            migrationBuilder.InsertData(
                table: "CRM_OPORTUNIDAD",
                columns: new[] { "Id", "DeId", "Descripcion", "EtapaId", "Fecha", "FechaBaja", "Tipo", "Titulo", "UltimaActividad", "ValorEconomico" },
                values: new object[,]
                {
                    { "5062eec1-255c-40ac-9a6e-9a48f0526d0d", "6CADA779-97A7-428A-BE56-97631733D787", "Oportunidad para colaborar con **influencers en redes sociales** que realizan pruebas y reseñas de productos ciclistas. Ideal para promocionar **nuevos modelos de bicicletas**, **kits de mejora** y **productos exclusivos**.", "BF053C26-4F44-1EA2-3373-86890287C83C", new DateTime(2025, 1, 20, 0, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2025, 4, 12, 0, 0, 0, 0, DateTimeKind.Unspecified), "OPORTUNIDAD", "Colaboración con influencers ciclistas", new DateTime(2025, 4, 12, 0, 0, 0, 0, DateTimeKind.Unspecified), 8200m },
                    { "655537f8-1a82-43e3-91f0-ac3ed3964e2b", "6CADA779-97A7-428A-BE56-97631733D787", "La empresa **EcoExpress** está renovando su flota de bicicletas urbanas. Buscan **bicicletas eléctricas resistentes**, **cadenas de alta seguridad** y **cuadros ligeros**, ideales para desplazamientos urbanos intensivos.", "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7", new DateTime(2025, 4, 11, 0, 0, 0, 0, DateTimeKind.Unspecified), null, "OPORTUNIDAD", "Venta corporativa a empresa de mensajería en bicicleta", new DateTime(2025, 4, 11, 0, 0, 0, 0, DateTimeKind.Unspecified), 29500m },
                    { "68c39129-adc7-45ac-93e7-1d7a3a2eae0b", "6CADA779-97A7-428A-BE56-97631733D787", "El ayuntamiento de **Ciudad Verde** abrió licitación para un sistema de bicicletas públicas. Requieren **bicicletas urbanas durables**, **cadenas de seguridad certificadas** y **servicio de mantenimiento técnico mensual**.", "12D39BE4-1182-1A21-172E-35B776744830", new DateTime(2025, 1, 13, 0, 0, 0, 0, DateTimeKind.Unspecified), null, "OPORTUNIDAD", "Licitación para gobierno local - Bicicletas públicas", new DateTime(2025, 4, 26, 0, 0, 0, 0, DateTimeKind.Unspecified), 23000m },
                    { "8314d5fe-9c32-4df9-b2b7-bbd646e9a3f1", "6CADA779-97A7-428A-BE56-97631733D787", "**Academia Ciclismo Elite** desea renovar su equipo de práctica. Buscan **bicicletas de entrenamiento**, **componentes resistentes** y **suministros de seguridad** para sus alumnos.", "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7", new DateTime(2025, 4, 15, 0, 0, 0, 0, DateTimeKind.Unspecified), null, "OPORTUNIDAD", "Convenio con academia de ciclismo", new DateTime(2025, 4, 20, 0, 0, 0, 0, DateTimeKind.Unspecified), 32000m },
                    { "9e610936-d2e4-490c-9218-bb219e68ff37", "6CADA779-97A7-428A-BE56-97631733D787", "El equipo **Team Ciclón** busca un proveedor confiable para su temporada 2025. Necesitan **amortiguadores de alto rendimiento**, **sillines ergonómicos** y **pedales antideslizantes** para sus competiciones de ruta y montaña.", "3DD103D6-2542-7988-86B3-5B990FA61253", new DateTime(2024, 7, 11, 0, 0, 0, 0, DateTimeKind.Unspecified), null, "OPORTUNIDAD", "Propuesta de suministro para equipo ciclista profesional", new DateTime(2025, 2, 28, 0, 0, 0, 0, DateTimeKind.Unspecified), 9900m },
                    { "b6dfb3e1-69b2-47b8-84df-615d499190ea", "6CADA779-97A7-428A-BE56-97631733D787", "Un distribuidor en **Colombia** está interesado en importar **cuadros de acero**, **pedales de competición** y **accesorios premium** para tiendas locales. Necesitan cotización y condiciones de envío.", "E55A4220-958E-F492-AE11-3701B7B29071", new DateTime(2025, 3, 7, 0, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2025, 5, 2, 0, 0, 0, 0, DateTimeKind.Unspecified), "OPORTUNIDAD", "Exportación a distribuidor en Latinoamérica", new DateTime(2025, 4, 11, 0, 0, 0, 0, DateTimeKind.Unspecified), 70385m },
                    { "e3055343-193e-4324-b229-ab5425bbba55", "6CADA779-97A7-428A-BE56-97631733D787", "La tienda digital **BikeParts 24/7** busca proveedores para ampliar su catálogo. Están interesados en **sillines personalizables**, **amortiguadores ajustables** y **pedales con clip**.", "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908", new DateTime(2025, 4, 15, 0, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2025, 5, 12, 0, 0, 0, 0, DateTimeKind.Unspecified), "OPORTUNIDAD", "Suministro para tienda online de repuestos", new DateTime(2025, 5, 5, 0, 0, 0, 0, DateTimeKind.Unspecified), 70385m },
                    { "TRANSANDES", "6CADA779-97A7-428A-BE56-97631733D787", "Los organizadores del evento anual **Ruta del Sol** buscan socios para patrocinar y suministrar **bicicletas de exhibición**, **kits de reparación** y **accesorios promocionales**. Excelente oportunidad de visibilidad de marca.", "DF0DCDD7-858F-C869-0A30-80601A035D73", new DateTime(2025, 3, 27, 0, 0, 0, 0, DateTimeKind.Unspecified), null, "OPORTUNIDAD", "Alianza con organizadores de eventos ciclistas", new DateTime(2025, 5, 7, 0, 0, 0, 0, DateTimeKind.Unspecified), 66746m },
                    { "TRAVELPOINT", "6CADA779-97A7-428A-BE56-97631733D787", "La tienda **Pedal Rápido** está abriendo dos nuevas sucursales en el norte del país. \r\n\r\nEstán interesados en adquirir *bicicletas de montaña*, *pedales reforzados* y *cuadros de aluminio* para surtir su inventario inicial.", "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7", new DateTime(2025, 3, 11, 0, 0, 0, 0, DateTimeKind.Unspecified), null, "OPORTUNIDAD", "Venta a tienda de bicicletas en expansión", new DateTime(2025, 7, 23, 0, 0, 0, 0, DateTimeKind.Unspecified), 16800m },
                    { "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "**Verano Park** es un complejo turístico con enfoque en actividades al aire libre que está incorporando un servicio de **alquiler de bicicletas**. Buscan:\r\n \r\n- **Bicicletas híbridas** resistentes y versátiles  \r\n- **Sillines ergonómicos y cómodos**  \r\n- **Suministros de mantenimiento**: cámaras, lubricantes, bombas, kits de herramientas  \r\n- Opcionales de seguridad: candados inteligentes, GPS  \r\n \r\nEl cliente está interesado en una **colaboración a largo plazo**, incluyendo **servicio postventa** y **formación técnica básica** para su personal.", "12D39BE4-1182-1A21-172E-35B776744830", new DateTime(2025, 4, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, "OPORTUNIDAD", "Oportunidad en complejo turístico familiar ZENFLOW", new DateTime(2025, 5, 10, 0, 0, 0, 0, DateTimeKind.Unspecified), 12600m }
                });

            // The columns array lists UsuarioAutId before UsuarioId, so each value pair is
            // (UsuarioAutId, UsuarioId), the reverse of the key's column order. The first and
            // third rows swap the same two users, giving two distinct keys. Eleven rows are
            // inserted, all after the user seed.
            migrationBuilder.InsertData(
                table: "CRM_USERAUT",
                columns: new[] { "UsuarioAutId", "UsuarioId" },
                values: new object[,]
                {
                    { "aitor.etxeberria@hawthomtyne.eus", "6CADA779-97A7-428A-BE56-97631733D787" },
                    { "maite.aranburu@hawthomtyne.eus", "6CADA779-97A7-428A-BE56-97631733D787" },
                    { "6CADA779-97A7-428A-BE56-97631733D787", "aitor.etxeberria@hawthomtyne.eus" },
                    { "iker.zubizarreta@hawthomtyne.eus", "aitor.etxeberria@hawthomtyne.eus" },
                    { "maite.aranburu@hawthomtyne.eus", "aitor.etxeberria@hawthomtyne.eus" },
                    { "nerea.agirre@hawthomtyne.eus", "aitor.etxeberria@hawthomtyne.eus" },
                    { "6CADA779-97A7-428A-BE56-97631733D787", "iker.zubizarreta@hawthomtyne.eus" },
                    { "6CADA779-97A7-428A-BE56-97631733D787", "maite.aranburu@hawthomtyne.eus" },
                    { "6CADA779-97A7-428A-BE56-97631733D787", "nerea.agirre@hawthomtyne.eus" },
                    { "6CADA779-97A7-428A-BE56-97631733D787", "unai.goikoetxea@hawthomtyne.eus" },
                    { "6CADA779-97A7-428A-BE56-97631733D787", "valeria.munoz@hawthomtyne.eus" }
                });

            // Seeds two stage changes for the same opportunity. Traced through the stage seed, the
            // first moves from Activo / Abierta to Cita programada and the second from Cita
            // programada to Presentación programada, matching the AnteriorId chain. Both rows
            // reference opportunity, stage and user rows inserted above.
            migrationBuilder.InsertData(
                table: "CRM_ACTIVIDAD_ETAPA",
                columns: new[] { "Id", "EtapaAnteriorId", "EtapaNuevaId", "Fecha", "FechaBaja", "OportunidadId", "PerteneceAId", "Tipo" },
                values: new object[,]
                {
                    { "1000AE", "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7", "9A2E011D-7047-7FF9-F062-7A2F2CACD212", new DateTime(2025, 4, 13, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_CAMBIO_ETAPA" },
                    { "1001AE", "9A2E011D-7047-7FF9-F062-7A2F2CACD212", "3DD103D6-2542-7988-86B3-5B990FA61253", new DateTime(2025, 5, 10, 9, 30, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_CAMBIO_ETAPA" }
                });

            // First batch of internal activities: none sets AgendaId, so they can be inserted
            // before the agenda rows. Cambio matches the filled link: CONTACTO rows set
            // ContactoId, while OPORTUNIDAD rows leave every optional link null and point only at
            // their opportunity.
            migrationBuilder.InsertData(
                table: "CRM_ACTIVIDAD_INTERNA",
                columns: new[] { "Id", "ActividadId", "AgendaId", "Cambio", "ContactoId", "CuentaId", "Descripcion", "Fecha", "FechaBaja", "OportunidadId", "PerteneceAId", "Tipo" },
                values: new object[,]
                {
                    { "1000AI", null, null, "CONTACTO", "ana.martinez@zenflow.com", null, null, new DateTime(2025, 4, 12, 11, 30, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" },
                    { "1001AI", null, null, "OPORTUNIDAD", null, null, null, new DateTime(2025, 4, 1, 8, 30, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" },
                    { "1005AI", null, null, "OPORTUNIDAD", null, null, null, new DateTime(2025, 3, 11, 8, 30, 0, 0, DateTimeKind.Unspecified), null, "TRAVELPOINT", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" },
                    { "1007AI", null, null, "CONTACTO", "unai.agirre@pedalrapido.eus", null, null, new DateTime(2025, 3, 12, 11, 30, 0, 0, DateTimeKind.Unspecified), null, "TRAVELPOINT", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" }
                });

            // Seeds one manual activity tied to an opportunity and the GUID-keyed user, with
            // CuentaId null.
            migrationBuilder.InsertData(
                table: "CRM_ACTIVIDAD_MANUAL",
                columns: new[] { "Id", "Asunto", "CuentaId", "Descripcion", "Fecha", "FechaBaja", "OportunidadId", "PerteneceAId", "Tipo" },
                values: new object[] { "1000AM", "Preparar documentación", null, "Se han preparado la documentación de bicicletas electricas, junto con diferentes accesorios. Actualizadas las tarifas para tratar con Zenflow si fuera necesario en primera visita.", new DateTime(2025, 4, 7, 14, 0, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_MANUAL" });

            // Seeds four bookings after the opportunity and user seeds. In each row Inicio is
            // earlier than Fin on the same day. Three rows belong to the GUID-keyed user and one
            // to another user. These ids, 1000A to 1003A, are the values the follow-up,
            // notification and activity seeds refer to.
            migrationBuilder.InsertData(
                table: "CRM_AGENDARESERVA",
                columns: new[] { "Id", "Asunto", "CuentaId", "Descripcion", "FechaBaja", "Fin", "Inicio", "OportunidadId", "PerteneceAId", "Tipo" },
                values: new object[,]
                {
                    { "1000A", "Reunión de toma de contacto", null, "Reunión con Ana y Carlos, conocer el alcance de la necesidad.", null, new DateTime(2025, 4, 15, 11, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2025, 4, 15, 10, 0, 0, 0, DateTimeKind.Unspecified), "ZENFLOW", "valeria.munoz@hawthomtyne.eus", "AGENDA_RESERVA" },
                    { "1001A", "Revisión tipos de sillines y accesorios", null, "Reunión para revisar la distintas tipologías de asientos que hay y ver cual es la que mejor se adapta a la necesidad que tienen.", null, new DateTime(2025, 4, 22, 14, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2025, 4, 22, 12, 0, 0, 0, DateTimeKind.Unspecified), "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "AGENDA_RESERVA" },
                    { "1002A", "Reunión presentación de oferta", null, "Presentación y explicación de oferta, con diferentes opciones y facilidades de pago.", null, new DateTime(2025, 5, 13, 11, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2025, 5, 13, 10, 0, 0, 0, DateTimeKind.Unspecified), "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "AGENDA_RESERVA" },
                    { "1003A", "Toma de contacto", null, "La reunión en **Pedal Rápido**, para profundizar en las necesidades de sus nuevas tiendas.", null, new DateTime(2025, 5, 14, 11, 0, 0, 0, DateTimeKind.Unspecified), new DateTime(2025, 5, 14, 9, 0, 0, 0, DateTimeKind.Unspecified), "TRAVELPOINT", "6CADA779-97A7-428A-BE56-97631733D787", "AGENDA_RESERVA" }
                });

            // Seeds one overdue-event notification pointing at booking 1003A, its opportunity and
            // the GUID-keyed user. It runs after the bookings, though only the opportunity and
            // user columns are checked by foreign keys.
            migrationBuilder.InsertData(
                table: "CRM_NOTIFICACIONEVENTOVENCIDO",
                columns: new[] { "Id", "AgendaId", "Descripcion", "Fecha", "FechaBaja", "OportunidadId", "PerteneceAId", "Tipo" },
                values: new object[] { "NOTI0", "1003A", "Pendiente de acta visita reunión 2025-05-14", new DateTime(2025, 5, 15, 9, 0, 0, 0, DateTimeKind.Unspecified), null, "TRAVELPOINT", "6CADA779-97A7-428A-BE56-97631733D787", "USUARIO" });

            // ContactoId is listed first, so each pair is (ContactoId, OportunidadId), reversed
            // from the key order. Seven contacts are linked to one opportunity and one contact to
            // another. All referenced rows exist by this point.
            migrationBuilder.InsertData(
                table: "CRM_OPORTUNIDADES_CONTACTOS",
                columns: new[] { "ContactoId", "OportunidadId" },
                values: new object[,]
                {
                    { "unai.agirre@pedalrapido.eus", "TRAVELPOINT" },
                    { "ana.martinez@zenflow.com", "ZENFLOW" },
                    { "carlos.gomez@zenflow.com", "ZENFLOW" },
                    { "david.lopez@zenflow.com", "ZENFLOW" },
                    { "jose.ruiz@zenflow.com", "ZENFLOW" },
                    { "juan.perez@zenflow.com", "ZENFLOW" },
                    { "laura.sanchez@zenflow.com", "ZENFLOW" },
                    { "marta.hernandez@zenflow.com", "ZENFLOW" }
                });

            // Second batch of internal activities, each with Cambio AGENDA and an AgendaId. It has
            // to follow the booking insert, because AgendaId is a foreign key and these rows would
            // fail it if inserted with the first batch.
            migrationBuilder.InsertData(
                table: "CRM_ACTIVIDAD_INTERNA",
                columns: new[] { "Id", "ActividadId", "AgendaId", "Cambio", "ContactoId", "CuentaId", "Descripcion", "Fecha", "FechaBaja", "OportunidadId", "PerteneceAId", "Tipo" },
                values: new object[,]
                {
                    { "1002AI", null, "1000A", "AGENDA", null, null, null, new DateTime(2025, 4, 12, 12, 15, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" },
                    { "1003AI", null, "1001A", "AGENDA", null, null, null, new DateTime(2025, 4, 20, 10, 10, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" },
                    { "1004AI", null, "1002A", "AGENDA", null, null, null, new DateTime(2025, 5, 10, 9, 15, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" },
                    { "1006AI", null, "1003A", "AGENDA", null, null, null, new DateTime(2025, 4, 25, 12, 30, 0, 0, DateTimeKind.Unspecified), null, "TRAVELPOINT", "6CADA779-97A7-428A-BE56-97631733D787", "ACTIVIDAD_INTERNA_CREA" }
                });

            // Seeds two meeting activities tied to bookings 1000A and 1001A, after those bookings
            // exist. The first has Revisada true and its notes in Descripcion. The second has
            // Revisada false, no Descripcion and its notes in Transcripcion.
            migrationBuilder.InsertData(
                table: "CRM_ACTIVIDAD_REUNION",
                columns: new[] { "Id", "AgendaId", "Asunto", "CuentaId", "Descripcion", "Fecha", "FechaBaja", "OportunidadId", "PerteneceAId", "Revisada", "Tipo", "Transcripcion" },
                values: new object[,]
                {
                    { "1000AR", "1000A", "Reunión toma de contacto", null, "Asistentes: Ana y Carlos.\r\n\r\nHemos estado revisando el proyecto que quieren abordar.\r\n\r\nQuieren poder tener un inventario de bicicletas para que sus clientes las puedan alquilar y desplazarse sin problema de esta manera.\r\n\r\nHe quedado que voy a preparar documentación más precisa en cuanto a sillines y accesorios para la próxima reunión.\r\n", new DateTime(2025, 4, 15, 18, 0, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", true, "ACTIVIDAD_REUNION", "" },
                    { "1001AR", "1001A", null, null, null, new DateTime(2025, 4, 22, 14, 0, 0, 0, DateTimeKind.Unspecified), null, "ZENFLOW", "6CADA779-97A7-428A-BE56-97631733D787", false, "ACTIVIDAD_REUNION", "Asistentes de parte de Zenflow Ana y David, y Hawthom and Tyne Jon Agirre. Les he estado enseñando el catálogo de sillines y accesorios.Se han mostrado muy contentos con lo que han visto.David pregunta cuál es el proceso de mantenimiento de cada una de las bicis y se lo he estado detallando, así como la opción de que contrate con nosotros una garantía extra.Quedan pendiente de revisarlo con dirección la próxima semana.Importante hacerles un seguimiento en 10 días, tienen algun oferta de la competencia, pero lo cierto es que ahora mismo parece que estamos mejor posicionados.Concertar visita en 10 días y visitar cliente." }
                });

            // Seeds two attendees for booking 1000A, after both the booking and the contacts are
            // in place.
            migrationBuilder.InsertData(
                table: "CRM_AGENDARESERVA_ASISTENTE",
                columns: new[] { "AgendaId", "ContactoId" },
                values: new object[,]
                {
                    { "1000A", "ana.martinez@zenflow.com" },
                    { "1000A", "juan.perez@zenflow.com" }
                });

            // Indexes come after the seed inserts. This one covers RoleId so finding or cascading
            // a role's claims does not scan the whole claims table.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__AspNetRoleClaims_RoleId",
                table: "CRM__AspNetRoleClaims",
                column: "RoleId");

            // Unique only among rows with a non-null NormalizedName. The column is double-quoted
            // in the filter so Oracle matches its mixed-case name exactly; unquoted, it would be
            // folded to upper case.
            migrationBuilder.CreateIndex(
                name: "CRM__RoleNameIndex",
                table: "CRM__AspNetRoles",
                column: "NormalizedName",
                unique: true,
                filter: "\"NormalizedName\" IS NOT NULL");

            // Supports fetching and cascading a user's claims by UserId.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__AspNetUserClaims_UserId",
                table: "CRM__AspNetUserClaims",
                column: "UserId");

            // UserId is not part of the logins key, so this index is what serves lookups of a
            // user's external logins.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__AspNetUserLogins_UserId",
                table: "CRM__AspNetUserLogins",
                column: "UserId");

            // Covers RoleId, which is the second column of the user-roles key and so cannot use
            // that key's index for role-first lookups.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__AspNetUserRoles_RoleId",
                table: "CRM__AspNetUserRoles",
                column: "RoleId");

            // Not unique: two users may share a normalized email as far as the database is
            // concerned.
            migrationBuilder.CreateIndex(
                name: "CRM__EmailIndex",
                table: "CRM__AspNetUsers",
                column: "NormalizedEmail");

            // Unique over non-null normalized user names, so two users cannot share one, while
            // rows with no user name are left out.
            migrationBuilder.CreateIndex(
                name: "CRM__UserNameIndex",
                table: "CRM__AspNetUsers",
                column: "NormalizedUserName",
                unique: true,
                filter: "\"NormalizedUserName\" IS NOT NULL");

            // Each non-null ClientId may appear once, so a client is found by its id without
            // ambiguity.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictApplications_ClientId",
                table: "CRM__OpenIddictApplications",
                column: "ClientId",
                unique: true,
                filter: "\"ClientId\" IS NOT NULL");

            // Composite index led by ApplicationId, followed by Status, Subject and Type. Because
            // ApplicationId leads, it also serves the application foreign key, and no separate
            // ApplicationId index is created for this table.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictAuthorizations_ApplicationId_Status_Subject_Type",
                table: "CRM__OpenIddictAuthorizations",
                columns: new[] { "ApplicationId", "Status", "Subject", "Type" });

            // SessionId is not the leading column of any other index on this table, so it gets its
            // own.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictAuthorizations_SessionId",
                table: "CRM__OpenIddictAuthorizations",
                column: "SessionId");

            // Scope names are unique when present.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictScopes_Name",
                table: "CRM__OpenIddictScopes",
                column: "Name",
                unique: true,
                filter: "\"Name\" IS NOT NULL");

            // Sessions get a separate ApplicationId index because their composite index below
            // starts with Status instead.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictSessions_ApplicationId",
                table: "CRM__OpenIddictSessions",
                column: "ApplicationId");

            // Composite index starting with Status, then Subject, ProviderName and
            // ProviderSessionId; it helps queries that filter on its leading columns.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictSessions_Status_Subject_ProviderName_ProviderSessionId",
                table: "CRM__OpenIddictSessions",
                columns: new[] { "Status", "Subject", "ProviderName", "ProviderSessionId" });

            // Like the authorizations index, it leads with ApplicationId and so also covers the
            // application foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictTokens_ApplicationId_Status_Subject_Type",
                table: "CRM__OpenIddictTokens",
                columns: new[] { "ApplicationId", "Status", "Subject", "Type" });

            // Serves lookups of the tokens that belong to one authorization.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictTokens_AuthorizationId",
                table: "CRM__OpenIddictTokens",
                column: "AuthorizationId");

            // Unique over non-null ReferenceId values; tokens without one are not constrained.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictTokens_ReferenceId",
                table: "CRM__OpenIddictTokens",
                column: "ReferenceId",
                unique: true,
                filter: "\"ReferenceId\" IS NOT NULL");

            // Serves lookups of a session's tokens.
            migrationBuilder.CreateIndex(
                name: "IX_CRM__OpenIddictTokens_SessionId",
                table: "CRM__OpenIddictTokens",
                column: "SessionId");

            // Covers the previous-stage key, letting the database check the restricting constraint
            // when a stage is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_ETAPA_EtapaAnteriorId",
                table: "CRM_ACTIVIDAD_ETAPA",
                column: "EtapaAnteriorId");

            // Covers the new-stage key for the same reason.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_ETAPA_EtapaNuevaId",
                table: "CRM_ACTIVIDAD_ETAPA",
                column: "EtapaNuevaId");

            // Supports listing an opportunity's stage changes and the cascade when the opportunity
            // is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_ETAPA_OportunidadId",
                table: "CRM_ACTIVIDAD_ETAPA",
                column: "OportunidadId");

            // Supports listing a user's stage changes and the restrict check on user deletion.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_ETAPA_PerteneceAId",
                table: "CRM_ACTIVIDAD_ETAPA",
                column: "PerteneceAId");

            // Indexes ActividadId even though it has no foreign key, so lookups by that id are
            // still indexed.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_INTERNA_ActividadId",
                table: "CRM_ACTIVIDAD_INTERNA",
                column: "ActividadId");

            // Supports the cascade from bookings to internal activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_INTERNA_AgendaId",
                table: "CRM_ACTIVIDAD_INTERNA",
                column: "AgendaId");

            // Covers ContactoId for the restrict check when a contact is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_INTERNA_ContactoId",
                table: "CRM_ACTIVIDAD_INTERNA",
                column: "ContactoId");

            // Supports the cascade from accounts to internal activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_INTERNA_CuentaId",
                table: "CRM_ACTIVIDAD_INTERNA",
                column: "CuentaId");

            // Supports the cascade from opportunities to internal activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_INTERNA_OportunidadId",
                table: "CRM_ACTIVIDAD_INTERNA",
                column: "OportunidadId");

            // Supports listing a user's internal activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_INTERNA_PerteneceAId",
                table: "CRM_ACTIVIDAD_INTERNA",
                column: "PerteneceAId");

            // Covers the optional CuentaId of manual activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_MANUAL_CuentaId",
                table: "CRM_ACTIVIDAD_MANUAL",
                column: "CuentaId");

            // Supports the cascade from opportunities to manual activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_MANUAL_OportunidadId",
                table: "CRM_ACTIVIDAD_MANUAL",
                column: "OportunidadId");

            // Supports listing a user's manual activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_MANUAL_PerteneceAId",
                table: "CRM_ACTIVIDAD_MANUAL",
                column: "PerteneceAId");

            // Covers AgendaId for the restrict check on booking deletion.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_REUNION_AgendaId",
                table: "CRM_ACTIVIDAD_REUNION",
                column: "AgendaId");

            // Covers CuentaId on meeting activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_REUNION_CuentaId",
                table: "CRM_ACTIVIDAD_REUNION",
                column: "CuentaId");

            // Supports the cascade from opportunities to meeting activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_REUNION_OportunidadId",
                table: "CRM_ACTIVIDAD_REUNION",
                column: "OportunidadId");

            // Supports listing a user's meeting activities.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_ACTIVIDAD_REUNION_PerteneceAId",
                table: "CRM_ACTIVIDAD_REUNION",
                column: "PerteneceAId");

            // Covers the optional account of a booking.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_AGENDARESERVA_CuentaId",
                table: "CRM_AGENDARESERVA",
                column: "CuentaId");

            // Supports the cascade from opportunities to bookings.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_AGENDARESERVA_OportunidadId",
                table: "CRM_AGENDARESERVA",
                column: "OportunidadId");

            // Supports listing a user's bookings.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_AGENDARESERVA_PerteneceAId",
                table: "CRM_AGENDARESERVA",
                column: "PerteneceAId");

            // ContactoId is the second key column, so it needs its own index; AgendaId leads the
            // key and is already covered.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_AGENDARESERVA_ASISTENTE_ContactoId",
                table: "CRM_AGENDARESERVA_ASISTENTE",
                column: "ContactoId");

            // UsuarioId is the second key column of this join table; ContactoId is covered by the
            // key.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_CONTACTOS_USUARIOS_UsuarioId",
                table: "CRM_CONTACTOS_USUARIOS",
                column: "UsuarioId");

            // Covers ActividadId for the restrict check on meeting-activity deletion.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_NOTIFICACIONACTA_ActividadId",
                table: "CRM_NOTIFICACIONACTA",
                column: "ActividadId");

            // Covers the optional account column.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_NOTIFICACIONACTA_CuentaId",
                table: "CRM_NOTIFICACIONACTA",
                column: "CuentaId");

            // Covers OportunidadId for the restrict check on opportunity deletion.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_NOTIFICACIONACTA_OportunidadId",
                table: "CRM_NOTIFICACIONACTA",
                column: "OportunidadId");

            // Supports listing a user's minutes notifications.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_NOTIFICACIONACTA_PerteneceAId",
                table: "CRM_NOTIFICACIONACTA",
                column: "PerteneceAId");

            // Indexes AgendaId although it has no foreign key, for lookups by booking.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_NOTIFICACIONEVENTOVENCIDO_AgendaId",
                table: "CRM_NOTIFICACIONEVENTOVENCIDO",
                column: "AgendaId");

            // Covers OportunidadId for the restrict check.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_NOTIFICACIONEVENTOVENCIDO_OportunidadId",
                table: "CRM_NOTIFICACIONEVENTOVENCIDO",
                column: "OportunidadId");

            // Supports listing a user's overdue-event notifications.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_NOTIFICACIONEVENTOVENCIDO_PerteneceAId",
                table: "CRM_NOTIFICACIONEVENTOVENCIDO",
                column: "PerteneceAId");

            // Supports listing a user's opportunities and the restrict check on DeId.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_OPORTUNIDAD_DeId",
                table: "CRM_OPORTUNIDAD",
                column: "DeId");

            // Supports filtering opportunities by stage and the restrict check on stage deletion.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_OPORTUNIDAD_EtapaId",
                table: "CRM_OPORTUNIDAD",
                column: "EtapaId");

            // ContactoId is the second key column; OportunidadId leads the key and is already
            // covered.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_OPORTUNIDADES_CONTACTOS_ContactoId",
                table: "CRM_OPORTUNIDADES_CONTACTOS",
                column: "ContactoId");

            // CuentaId is the second key column, so account-first lookups need this index.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_OPORTUNIDADES_CUENTAS_CuentaId",
                table: "CRM_OPORTUNIDADES_CUENTAS",
                column: "CuentaId");

            // Built after the two follow-up rows are in, over their distinct values 1000A and
            // 1001A. Seed data repeating an AgendaId would make the migration fail at this step.
            // Since AgendaId is declared non-null, the filter leaves no rows out.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_SEGUIMIENTOACTA_AgendaId",
                table: "CRM_SEGUIMIENTOACTA",
                column: "AgendaId",
                unique: true,
                filter: "\"AgendaId\" IS NOT NULL");

            // UsuarioAutId is the second key column; UsuarioId leads the key and is already
            // covered.
            migrationBuilder.CreateIndex(
                name: "IX_CRM_USERAUT_UsuarioAutId",
                table: "CRM_USERAUT",
                column: "UsuarioAutId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down starts with tables that no other table references, so no drop meets a foreign
            // key from a table that still exists. Dropping a table also removes its rows, indexes
            // and constraints, including the seed data.
            migrationBuilder.DropTable(
                name: "CRM__AspNetRoleClaims");

            // Leaf table pointing at users; dropped before the user table.
            migrationBuilder.DropTable(
                name: "CRM__AspNetUserClaims");

            // Leaf table; its cascading key to users disappears with it.
            migrationBuilder.DropTable(
                name: "CRM__AspNetUserLogins");

            // Refers to both roles and users, so it must go before either of them.
            migrationBuilder.DropTable(
                name: "CRM__AspNetUserRoles");

            // Last Identity table that references users.
            migrationBuilder.DropTable(
                name: "CRM__AspNetUserTokens");

            // Scopes have no foreign keys either way, so they can be dropped at any point.
            migrationBuilder.DropTable(
                name: "CRM__OpenIddictScopes");

            // Tokens reference applications, authorizations and sessions, so they go before all
            // three.
            migrationBuilder.DropTable(
                name: "CRM__OpenIddictTokens");

            // References stages, opportunities and users, all of which are dropped later.
            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_ETAPA");

            // Must go before bookings, contacts, accounts, opportunities and users, all of which
            // it references.
            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_INTERNA");

            // References accounts, opportunities and users.
            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_MANUAL");

            // References bookings and contacts, so it precedes both.
            migrationBuilder.DropTable(
                name: "CRM_AGENDARESERVA_ASISTENTE");

            // Join table; dropped before contacts and users.
            migrationBuilder.DropTable(
                name: "CRM_CONTACTOS_USUARIOS");

            // Must precede CRM_ACTIVIDAD_REUNION, which it references.
            migrationBuilder.DropTable(
                name: "CRM_NOTIFICACIONACTA");

            // References opportunities and users.
            migrationBuilder.DropTable(
                name: "CRM_NOTIFICACIONEVENTOVENCIDO");

            // Join table; dropped before contacts and opportunities.
            migrationBuilder.DropTable(
                name: "CRM_OPORTUNIDADES_CONTACTOS");

            // Join table; dropped before accounts and opportunities.
            migrationBuilder.DropTable(
                name: "CRM_OPORTUNIDADES_CUENTAS");

            // No foreign keys, so its place in the order does not matter.
            migrationBuilder.DropTable(
                name: "CRM_PARAM");

            // Has no foreign keys, so it can be dropped here, before the bookings its AgendaId
            // names.
            migrationBuilder.DropTable(
                name: "CRM_SEGUIMIENTOACTA");

            // Self-join on users; dropped before the user table.
            migrationBuilder.DropTable(
                name: "CRM_USERAUT");

            // Safe now that role claims and user roles are gone.
            migrationBuilder.DropTable(
                name: "CRM__AspNetRoles");

            // Safe now that claims, logins, roles and tokens that referenced users are gone.
            migrationBuilder.DropTable(
                name: "CRM__AspNetUsers");

            // Goes after tokens, which referenced it, and before sessions and applications, which
            // it references.
            migrationBuilder.DropTable(
                name: "CRM__OpenIddictAuthorizations");

            // Dropped only after CRM_NOTIFICACIONACTA, whose foreign key pointed here.
            migrationBuilder.DropTable(
                name: "CRM_ACTIVIDAD_REUNION");

            // Every table that referenced contacts is gone by now: attendees, both join tables and
            // internal activities.
            migrationBuilder.DropTable(
                name: "CRM_CONTACTO");

            // Sessions follow tokens and authorizations, the two tables that referenced them.
            migrationBuilder.DropTable(
                name: "CRM__OpenIddictSessions");

            // Internal activities, meeting activities and attendees, which referenced bookings,
            // have already been dropped.
            migrationBuilder.DropTable(
                name: "CRM_AGENDARESERVA");

            // The last OpenIddict table, since sessions, authorizations and tokens all referenced
            // it.
            migrationBuilder.DropTable(
                name: "CRM__OpenIddictApplications");

            // Every activity, booking, notification and join table that named an account is
            // already gone.
            migrationBuilder.DropTable(
                name: "CRM_CUENTA");

            // Follows all activity, booking, notification and join tables that referenced
            // opportunities.
            migrationBuilder.DropTable(
                name: "CRM_OPORTUNIDAD");

            // Opportunities and stage changes, the two tables that referenced stages, are already
            // dropped.
            migrationBuilder.DropTable(
                name: "CRM_ETAPA");

            // Last, since nearly every CRM table referenced users and all of them are gone by now.
            migrationBuilder.DropTable(
                name: "CRM_USUARIO");
        }
    }
}
