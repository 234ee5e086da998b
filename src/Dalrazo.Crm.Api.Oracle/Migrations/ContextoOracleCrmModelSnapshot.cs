/*
 * An EF Core model snapshot for the Oracle CRM context: it records the full shape of the database,
 * and the migrations tooling compares it with the current model to work out the next migration's
 * schema and seed-data changes. BuildModel makes three passes over one ModelBuilder. The first
 * declares every entity type with its columns, keys, indexes, tables and seed rows. The second
 * adds the relationships between those types and their delete rules. The third attaches the
 * collection navigations on principal types. Entities are addressed by string name, so the later
 * passes extend types the first pass already declared. Domain types share one base mapped
 * table-per-concrete-type, while identity and OpenId entities keep their own CRM__-prefixed
 * tables.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Oracle.EntityFrameworkCore.Metadata;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

#nullable disable

namespace Dalrazo.Crm.Api.Oracle.Migrations
{
    [DbContext(typeof(ContextoOracleCrm))]
    partial class ContextoOracleCrmModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Builds the whole model into the modelBuilder it receives and returns nothing. The EF
        /// Core ModelSnapshot base calls it when the snapshot's model is needed. Any value changed
        /// here without a matching migration becomes part of the next migration's diff, so schema
        /// or seed edits here should go through the migrations tooling rather than be typed in by
        /// hand.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-level annotations. The identifier limit of 128 is the length EF uses when it
            // has to shorten names it generates for keys, constraints and indexes. A generated
            // name longer than 128 characters is truncated to fit rather than rejected.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.13")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes identity columns the model's default value-generation strategy for numeric
            // keys. In this model that only affects the int Id of the role-claim and user-claim
            // entities, which also opt in explicitly below. String keys, which every other entity
            // here uses, are not affected.
            OracleModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Join table between AgendaReserva and Contacto with no entity class of its own: the
            // same string is used as entity name and table name. Both columns are 36-character
            // strings, sized like the domain Ids they hold. The foreign keys that tie them to
            // their principals are added in the relationship pass further down.
            modelBuilder.Entity("CRM_AGENDARESERVA_ASISTENTE", b =>
                {
                    b.Property<string>("AgendaId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.Property<string>("ContactoId")
                        .HasColumnType("NVARCHAR2(36)");

                    // The composite key (AgendaId, ContactoId) forbids the same pair twice.
                    // Because AgendaId is the leading column, the key also serves lookups by
                    // AgendaId, which is why only ContactoId gets a separate index on the next
                    // line. Listing the contacts of agenda 1000A uses the key; listing the agendas
                    // of one contact uses the ContactoId index.
                    b.HasKey("AgendaId", "ContactoId");

                    b.HasIndex("ContactoId");

                    // The second argument is the schema. Passing null leaves the table in the
                    // default schema of the Oracle user the connection logs in as, so the same
                    // snapshot works whichever schema that user owns.
                    b.ToTable("CRM_AGENDARESERVA_ASISTENTE", (string)null);

                    // Seed rows are inserted by migrations and compared by key on each later diff,
                    // so editing or removing one here produces update or delete statements in the
                    // next migration. Both rows attach a contact to agenda 1000A; every ContactoId
                    // must match a seeded Contacto Id and every AgendaId a seeded AgendaReserva
                    // Id, or the required foreign keys added later fail when the seed is applied.
                    b.HasData(
                        new
                        {
                            AgendaId = "1000A",
                            ContactoId = "pablo.serrano@lagoazul.example"
                        },
                        new
                        {
                            AgendaId = "1000A",
                            ContactoId = "elena.navarro@lagoazul.example"
                        });
                });

            // Join table linking Contacto and Usuario rows many-to-many. Its key is the pair
            // itself, so a contact can be linked to a given user at most once, while either side
            // may appear in any number of pairs.
            modelBuilder.Entity("CRM_CONTACTOS_USUARIOS", b =>
                {
                    b.Property<string>("ContactoId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.Property<string>("UsuarioId")
                        .HasColumnType("NVARCHAR2(36)");

                    // Same leading-column rule as the other join tables: the composite key covers
                    // searches by ContactoId, and the UsuarioId index on the next line covers
                    // searches from the user side.
                    b.HasKey("ContactoId", "UsuarioId");

                    b.HasIndex("UsuarioId");

                    b.ToTable("CRM_CONTACTOS_USUARIOS", (string)null);

                    // The third row uses the GUID-form Usuario Id rather than an e-mail. These
                    // columns hold Usuario Ids, and most seeded users use their e-mail as Id, but
                    // one does not, so link rows must carry the Id exactly as seeded rather than
                    // the user's Email value. One contact appears in two rows here, linked to two
                    // different users, which the key allows.
                    b.HasData(
                        new
                        {
                            ContactoId = "pablo.serrano@lagoazul.example",
                            UsuarioId = "carmen.gallardo@ruedasnorte.example"
                        },
                        new
                        {
                            ContactoId = "elena.navarro@lagoazul.example",
                            UsuarioId = "felipe.robles@ruedasnorte.example"
                        },
                        new
                        {
                            ContactoId = "elena.navarro@lagoazul.example",
                            UsuarioId = "6CADA779-97A7-428A-BE56-97631733D787"
                        });
                });

            // Join table linking Oportunidad and Contacto rows: an opportunity can list many
            // contacts and a contact can belong to many opportunities, each pair stored once.
            modelBuilder.Entity("CRM_OPORTUNIDADES_CONTACTOS", b =>
                {
                    b.Property<string>("OportunidadId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.Property<string>("ContactoId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.HasKey("OportunidadId", "ContactoId");

                    b.HasIndex("ContactoId");

                    b.ToTable("CRM_OPORTUNIDADES_CONTACTOS", (string)null);

                    // Eight rows: seven contacts attached to opportunity ZENFLOW and one to
                    // TRAVELPOINT. Every ContactoId must exist in the Contacto seed and every
                    // OportunidadId in the Oportunidad seed, otherwise applying the seed fails on
                    // the required foreign keys.
                    b.HasData(
                        new
                        {
                            OportunidadId = "ZENFLOW",
                            ContactoId = "pablo.serrano@lagoazul.example"
                        },
                        new
                        {
                            OportunidadId = "ZENFLOW",
                            ContactoId = "elena.navarro@lagoazul.example"
                        },
                        new
                        {
                            OportunidadId = "ZENFLOW",
                            ContactoId = "diego.castillo@lagoazul.example"
                        },
                        new
                        {
                            OportunidadId = "ZENFLOW",
                            ContactoId = "sara.molina@lagoazul.example"
                        },
                        new
                        {
                            OportunidadId = "ZENFLOW",
                            ContactoId = "raul.ortega@lagoazul.example"
                        },
                        new
                        {
                            OportunidadId = "ZENFLOW",
                            ContactoId = "irene.delgado@lagoazul.example"
                        },
                        new
                        {
                            OportunidadId = "ZENFLOW",
                            ContactoId = "oscar.blanco@lagoazul.example"
                        },
                        new
                        {
                            OportunidadId = "TRAVELPOINT",
                            ContactoId = "xabier.arana@bicisol.example"
                        });
                });

            // Join table between Oportunidad and Cuenta, built the same way as the others. It has
            // no seed rows, so the one seeded Cuenta is not attached to any opportunity through
            // it.
            modelBuilder.Entity("CRM_OPORTUNIDADES_CUENTAS", b =>
                {
                    b.Property<string>("OportunidadId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.Property<string>("CuentaId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.HasKey("OportunidadId", "CuentaId");

                    b.HasIndex("CuentaId");

                    b.ToTable("CRM_OPORTUNIDADES_CUENTAS", (string)null);
                });

            // Self-referencing join table over Usuario. Both columns point at Usuario through two
            // separate foreign keys declared later (navigations Usuario and UsuarioAut), so each
            // row is an ordered pair: (A, B) and (B, A) are different rows and both can exist.
            modelBuilder.Entity("CRM_USERAUT", b =>
                {
                    b.Property<string>("UsuarioId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.Property<string>("UsuarioAutId")
                        .HasColumnType("NVARCHAR2(36)");

                    // UsuarioId leads the composite key, so lookups by UsuarioId use the key and
                    // UsuarioAutId needs its own index, which the next line adds.
                    b.HasKey("UsuarioId", "UsuarioAutId");

                    b.HasIndex("UsuarioAutId");

                    b.ToTable("CRM_USERAUT", (string)null);

                    // Eleven pairs. Two of them exist in both directions, for example the
                    // GUID-keyed user paired with one e-mail-keyed user as (GUID, other) and again
                    // as (other, GUID); the key permits this because column order differs. The
                    // GUID-keyed user appears as UsuarioAutId in six rows and as UsuarioId in two.
                    // Every value must be an existing Usuario Id.
                    b.HasData(
                        new
                        {
                            UsuarioId = "carmen.gallardo@ruedasnorte.example",
                            UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787"
                        },
                        new
                        {
                            UsuarioId = "6CADA779-97A7-428A-BE56-97631733D787",
                            UsuarioAutId = "asier.mendia@ruedasnorte.example"
                        },
                        new
                        {
                            UsuarioId = "6CADA779-97A7-428A-BE56-97631733D787",
                            UsuarioAutId = "itziar.beitia@ruedasnorte.example"
                        },
                        new
                        {
                            UsuarioId = "asier.mendia@ruedasnorte.example",
                            UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787"
                        },
                        new
                        {
                            UsuarioId = "asier.mendia@ruedasnorte.example",
                            UsuarioAutId = "garazi.olano@ruedasnorte.example"
                        },
                        new
                        {
                            UsuarioId = "asier.mendia@ruedasnorte.example",
                            UsuarioAutId = "eneko.aramendi@ruedasnorte.example"
                        },
                        new
                        {
                            UsuarioId = "asier.mendia@ruedasnorte.example",
                            UsuarioAutId = "itziar.beitia@ruedasnorte.example"
                        },
                        new
                        {
                            UsuarioId = "garazi.olano@ruedasnorte.example",
                            UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787"
                        },
                        new
                        {
                            UsuarioId = "eneko.aramendi@ruedasnorte.example",
                            UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787"
                        },
                        new
                        {
                            UsuarioId = "itziar.beitia@ruedasnorte.example",
                            UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787"
                        },
                        new
                        {
                            UsuarioId = "ibon.sarasola@ruedasnorte.example",
                            UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787"
                        });
                });

            // Base of the domain hierarchy. It maps to no table and uses the
            // table-per-concrete-type strategy, so every concrete subtype's table repeats Id,
            // FechaAlta, FechaBaja and Tipo alongside its own columns. Because queries on the base
            // type combine all those tables, an Id must be unique across the whole hierarchy, not
            // just within one table.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad", b =>
                {
                    // String key capped at 36 characters and stored as NVARCHAR2, marked as
                    // generated on add. Seeded Ids mix GUID strings, e-mail addresses and short
                    // codes such as ZENFLOW or 1000A, all within the 36-character limit; a longer
                    // value would not fit the column.
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(36)
                        .IsUnicode(true)
                        .HasColumnType("NVARCHAR2(36)");

                    // FechaAlta gets Oracle's SYSDATE when the database supplies the value, and is
                    // marked as generated on add for that reason. The DATE column type holds date
                    // and time to whole seconds, with no fractional part and no time zone, so any
                    // sub-second part of a value is not kept.
                    b.Property<DateTime>("FechaAlta")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATE")
                        .HasDefaultValueSql("SYSDATE");

                    // Nullable, unlike FechaAlta. Of all the seeded rows, only three opportunities
                    // set it; every other seeded row leaves it null.
                    b.Property<DateTime?>("FechaBaja")
                        .HasColumnType("DATE");

                    // Required text of up to 30 characters. Under table-per-concrete-type EF needs
                    // no discriminator column, since each table holds one concrete type, so this
                    // column is ordinary data that the code must set, as every seed row does with
                    // values such as OPORTUNIDAD, CONTACTO or ACTIVIDAD_REUNION.
                    b.Property<string>("Tipo")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("NVARCHAR2(30)");

                    b.HasKey("Id");

                    // A null table name keeps Entidad itself unmapped; only its concrete subtypes
                    // get tables.
                    b.ToTable((string)null);

                    // Table-per-concrete-type: a query against Entidad or an intermediate type
                    // such as Actividad reads the union of the subtype tables, while an insert
                    // goes straight into the single table of the concrete type being saved.
                    b.UseTpcMappingStrategy();
                });

            // Ordered list of stages in CRM_ETAPA. Each row points at its predecessor through
            // AnteriorId, a plain column with no relationship configured in this model, so the
            // database does not check that the referenced stage exists and deleting a stage does
            // not touch the row that names it.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Etapa", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NVARCHAR2(36)")
                        .HasMaxLength(36)
                        .IsUnicode(true)
                        .HasColumnName("Id");

                    // Holds the Id of the previous stage. In the seed, each row's AnteriorId
                    // equals the Id of the row listed just before it, so following AnteriorId from
                    // the eighth stage visits the seventh, sixth and so on in reverse seed order.
                    b.Property<string>("AnteriorId")
                        .HasColumnType("NVARCHAR2(36)")
                        .HasMaxLength(36)
                        .HasColumnName("AnteriorId");

                    b.Property<string>("Descripcion")
                        .HasColumnType("NVARCHAR2(100)")
                        .HasMaxLength(100)
                        .HasColumnName("Descripcion");

                    // Required state code of up to 30 characters. The seed uses three values:
                    // ACTIVO for the first five stages, HISTORICO_PROMOCIONA for the sixth and
                    // HISTORICO for the last two.
                    b.Property<string>("Estado")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(30)")
                        .HasMaxLength(30);

                    // Boolean stored as NUMBER(1), 1 for true and 0 for false. The seed sets it
                    // true on the first stage and on the last three, and false on the four in
                    // between.
                    b.Property<bool>("Protegida")
                        .HasColumnType("NUMBER(1)")
                        .HasColumnName("Protegida");

                    // The primary-key constraint gets the explicit name CRM_ETAPA_PK instead of a
                    // derived one, so any migration that drops or rebuilds the key refers to this
                    // name.
                    b.HasKey("Id")
                        .HasName("CRM_ETAPA_PK");

                    b.ToTable("CRM_ETAPA", (string)null);

                    // Eight seeded stages with fixed literal keys. Opportunities and stage-change
                    // activities seeded further down refer to these Ids by value, so changing one
                    // here means changing every reference below as well, or their required foreign
                    // keys break.
                    b.HasData(
                        new
                        {
                            Id = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                            AnteriorId = "",
                            Descripcion = "Activo / Abierta",
                            Estado = "ACTIVO",
                            Protegida = true
                        },
                        new
                        {
                            Id = "9A2E011D-7047-7FF9-F062-7A2F2CACD212",
                            AnteriorId = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                            Descripcion = "Cita programada",
                            Estado = "ACTIVO",
                            Protegida = false
                        },
                        new
                        {
                            Id = "3DD103D6-2542-7988-86B3-5B990FA61253",
                            AnteriorId = "9A2E011D-7047-7FF9-F062-7A2F2CACD212",
                            Descripcion = "Presentación programada",
                            Estado = "ACTIVO",
                            Protegida = false
                        },
                        new
                        {
                            Id = "DF0DCDD7-858F-C869-0A30-80601A035D73",
                            AnteriorId = "3DD103D6-2542-7988-86B3-5B990FA61253",
                            Descripcion = "Propuesta enviada",
                            Estado = "ACTIVO",
                            Protegida = false
                        },
                        new
                        {
                            Id = "12D39BE4-1182-1A21-172E-35B776744830",
                            AnteriorId = "DF0DCDD7-858F-C869-0A30-80601A035D73",
                            Descripcion = "Propuesta aceptada",
                            Estado = "ACTIVO",
                            Protegida = false
                        },
                        new
                        {
                            Id = "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908",
                            AnteriorId = "12D39BE4-1182-1A21-172E-35B776744830",
                            Descripcion = "Ganada",
                            Estado = "HISTORICO_PROMOCIONA",
                            Protegida = true
                        },
                        new
                        {
                            Id = "E55A4220-958E-F492-AE11-3701B7B29071",
                            AnteriorId = "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908",
                            Descripcion = "Perdida",
                            Estado = "HISTORICO",
                            Protegida = true
                        },
                        new
                        {
                            Id = "BF053C26-4F44-1EA2-3373-86890287C83C",
                            AnteriorId = "E55A4220-958E-F492-AE11-3701B7B29071",
                            Descripcion = "Cerrada",
                            Estado = "HISTORICO",
                            Protegida = true
                        });
                });

            // Identity user entity in CRM__AspNetUsers. Its string key is 450 characters, far
            // wider than the 36-character domain Ids, and no relationship in this model links it
            // to the domain Usuario table. Claims, logins, role assignments and tokens hang off it
            // through the relationships declared later.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("NVARCHAR2(450)");

                    // Failed-attempt counter used together with LockoutEnabled and LockoutEnd.
                    // NUMBER(10) admits values up to 9,999,999,999, so any int value fits.
                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("NUMBER(10)");

                    // Concurrency token: EF puts its original value in the WHERE clause of each
                    // UPDATE and DELETE. If another writer changed the row first, no row matches
                    // and the save throws a concurrency exception instead of silently overwriting.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Email")
                        .HasMaxLength(256)
                        .HasColumnType("NVARCHAR2(256)");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("NUMBER(1)");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("NUMBER(1)");

                    // DateTimeOffset keeps its offset because the column type carries a time zone,
                    // and TIMESTAMP(7) keeps seven fractional digits. Null means no lockout end is
                    // set.
                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("TIMESTAMP(7) WITH TIME ZONE");

                    // The normalized forms are what lookups search on. NormalizedEmail gets a
                    // plain index below while NormalizedUserName gets a unique one, so two users
                    // may share an e-mail but not a normalized user name.
                    b.Property<string>("NormalizedEmail")
                        .HasMaxLength(256)
                        .HasColumnType("NVARCHAR2(256)");

                    b.Property<string>("NormalizedUserName")
                        .HasMaxLength(256)
                        .HasColumnType("NVARCHAR2(256)");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("NUMBER(1)");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("NUMBER(1)");

                    b.Property<string>("UserName")
                        .HasMaxLength(256)
                        .HasColumnType("NVARCHAR2(256)");

                    b.HasKey("Id");

                    // Indexes get explicit database names with the CRM__ prefix instead of names
                    // derived from the table.
                    b.HasIndex("NormalizedEmail")
                        .HasDatabaseName("CRM__EmailIndex");

                    // Unique over non-null values only: the filter leaves rows without a
                    // NormalizedUserName out of the uniqueness check, so any number of users may
                    // lack one while every set value must differ.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasDatabaseName("CRM__UserNameIndex")
                        .HasFilter("\"NormalizedUserName\" IS NOT NULL");

                    b.ToTable("CRM__AspNetUsers", (string)null);
                });

            // Identity role type, generic over the CRM user type, in CRM__AspNetRoles. Its key is
            // a 450-character string like the user key, and the unique filtered index on
            // NormalizedName stops two roles from sharing a normalized name while allowing roles
            // without one.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.Role<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("NVARCHAR2(256)");

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256)
                        .HasColumnType("NVARCHAR2(256)");

                    b.HasKey("Id");

                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasDatabaseName("CRM__RoleNameIndex")
                        .HasFilter("\"NormalizedName\" IS NOT NULL");

                    b.ToTable("CRM__AspNetRoles", (string)null);
                });

            // Role claim rows. Unlike most tables here their key is an integer produced by an
            // Oracle identity column, so an insert leaves Id to the database and EF reads the
            // generated value back into the entity after saving.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.RoleClaim<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NUMBER(10)");

                    // Explicit opt-in to an identity column for this int key. NUMBER(10) admits
                    // values above int.MaxValue (2,147,483,647), so the CLR int, not the column,
                    // sets the real ceiling for ids.
                    OraclePropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("ClaimType")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("NVARCHAR2(2000)");

                    // Required link to the owning role, 450 characters like the role key. The
                    // relationship pass makes deleting a role cascade to its claims.
                    b.Property<string>("RoleId")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(450)");

                    b.HasKey("Id");

                    // Index on the foreign key, so cascades from a role and lookups of a role's
                    // claims can find dependent rows by RoleId.
                    b.HasIndex("RoleId");

                    b.ToTable("CRM__AspNetRoleClaims", (string)null);
                });

            // User claim rows, built like role claims: an integer identity key, a required UserId
            // of 450 characters, and removal together with the owning user by cascade.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserClaim<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NUMBER(10)");

                    OraclePropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("ClaimType")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(450)");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("CRM__AspNetUserClaims", (string)null);
                });

            // External login rows keyed by (LoginProvider, ProviderKey), both capped at 128
            // characters, so one provider key maps to exactly one user. UserId is not in the key,
            // so it gets its own index to list a user's logins.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserLogin<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.Property<string>("LoginProvider")
                        .HasMaxLength(128)
                        .HasColumnType("NVARCHAR2(128)");

                    b.Property<string>("ProviderKey")
                        .HasMaxLength(128)
                        .HasColumnType("NVARCHAR2(128)");

                    b.Property<string>("ProviderDisplayName")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(450)");

                    b.HasKey("LoginProvider", "ProviderKey");

                    b.HasIndex("UserId");

                    b.ToTable("CRM__AspNetUserLogins", (string)null);
                });

            // Link between identity users and roles. The composite key stops a user holding the
            // same role twice; UserId leads it and serves lookups by user, while the RoleId index
            // serves lookups by role.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserRole<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.Property<string>("UserId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("RoleId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("CRM__AspNetUserRoles", (string)null);
                });

            // Token rows keyed by (UserId, LoginProvider, Name): a user holds at most one value
            // per provider and token name. UserId leads the key, so no extra index is declared for
            // it.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserToken<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.Property<string>("UserId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("LoginProvider")
                        .HasMaxLength(128)
                        .HasColumnType("NVARCHAR2(128)");

                    b.Property<string>("Name")
                        .HasMaxLength(128)
                        .HasColumnType("NVARCHAR2(128)");

                    b.Property<string>("Value")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("CRM__AspNetUserTokens", (string)null);
                });

            // OpenId client application rows in CRM__OpenIddictApplications. Fields such as
            // RedirectUris, Permissions and Settings are each a single NVARCHAR2(2000) column, so
            // whatever a field holds must fit into one string of at most 2000 characters.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreApplication", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ApplicationType")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<bool>("BackchannelLogoutSessionRequired")
                        .HasColumnType("NUMBER(1)");

                    b.Property<string>("BackchannelLogoutUris")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("ClientId")
                        .HasMaxLength(100)
                        .HasColumnType("NVARCHAR2(100)");

                    b.Property<string>("ClientSecret")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("ClientType")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    // Concurrency token capped at 50 characters. The same property appears on the
                    // authorization, scope, session and token entities below, and each is checked
                    // in UPDATE and DELETE statements the same way as the identity stamps.
                    b.Property<string>("ConcurrencyToken")
                        .IsConcurrencyToken()
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<string>("ConsentType")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<string>("DisplayName")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("DisplayNames")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("JsonWebKeySet")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Permissions")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("PostLogoutRedirectUris")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Properties")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("RedirectUris")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Requirements")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Settings")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.HasKey("Id");

                    // Unique over non-null ClientId values: several rows may leave ClientId null,
                    // while any set value must be unique across applications.
                    b.HasIndex("ClientId")
                        .IsUnique()
                        .HasFilter("\"ClientId\" IS NOT NULL");

                    b.ToTable("CRM__OpenIddictApplications", (string)null);
                });

            // Authorization rows. The composite index (ApplicationId, Status, Subject, Type)
            // serves searches filtering on those columns from the left, and its leading column
            // already covers lookups by application alone, so ApplicationId gets no separate index
            // while SessionId does.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreAuthorization", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ApplicationId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ConcurrencyToken")
                        .IsConcurrencyToken()
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    // Nullable TIMESTAMP(7) keeps seven fractional digits of seconds, unlike the
                    // DATE columns in the domain tables, which keep whole seconds only.
                    b.Property<DateTime?>("CreationDate")
                        .HasColumnType("TIMESTAMP(7)");

                    b.Property<string>("Properties")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Scopes")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("SessionId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("Status")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<string>("Subject")
                        .HasMaxLength(400)
                        .HasColumnType("NVARCHAR2(400)");

                    b.Property<string>("Type")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.HasKey("Id");

                    b.HasIndex("SessionId");

                    b.HasIndex("ApplicationId", "Status", "Subject", "Type");

                    b.ToTable("CRM__OpenIddictAuthorizations", (string)null);
                });

            // Scope rows. Name is unique among non-null values through the filtered index; the
            // plural Descriptions and DisplayNames columns sit beside the singular ones as
            // separate NVARCHAR2(2000) columns.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreScope", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ConcurrencyToken")
                        .IsConcurrencyToken()
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<string>("Description")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Descriptions")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("DisplayName")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("DisplayNames")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Name")
                        .HasMaxLength(200)
                        .HasColumnType("NVARCHAR2(200)");

                    b.Property<string>("Properties")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Resources")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.HasKey("Id");

                    b.HasIndex("Name")
                        .IsUnique()
                        .HasFilter("\"Name\" IS NOT NULL");

                    b.ToTable("CRM__OpenIddictScopes", (string)null);
                });

            // Session rows, linked optionally to an application. They are indexed by ApplicationId
            // and by the four-column (Status, Subject, ProviderName, ProviderSessionId) index,
            // whose column order decides which filters can use it.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreSession", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ApplicationId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ConcurrencyToken")
                        .IsConcurrencyToken()
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<DateTime?>("CreationDate")
                        .HasColumnType("TIMESTAMP(7)");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("TIMESTAMP(7)");

                    b.Property<string>("ProviderName")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<string>("ProviderSessionId")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<DateTime?>("RedemptionDate")
                        .HasColumnType("TIMESTAMP(7)");

                    b.Property<string>("Status")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<string>("Subject")
                        .HasMaxLength(400)
                        .HasColumnType("NVARCHAR2(400)");

                    b.HasKey("Id");

                    b.HasIndex("ApplicationId");

                    b.HasIndex("Status", "Subject", "ProviderName", "ProviderSessionId");

                    b.ToTable("CRM__OpenIddictSessions", (string)null);
                });

            // Token rows. ReferenceId is unique among non-null values, so tokens without one are
            // unconstrained. AuthorizationId and SessionId each get an index, and ApplicationId is
            // covered by the leading column of the composite index.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreToken", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ApplicationId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("AuthorizationId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("ConcurrencyToken")
                        .IsConcurrencyToken()
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<DateTime?>("CreationDate")
                        .HasColumnType("TIMESTAMP(7)");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("TIMESTAMP(7)");

                    b.Property<string>("Payload")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<string>("Properties")
                        .HasColumnType("NVARCHAR2(2000)");

                    b.Property<DateTime?>("RedemptionDate")
                        .HasColumnType("TIMESTAMP(7)");

                    b.Property<string>("ReferenceId")
                        .HasMaxLength(100)
                        .HasColumnType("NVARCHAR2(100)");

                    b.Property<string>("SessionId")
                        .HasColumnType("NVARCHAR2(450)");

                    b.Property<string>("Status")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.Property<string>("Subject")
                        .HasMaxLength(400)
                        .HasColumnType("NVARCHAR2(400)");

                    b.Property<string>("Type")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)");

                    b.HasKey("Id");

                    b.HasIndex("AuthorizationId");

                    b.HasIndex("ReferenceId")
                        .IsUnique()
                        .HasFilter("\"ReferenceId\" IS NOT NULL");

                    b.HasIndex("SessionId");

                    b.HasIndex("ApplicationId", "Status", "Subject", "Type");

                    b.ToTable("CRM__OpenIddictTokens", (string)null);
                });

            // Intermediate type of the hierarchy with no table of its own. Its four concrete
            // subtypes declared below, ActividadCambioEtapa, ActividadInterna, ActividadManual and
            // ActividadReunion, each get a table that repeats Fecha, OportunidadId and
            // PerteneceAId alongside the Entidad columns.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Actividad", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    b.Property<DateTime>("Fecha")
                        .HasColumnType("DATE")
                        .HasColumnName("Fecha");

                    // Optional link to an opportunity: nullable, unlike PerteneceAId, so an
                    // activity may exist without one. When it is set, deleting that opportunity
                    // deletes the activity through the cascade declared later.
                    b.Property<string>("OportunidadId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("OportunidadId");

                    // Required owner link holding a Usuario Id. Its delete rule is Restrict, so a
                    // user who still owns activities cannot be deleted until those activities are
                    // removed or moved to another owner.
                    b.Property<string>("PerteneceAId")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("PerteneceAId");

                    // Indexes on both foreign key columns. Being declared on the intermediate
                    // type, they apply to each subtype table that carries these columns.
                    b.HasIndex("OportunidadId");

                    b.HasIndex("PerteneceAId");

                    b.ToTable((string)null);
                });

            // Intermediate agenda type with Inicio, Fin and an optional OportunidadId, again with
            // no table of its own. AgendaReserva, declared further down, is the subtype that gets
            // one.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Agenda", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    // Start and end are independent DATE columns; nothing in the model requires
                    // Fin to come after Inicio. In the seed every entry ends one or two hours
                    // after it starts, for example 10:00 to 11:00.
                    b.Property<DateTime>("Fin")
                        .HasColumnType("DATE")
                        .HasColumnName("Fin");

                    b.Property<DateTime>("Inicio")
                        .HasColumnType("DATE")
                        .HasColumnName("Inicio");

                    b.Property<string>("OportunidadId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("OportunidadId");

                    b.HasIndex("OportunidadId");

                    b.ToTable((string)null);
                });

            // Ajuste rows in CRM_PARAM. A single required NCLOB column holds the whole value as
            // text, so the structure of that text is defined only by the code that reads and
            // writes it, not by the schema.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Ajuste", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    b.Property<string>("Valor")
                        .IsRequired()
                        .HasColumnType("NCLOB")
                        .HasColumnName("Valor");

                    b.ToTable("CRM_PARAM", (string)null);

                    // One seeded row whose Valor is a JSON object with a numeric mesesActividad
                    // and a null diasNotificacionEventoVencido. Changing the keys inside that text
                    // needs no schema change, but editing the string here changes the seed and so
                    // produces an update in the next migration.
                    b.HasData(
                        new
                        {
                            Id = "4092EDD3-07AA-44F6-A881-F753F2F2854A",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "AJUSTE",
                            Valor = "{\"mesesActividad\":6,\"diasNotificacionEventoVencido\":null}"
                        });
                });

            // Contacto rows in CRM_CONTACTO, with their own columns plus the inherited Entidad
            // ones. Only Email is required among the contact-specific fields, and the lengths (64
            // for names, 25 for Cargo, 200 for Descripcion, 20 for Telefono) are limits any stored
            // value must respect.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Contacto", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    b.Property<string>("Apellido")
                        .HasMaxLength(64)
                        .HasColumnType("NVARCHAR2(64)")
                        .HasColumnName("Apellido");

                    b.Property<string>("Cargo")
                        .HasMaxLength(25)
                        .HasColumnType("NVARCHAR2(25)")
                        .HasColumnName("Cargo");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(200)
                        .HasColumnType("NVARCHAR2(200)")
                        .HasColumnName("Descripcion");

                    // Required and limited to 100 characters, but neither indexed nor unique, so
                    // the database allows two contacts with the same e-mail. In the seed every
                    // contact uses the same string for Id and Email.
                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("NVARCHAR2(100)")
                        .HasColumnName("Email");

                    b.Property<string>("Nombre")
                        .HasMaxLength(64)
                        .HasColumnType("NVARCHAR2(64)")
                        .HasColumnName("Nombre");

                    // Capped at 20 characters; a seeded number in international format with spaces
                    // uses 15 of them. Values need not be unique, and some seeded contacts do
                    // share a number.
                    b.Property<string>("Telefono")
                        .HasMaxLength(20)
                        .HasColumnType("NVARCHAR2(20)")
                        .HasColumnName("Telefono");

                    b.ToTable("CRM_CONTACTO", (string)null);

                    // Twenty-two seeded contacts. The first seven omit Descripcion, which the
                    // nullable column allows, and the remaining fifteen set it. Since each Id
                    // doubles as the e-mail address, join-table rows must use that exact string,
                    // including its case.
                    b.HasData(
                        new
                        {
                            Id = "pablo.serrano@lagoazul.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Serrano",
                            Cargo = "Director General",
                            Email = "pablo.serrano@lagoazul.example",
                            Nombre = "Pablo",
                            Telefono = "+34 600 000 001"
                        },
                        new
                        {
                            Id = "elena.navarro@lagoazul.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Navarro",
                            Cargo = "Gerente de Marketing",
                            Email = "elena.navarro@lagoazul.example",
                            Nombre = "Elena",
                            Telefono = "+34 600 000 002"
                        },
                        new
                        {
                            Id = "diego.castillo@lagoazul.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Castillo",
                            Cargo = "Jefe de Ventas",
                            Email = "diego.castillo@lagoazul.example",
                            Nombre = "Diego",
                            Telefono = "+34 600 000 003"
                        },
                        new
                        {
                            Id = "sara.molina@lagoazul.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Molina",
                            Cargo = "Responsable de Finanzas",
                            Email = "sara.molina@lagoazul.example",
                            Nombre = "Sara",
                            Telefono = "+34 600 000 004"
                        },
                        new
                        {
                            Id = "raul.ortega@lagoazul.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Ortega",
                            Cargo = "Director de TI",
                            Email = "raul.ortega@lagoazul.example",
                            Nombre = "Raúl",
                            Telefono = "+34 600 000 005"
                        },
                        new
                        {
                            Id = "irene.delgado@lagoazul.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Delgado",
                            Cargo = "Coordinadora de Proyectos",
                            Email = "irene.delgado@lagoazul.example",
                            Nombre = "Irene",
                            Telefono = "+34 600 000 006"
                        },
                        new
                        {
                            Id = "oscar.blanco@lagoazul.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Blanco",
                            Cargo = "Asesor Legal",
                            Email = "oscar.blanco@lagoazul.example",
                            Nombre = "Óscar",
                            Telefono = "+34 600 000 007"
                        },
                        new
                        {
                            Id = "leire.urrutia@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Urrutia",
                            Cargo = "Diseñadora UX",
                            Descripcion = "Apasionada por mejorar la experiencia del usuario en productos digitales.",
                            Email = "leire.urrutia@ciclotec.example",
                            Nombre = "Leire",
                            Telefono = "+34 600 000 001"
                        },
                        new
                        {
                            Id = "xabier.arana@bicisol.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Arana",
                            Cargo = "Gerente",
                            Descripcion = "Lleva tiempo gestionando Bici Sol.",
                            Email = "xabier.arana@bicisol.example",
                            Nombre = "Xabier",
                            Telefono = "+34 600 000 008"
                        },
                        new
                        {
                            Id = "amaia.lasa@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Lasa",
                            Cargo = "Gerente de Proyectos",
                            Descripcion = "Coordina equipos multidisciplinarios en metodologías ágiles.",
                            Email = "amaia.lasa@ciclotec.example",
                            Nombre = "Amaia",
                            Telefono = "+34 600 000 009"
                        },
                        new
                        {
                            Id = "gorka.elizondo@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Elizondo",
                            Cargo = "Analista de Datos",
                            Descripcion = "Convierte datos en decisiones estratégicas.",
                            Email = "gorka.elizondo@ciclotec.example",
                            Nombre = "Gorka",
                            Telefono = "+34 600 000 010"
                        },
                        new
                        {
                            Id = "ainhoa.otegi@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Otegi",
                            Cargo = "Marketing Digital",
                            Descripcion = "Crea campañas de alto impacto en redes sociales.",
                            Email = "ainhoa.otegi@ciclotec.example",
                            Nombre = "Ainhoa",
                            Telefono = "+34 600 000 010"
                        },
                        new
                        {
                            Id = "clara.benitez@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Benítez",
                            Cargo = "Diseñadora UX",
                            Descripcion = "Diseña interfaces limpias y usables para móviles y web.",
                            Email = "clara.benitez@ciclotec.example",
                            Nombre = "Clara",
                            Telefono = "+34 600 000 011"
                        },
                        new
                        {
                            Id = "hugo.prieto@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Prieto",
                            Cargo = "Desarrollador Backend",
                            Descripcion = "Trabaja principalmente con Node.js y bases de datos relacionales.",
                            Email = "hugo.prieto@ciclotec.example",
                            Nombre = "Hugo",
                            Telefono = "+34 600 000 012"
                        },
                        new
                        {
                            Id = "julia.pena@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Peña",
                            Cargo = "Gerente de Proyectos",
                            Descripcion = "Implementa metodologías ágiles en grandes organizaciones.",
                            Email = "julia.pena@ciclotec.example",
                            Nombre = "Julia",
                            Telefono = "+34 600 000 013"
                        },
                        new
                        {
                            Id = "tomas.cano@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Cano",
                            Cargo = "Analista de Datos",
                            Descripcion = "Especialista en visualización de datos con Power BI y Tableau.",
                            Email = "tomas.cano@ciclotec.example",
                            Nombre = "Tomás",
                            Telefono = "+34 600 000 014"
                        },
                        new
                        {
                            Id = "lola.campos@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Campos",
                            Cargo = "Marketing Digital",
                            Descripcion = "Diseña campañas SEO/SEM y optimiza conversiones.",
                            Email = "lola.campos@ciclotec.example",
                            Nombre = "Lola",
                            Telefono = "+34 600 000 015"
                        },
                        new
                        {
                            Id = "bruno.pastor@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Pastor",
                            Cargo = "Ingeniero de Software",
                            Descripcion = "Desarrolla soluciones con enfoque en calidad y rendimiento.",
                            Email = "bruno.pastor@ciclotec.example",
                            Nombre = "Bruno",
                            Telefono = "+34 600 000 016"
                        },
                        new
                        {
                            Id = "rosa.vidal@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Vidal",
                            Cargo = "Administrativa",
                            Descripcion = "Gestión eficiente del día a día administrativo.",
                            Email = "rosa.vidal@ciclotec.example",
                            Nombre = "Rosa",
                            Telefono = "+34 600 000 017"
                        },
                        new
                        {
                            Id = "ivan.marin@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Marín",
                            Cargo = "Tester QA",
                            Descripcion = "Automatiza pruebas funcionales y de regresión.",
                            Email = "ivan.marin@ciclotec.example",
                            Nombre = "Iván",
                            Telefono = "+34 600 000 018"
                        },
                        new
                        {
                            Id = "alba.cortes@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Cortés",
                            Cargo = "Product Owner",
                            Descripcion = "Traduce la visión del negocio en historias de usuario.",
                            Email = "alba.cortes@ciclotec.example",
                            Nombre = "Alba",
                            Telefono = "+34 600 000 019"
                        },
                        new
                        {
                            Id = "marcos.soler@ciclotec.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "CONTACTO",
                            Apellido = "Soler",
                            Cargo = "Consultor IT",
                            Descripcion = "Optimiza procesos y sistemas de TI para empresas.",
                            Email = "marcos.soler@ciclotec.example",
                            Nombre = "Marcos",
                            Telefono = "+34 600 000 020"
                        });
                });

            // Cuenta rows in CRM_CUENTA. None of its string columns has a configured length, so
            // each maps to NVARCHAR2(2000), the width this model uses for strings without a limit;
            // only Nombre is required.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Cuenta", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    b.Property<string>("Cif")
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Cif");

                    b.Property<string>("Email")
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Email");

                    b.Property<string>("Nombre")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Nombre");

                    b.Property<string>("Observacion")
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Observacion");

                    b.Property<string>("Sector")
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Sector");

                    b.Property<string>("Telefono")
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Telefono");

                    b.Property<string>("Web")
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Web");

                    b.ToTable("CRM_CUENTA", (string)null);

                    // One seeded row with only the required fields; optional columns such as Cif,
                    // Email or Web stay null.
                    b.HasData(
                        new
                        {
                            Id = "SANITAS",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Nombre = "Salud Plus"
                        });
                });

            // Intermediate notification type with no table; NotificacionActa and
            // NotificacionEventoVencido, declared below, are the subtypes that get tables. Both
            // OportunidadId and PerteneceAId are required, and the relationship pass gives both
            // links the Restrict rule.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Notificacion", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(200)
                        .HasColumnType("NVARCHAR2(200)")
                        .HasColumnName("Descripcion");

                    // Unlike Fecha on Actividad, this property has no explicit column name, so its
                    // column name in each subtype table comes from the property name.
                    b.Property<DateTime>("Fecha")
                        .HasColumnType("DATE");

                    b.Property<string>("OportunidadId")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("OportunidadId");

                    // Required owner Id. Because the link to Usuario restricts deletes, a user who
                    // still has notifications cannot be deleted.
                    b.Property<string>("PerteneceAId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)")
                        .HasColumnName("PerteneceAId");

                    b.HasIndex("OportunidadId");

                    b.HasIndex("PerteneceAId");

                    b.ToTable((string)null);
                });

            // Oportunidad rows in CRM_OPORTUNIDAD. Each one must point at a Usuario through DeId
            // and at an Etapa through EtapaId, both with Restrict rules, and it is the principal
            // of activities and agenda entries, which are deleted with it by cascade.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    // Required, 36 characters, with no explicit column name; it holds the Id of
                    // the Usuario reached through navigation De.
                    b.Property<string>("DeId")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(36)");

                    // Stored as NCLOB, so the 4000 limit is model metadata and not the size of the
                    // column. The seeded texts contain asterisk emphasis and CRLF line breaks,
                    // which are stored verbatim.
                    b.Property<string>("Descripcion")
                        .HasMaxLength(4000)
                        .HasColumnType("NCLOB")
                        .HasColumnName("Descripcion");

                    // Required stage link. Every seeded value matches one of the eight Etapa Ids,
                    // and the Restrict rule means a stage still used by any opportunity cannot be
                    // deleted.
                    b.Property<string>("EtapaId")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(36)");

                    b.Property<DateTime>("Fecha")
                        .HasColumnType("DATE")
                        .HasColumnName("Fecha");

                    b.Property<string>("Titulo")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("NVARCHAR2(200)")
                        .HasColumnName("Titulo");

                    // Gets SYSDATE when the database supplies the value, like FechaAlta. Each
                    // seeded row sets it explicitly, on or after the row's Fecha.
                    b.Property<DateTime>("UltimaActividad")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("DATE")
                        .HasColumnName("UltimaActividad")
                        .HasDefaultValueSql("SYSDATE");

                    // NUMBER(13,4) allows 13 digits with 4 after the point, so at most 9 before
                    // it: 16800 is stored as 16800.0000, and any value of 1,000,000,000 or more is
                    // rejected by the database. The nullable decimal lets an opportunity have no
                    // amount.
                    b.Property<decimal?>("ValorEconomico")
                        .HasColumnType("NUMBER(13,4)")
                        .HasColumnName("ValorEconomico");

                    // Indexes on both foreign keys, for lookups by owner and by stage; they are
                    // also what the Restrict checks use when a user or stage delete is attempted.
                    b.HasIndex("DeId");

                    b.HasIndex("EtapaId");

                    b.ToTable("CRM_OPORTUNIDAD", (string)null);

                    // Ten seeded opportunities, all owned by the GUID-keyed user. The three rows
                    // with a FechaBaja sit on the sixth, seventh and eighth stages of the Etapa
                    // chain; the other seven use the first, third, fourth and fifth stages.
                    b.HasData(
                        new
                        {
                            Id = "TRAVELPOINT",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "La tienda **Bici Sol** está abriendo dos nuevas sucursales en el norte del país. \r\n\r\nEstán interesados en adquirir *bicicletas de montaña*, *pedales reforzados* y *cuadros de aluminio* para surtir su inventario inicial.",
                            EtapaId = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                            Fecha = new DateTime(2025, 3, 11, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Venta a tienda de bicicletas en expansión",
                            UltimaActividad = new DateTime(2025, 7, 23, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 16800m
                        },
                        new
                        {
                            Id = "9e610936-d2e4-490c-9218-bb219e68ff37",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "El equipo **Team Ciclón** busca un proveedor confiable para su temporada 2025. Necesitan **amortiguadores de alto rendimiento**, **sillines ergonómicos** y **pedales antideslizantes** para sus competiciones de ruta y montaña.",
                            EtapaId = "3DD103D6-2542-7988-86B3-5B990FA61253",
                            Fecha = new DateTime(2024, 7, 11, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Propuesta de suministro para equipo ciclista profesional",
                            UltimaActividad = new DateTime(2025, 2, 28, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 9900m
                        },
                        new
                        {
                            Id = "TRANSANDES",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "Los organizadores del evento anual **Ruta del Sol** buscan socios para patrocinar y suministrar **bicicletas de exhibición**, **kits de reparación** y **accesorios promocionales**. Excelente oportunidad de visibilidad de marca.",
                            EtapaId = "DF0DCDD7-858F-C869-0A30-80601A035D73",
                            Fecha = new DateTime(2025, 3, 27, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Alianza con organizadores de eventos ciclistas",
                            UltimaActividad = new DateTime(2025, 5, 7, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 66746m
                        },
                        new
                        {
                            Id = "655537f8-1a82-43e3-91f0-ac3ed3964e2b",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "La empresa **EcoExpress** está renovando su flota de bicicletas urbanas. Buscan **bicicletas eléctricas resistentes**, **cadenas de alta seguridad** y **cuadros ligeros**, ideales para desplazamientos urbanos intensivos.",
                            EtapaId = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                            Fecha = new DateTime(2025, 4, 11, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Venta corporativa a empresa de mensajería en bicicleta",
                            UltimaActividad = new DateTime(2025, 4, 11, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 29500m
                        },
                        new
                        {
                            Id = "ZENFLOW",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "**Verano Park** es un complejo turístico con enfoque en actividades al aire libre que está incorporando un servicio de **alquiler de bicicletas**. Buscan:\r\n \r\n- **Bicicletas híbridas** resistentes y versátiles  \r\n- **Sillines ergonómicos y cómodos**  \r\n- **Suministros de mantenimiento**: cámaras, lubricantes, bombas, kits de herramientas  \r\n- Opcionales de seguridad: candados inteligentes, GPS  \r\n \r\nEl cliente está interesado en una **colaboración a largo plazo**, incluyendo **servicio postventa** y **formación técnica básica** para su personal.",
                            EtapaId = "12D39BE4-1182-1A21-172E-35B776744830",
                            Fecha = new DateTime(2025, 4, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Oportunidad en complejo turístico familiar LAGO AZUL",
                            UltimaActividad = new DateTime(2025, 5, 10, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 12600m
                        },
                        new
                        {
                            Id = "b6dfb3e1-69b2-47b8-84df-615d499190ea",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            FechaBaja = new DateTime(2025, 5, 2, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "Un distribuidor en **Colombia** está interesado en importar **cuadros de acero**, **pedales de competición** y **accesorios premium** para tiendas locales. Necesitan cotización y condiciones de envío.",
                            EtapaId = "E55A4220-958E-F492-AE11-3701B7B29071",
                            Fecha = new DateTime(2025, 3, 7, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Exportación a distribuidor en Latinoamérica",
                            UltimaActividad = new DateTime(2025, 4, 11, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 70385m
                        },
                        new
                        {
                            Id = "e3055343-193e-4324-b229-ab5425bbba55",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            FechaBaja = new DateTime(2025, 5, 12, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "La tienda digital **BikeParts 24/7** busca proveedores para ampliar su catálogo. Están interesados en **sillines personalizables**, **amortiguadores ajustables** y **pedales con clip**.",
                            EtapaId = "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908",
                            Fecha = new DateTime(2025, 4, 15, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Suministro para tienda online de repuestos",
                            UltimaActividad = new DateTime(2025, 5, 5, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 70385m
                        },
                        new
                        {
                            Id = "8314d5fe-9c32-4df9-b2b7-bbd646e9a3f1",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "**Academia Ciclismo Elite** desea renovar su equipo de práctica. Buscan **bicicletas de entrenamiento**, **componentes resistentes** y **suministros de seguridad** para sus alumnos.",
                            EtapaId = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                            Fecha = new DateTime(2025, 4, 15, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Convenio con academia de ciclismo",
                            UltimaActividad = new DateTime(2025, 4, 20, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 32000m
                        },
                        new
                        {
                            Id = "5062eec1-255c-40ac-9a6e-9a48f0526d0d",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            FechaBaja = new DateTime(2025, 4, 12, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "Oportunidad para colaborar con **influencers en redes sociales** que realizan pruebas y reseñas de productos ciclistas. Ideal para promocionar **nuevos modelos de bicicletas**, **kits de mejora** y **productos exclusivos**.",
                            EtapaId = "BF053C26-4F44-1EA2-3373-86890287C83C",
                            Fecha = new DateTime(2025, 1, 20, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Colaboración con influencers ciclistas",
                            UltimaActividad = new DateTime(2025, 4, 12, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 8200m
                        },
                        new
                        {
                            Id = "68c39129-adc7-45ac-93e7-1d7a3a2eae0b",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "OPORTUNIDAD",
                            DeId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Descripcion = "El ayuntamiento de **Ciudad Verde** abrió licitación para un sistema de bicicletas públicas. Requieren **bicicletas urbanas durables**, **cadenas de seguridad certificadas** y **servicio de mantenimiento técnico mensual**.",
                            EtapaId = "12D39BE4-1182-1A21-172E-35B776744830",
                            Fecha = new DateTime(2025, 1, 13, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Titulo = "Licitación para gobierno local - Bicicletas públicas",
                            UltimaActividad = new DateTime(2025, 4, 26, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ValorEconomico = 23000m
                        });
                });

            // SeguimientoReserva rows in CRM_SEGUIMIENTOACTA, each tied to exactly one agenda
            // entry through a required AgendaId. The unique index below and the one-to-one
            // relationship declared later mean an agenda entry has at most one such row.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.SeguimientoReserva", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    b.Property<string>("Acta")
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Acta");

                    b.Property<string>("AgendaId")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("AgendaId");

                    // Boolean stored as NUMBER(1); both seeded rows set it to false.
                    b.Property<bool>("Revisada")
                        .HasColumnType("NUMBER(1)")
                        .HasColumnName("Revisada");

                    // Required text limited by its NVARCHAR2(2000) column, while Acta is optional
                    // with the same size. Text longer than 2000 characters does not fit here,
                    // unlike the NCLOB text columns on ActividadReunion.
                    b.Property<string>("Transcripcion")
                        .IsRequired()
                        .HasColumnType("NVARCHAR2(2000)")
                        .HasColumnName("Transcripcion");

                    // Unique over non-null AgendaId values. Since the property is required, the
                    // filter never excludes a row, so uniqueness applies to every row.
                    b.HasIndex("AgendaId")
                        .IsUnique()
                        .HasFilter("\"AgendaId\" IS NOT NULL");

                    b.ToTable("CRM_SEGUIMIENTOACTA", (string)null);

                    // Two rows, for agenda 1000A and 1001A. Seeding a second row for an agenda
                    // that already has one would break the unique index when the migration runs.
                    b.HasData(
                        new
                        {
                            Id = "SEGUI1",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_REUNION",
                            Acta = "Acta1",
                            AgendaId = "1000A",
                            Revisada = false,
                            Transcripcion = "Transcripcion1"
                        },
                        new
                        {
                            Id = "SEGUI2",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_REUNION",
                            Acta = "Acta2",
                            AgendaId = "1001A",
                            Revisada = false,
                            Transcripcion = "Transcripcion2"
                        });
                });

            // Usuario rows in CRM_USUARIO, the domain user referenced by activities,
            // notifications, opportunities, agenda entries and both user join tables. The
            // join-table links cascade, while every other link to Usuario uses Restrict, so a user
            // with any of those dependent rows cannot be deleted.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Entidad");

                    // Boolean stored as NUMBER(1); three of the thirteen seeded users have it set
                    // to true.
                    b.Property<bool>("Admin")
                        .HasColumnType("NUMBER(1)")
                        .HasColumnName("Admin");

                    b.Property<string>("Apellido")
                        .HasMaxLength(64)
                        .HasColumnType("NVARCHAR2(64)")
                        .HasColumnName("Apellido");

                    b.Property<string>("Cargo")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)")
                        .HasColumnName("Cargo");

                    // Required, up to 100 characters. In twelve seeded rows it equals the Id; in
                    // the GUID-keyed row it differs, so code cannot treat a user's Id and Email as
                    // interchangeable.
                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("NVARCHAR2(100)")
                        .HasColumnName("Email");

                    b.Property<string>("Nombre")
                        .HasMaxLength(64)
                        .HasColumnType("NVARCHAR2(64)")
                        .HasColumnName("Nombre");

                    b.Property<string>("Telefono")
                        .HasMaxLength(20)
                        .HasColumnType("NVARCHAR2(20)")
                        .HasColumnName("Telefono");

                    b.ToTable("CRM_USUARIO", (string)null);

                    // Thirteen users. The GUID-keyed one owns every seeded opportunity, activity
                    // and notification, so removing it from the seed would break those required
                    // foreign keys.
                    b.HasData(
                        new
                        {
                            Id = "6CADA779-97A7-428A-BE56-97631733D787",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = true,
                            Apellido = "Lizarraga",
                            Cargo = "Comercial",
                            Email = "mikel.lizarraga@ruedasnorte.example",
                            Nombre = "Mikel",
                            Telefono = "+34 600 000 021"
                        },
                        new
                        {
                            Id = "asier.mendia@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Mendia",
                            Cargo = "Responsable de Ventas Regional",
                            Email = "asier.mendia@ruedasnorte.example",
                            Nombre = "Asier",
                            Telefono = "+34 600 000 022"
                        },
                        new
                        {
                            Id = "garazi.olano@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = true,
                            Apellido = "Olano",
                            Cargo = "Ejecutiva de Cuentas",
                            Email = "garazi.olano@ruedasnorte.example",
                            Nombre = "Garazi",
                            Telefono = "+34 600 000 023"
                        },
                        new
                        {
                            Id = "eneko.aramendi@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Aramendi",
                            Cargo = "Jefe de Canal Distribuidores",
                            Email = "eneko.aramendi@ruedasnorte.example",
                            Nombre = "Eneko",
                            Telefono = "+34 600 000 024"
                        },
                        new
                        {
                            Id = "itziar.beitia@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Beitia",
                            Cargo = "Gestora Comercial",
                            Email = "itziar.beitia@ruedasnorte.example",
                            Nombre = "Itziar",
                            Telefono = "+34 600 000 025"
                        },
                        new
                        {
                            Id = "ibon.sarasola@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Sarasola",
                            Cargo = "Director Comercial",
                            Email = "ibon.sarasola@ruedasnorte.example",
                            Nombre = "Ibon",
                            Telefono = "+34 600 000 026"
                        },
                        new
                        {
                            Id = "carmen.gallardo@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = true,
                            Apellido = "Gallardo",
                            Cargo = "CEO",
                            Email = "carmen.gallardo@ruedasnorte.example",
                            Nombre = "Carmen",
                            Telefono = "+34 600 000 001"
                        },
                        new
                        {
                            Id = "felipe.robles@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Robles",
                            Cargo = "CTO",
                            Email = "felipe.robles@ruedasnorte.example",
                            Nombre = "Felipe",
                            Telefono = "+34 600 000 027"
                        },
                        new
                        {
                            Id = "noelia.fuentes@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Fuentes",
                            Cargo = "Gerente de Producto",
                            Email = "noelia.fuentes@ruedasnorte.example",
                            Nombre = "Noelia",
                            Telefono = "+34 600 000 028"
                        },
                        new
                        {
                            Id = "sergio.ibanez@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Ibáñez",
                            Cargo = "Líder de Desarrollo",
                            Email = "sergio.ibanez@ruedasnorte.example",
                            Nombre = "Sergio",
                            Telefono = "+34 600 000 029"
                        },
                        new
                        {
                            Id = "paula.quintana@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Quintana",
                            Cargo = "Especialista en UX/UI",
                            Email = "paula.quintana@ruedasnorte.example",
                            Nombre = "Paula",
                            Telefono = "+34 600 000 030"
                        },
                        new
                        {
                            Id = "alvaro.reyes@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Reyes",
                            Cargo = "Analista de Datos",
                            Email = "alvaro.reyes@ruedasnorte.example",
                            Nombre = "Álvaro",
                            Telefono = "+34 600 000 031"
                        },
                        new
                        {
                            Id = "eva.lorenzo@ruedasnorte.example",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Admin = false,
                            Apellido = "Lorenzo",
                            Cargo = "Asistente de Ventas",
                            Email = "eva.lorenzo@ruedasnorte.example",
                            Nombre = "Eva",
                            Telefono = "+34 600 000 032"
                        });
                });

            // ActividadCambioEtapa rows in CRM_ACTIVIDAD_ETAPA, each recording a move from one
            // stage to another. Both stage Ids are required and point at Etapa with Restrict, so a
            // stage that appears in any such row cannot be deleted.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadCambioEtapa", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Actividad");

                    b.Property<string>("EtapaAnteriorId")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("EtapaAnteriorId");

                    b.Property<string>("EtapaNuevaId")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("EtapaNuevaId");

                    b.HasIndex("EtapaAnteriorId");

                    b.HasIndex("EtapaNuevaId");

                    b.ToTable("CRM_ACTIVIDAD_ETAPA", (string)null);

                    // Two seeded moves for ZENFLOW, chained: the first goes from the first stage
                    // to the second, and the second starts where the first ended and goes to the
                    // third.
                    b.HasData(
                        new
                        {
                            Id = "1000AE",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_CAMBIO_ETAPA",
                            Fecha = new DateTime(2025, 4, 13, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            EtapaAnteriorId = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7",
                            EtapaNuevaId = "9A2E011D-7047-7FF9-F062-7A2F2CACD212"
                        },
                        new
                        {
                            Id = "1001AE",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_CAMBIO_ETAPA",
                            Fecha = new DateTime(2025, 5, 10, 9, 30, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            EtapaAnteriorId = "9A2E011D-7047-7FF9-F062-7A2F2CACD212",
                            EtapaNuevaId = "3DD103D6-2542-7988-86B3-5B990FA61253"
                        });
                });

            // ActividadInterna rows in CRM_ACTIVIDAD_INTERNA. Cambio says what kind of thing the
            // row concerns, and the optional links hold the related record: in the seed, CONTACTO
            // rows set ContactoId, AGENDA rows set AgendaId, and OPORTUNIDAD rows set neither.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadInterna", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Actividad");

                    // Optional link to another activity of any Actividad subtype, up to 50
                    // characters, removed with that activity by cascade; no seeded row sets it.
                    b.Property<string>("ActividadId")
                        .HasMaxLength(50)
                        .HasColumnType("NVARCHAR2(50)")
                        .HasColumnName("ActividadId");

                    b.Property<string>("AgendaId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("AgendaId");

                    // Required code of up to 30 characters; the seeded values are OPORTUNIDAD,
                    // CONTACTO and AGENDA.
                    b.Property<string>("Cambio")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("NVARCHAR2(30)")
                        .HasColumnName("Cambio");

                    b.Property<string>("ContactoId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("ContactoId");

                    b.Property<string>("CuentaId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("CuentaId");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(250)
                        .HasColumnType("NVARCHAR2(250)")
                        .HasColumnName("Descripcion");

                    // One index per optional foreign key, so the cascade or restrict check for
                    // each relationship can find dependent rows by key.
                    b.HasIndex("ActividadId");

                    b.HasIndex("AgendaId");

                    b.HasIndex("ContactoId");

                    b.HasIndex("CuentaId");

                    b.ToTable("CRM_ACTIVIDAD_INTERNA", (string)null);

                    // Eight rows, five for ZENFLOW and three for TRAVELPOINT. Ids do not follow
                    // Fecha order: 1001AI is dated before 1000AI, so ordering must use Fecha
                    // rather than Id. Every AgendaId here must exist in the AgendaReserva seed,
                    // and every ContactoId in the Contacto seed.
                    b.HasData(
                        new
                        {
                            Id = "1001AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 4, 1, 8, 30, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Cambio = "OPORTUNIDAD"
                        },
                        new
                        {
                            Id = "1000AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 4, 12, 11, 30, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Cambio = "CONTACTO",
                            ContactoId = "elena.navarro@lagoazul.example"
                        },
                        new
                        {
                            Id = "1002AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 4, 12, 12, 15, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            AgendaId = "1000A",
                            Cambio = "AGENDA"
                        },
                        new
                        {
                            Id = "1003AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 4, 20, 10, 10, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            AgendaId = "1001A",
                            Cambio = "AGENDA"
                        },
                        new
                        {
                            Id = "1004AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 5, 10, 9, 15, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            AgendaId = "1002A",
                            Cambio = "AGENDA"
                        },
                        new
                        {
                            Id = "1005AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 3, 11, 8, 30, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "TRAVELPOINT",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Cambio = "OPORTUNIDAD"
                        },
                        new
                        {
                            Id = "1006AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 4, 25, 12, 30, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "TRAVELPOINT",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            AgendaId = "1003A",
                            Cambio = "AGENDA"
                        },
                        new
                        {
                            Id = "1007AI",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_INTERNA_CREA",
                            Fecha = new DateTime(2025, 3, 12, 11, 30, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "TRAVELPOINT",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Cambio = "CONTACTO",
                            ContactoId = "xabier.arana@bicisol.example"
                        });
                });

            // ActividadManual rows in CRM_ACTIVIDAD_MANUAL: a required Asunto of up to 150
            // characters, an optional Cuenta link that restricts account deletion, and a long
            // NCLOB description.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadManual", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Actividad");

                    b.Property<string>("Asunto")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("NVARCHAR2(150)")
                        .HasColumnName("Asunto");

                    b.Property<string>("CuentaId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("CuentaId");

                    // NCLOB with a model-level limit of 8000, twice the opportunity description's
                    // 4000; the column itself is not sized by that number.
                    b.Property<string>("Descripcion")
                        .HasMaxLength(8000)
                        .HasColumnType("NCLOB")
                        .HasColumnName("Descripcion");

                    b.HasIndex("CuentaId");

                    b.ToTable("CRM_ACTIVIDAD_MANUAL", (string)null);

                    b.HasData(
                        new
                        {
                            Id = "1000AM",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_MANUAL",
                            Fecha = new DateTime(2025, 4, 7, 14, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            Asunto = "Preparar documentación",
                            Descripcion = "Se han preparado la documentación de bicicletas electricas, junto con diferentes accesorios. Actualizadas las tarifas para tratar con Lago Azul si fuera necesario en primera visita."
                        });
                });

            // ActividadReunion rows in CRM_ACTIVIDAD_REUNION. Asunto is optional here, unlike on
            // ActividadManual, and the optional AgendaId and CuentaId links both restrict, so an
            // agenda entry or account with meeting activities cannot be deleted.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadReunion", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Actividad");

                    b.Property<string>("AgendaId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("AgendaId");

                    b.Property<string>("Asunto")
                        .HasMaxLength(150)
                        .HasColumnType("NVARCHAR2(150)")
                        .HasColumnName("Asunto");

                    b.Property<string>("CuentaId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("CuentaId");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(8000)
                        .HasColumnType("NCLOB")
                        .HasColumnName("Descripcion");

                    b.Property<bool>("Revisada")
                        .HasColumnType("NUMBER(1)")
                        .HasColumnName("Revisada");

                    // Another NCLOB with an 8000 model limit, wider than the NVARCHAR2(2000)
                    // Transcripcion on SeguimientoReserva.
                    b.Property<string>("Transcripcion")
                        .HasMaxLength(8000)
                        .HasColumnType("NCLOB")
                        .HasColumnName("Transcripcion");

                    b.HasIndex("AgendaId");

                    b.HasIndex("CuentaId");

                    b.ToTable("CRM_ACTIVIDAD_REUNION", (string)null);

                    // Two seeded meetings for ZENFLOW. The first sets Asunto and Descripcion and
                    // has Revisada true; the second sets neither, has Revisada false and keeps its
                    // text in Transcripcion. Their AgendaIds, 1000A and 1001A, must match seeded
                    // AgendaReserva Ids.
                    b.HasData(
                        new
                        {
                            Id = "1000AR",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_REUNION",
                            Fecha = new DateTime(2025, 4, 15, 18, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            AgendaId = "1000A",
                            Asunto = "Reunión toma de contacto",
                            Descripcion = "Asistentes: Elena y Diego.\r\n\r\nHemos estado revisando el proyecto que quieren abordar.\r\n\r\nQuieren poder tener un inventario de bicicletas para que sus clientes las puedan alquilar y desplazarse sin problema de esta manera.\r\n\r\nHe quedado que voy a preparar documentación más precisa en cuanto a sillines y accesorios para la próxima reunión.\r\n",
                            Revisada = true,
                            Transcripcion = ""
                        },
                        new
                        {
                            Id = "1001AR",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "ACTIVIDAD_REUNION",
                            Fecha = new DateTime(2025, 4, 22, 14, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            AgendaId = "1001A",
                            Revisada = false,
                            Transcripcion = "Asistentes de parte de Lago Azul Elena y Raúl, y Ruedas Norte Mikel Lizarraga. Les he estado enseñando el catálogo de sillines y accesorios.Se han mostrado muy contentos con lo que han visto.Raúl pregunta cuál es el proceso de mantenimiento de cada una de las bicis y se lo he estado detallando, así como la opción de que contrate con nosotros una garantía extra.Quedan pendiente de revisarlo con dirección la próxima semana.Importante hacerles un seguimiento en 10 días, tienen algun oferta de la competencia, pero lo cierto es que ahora mismo parece que estamos mejor posicionados.Concertar visita en 10 días y visitar cliente."
                        });
                });

            // AgendaReserva rows in CRM_AGENDARESERVA, with Inicio, Fin and OportunidadId
            // inherited from Agenda. Each entry requires an Asunto and an owning Usuario through
            // PerteneceAId, and may point at a Cuenta.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.AgendaReserva", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Agenda");

                    b.Property<string>("Asunto")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("NVARCHAR2(150)")
                        .HasColumnName("Asunto");

                    b.Property<string>("CuentaId")
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("CuentaId");

                    b.Property<string>("Descripcion")
                        .HasMaxLength(4000)
                        .HasColumnType("NCLOB")
                        .HasColumnName("Descripcion");

                    // Required owner. Unlike Actividad and Notificacion, where PerteneceAId sits
                    // on the intermediate type, it is declared here on the concrete type itself.
                    b.Property<string>("PerteneceAId")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("PerteneceAId");

                    b.HasIndex("CuentaId");

                    b.HasIndex("PerteneceAId");

                    b.ToTable("CRM_AGENDARESERVA", (string)null);

                    // Four seeded entries, three for ZENFLOW and one for TRAVELPOINT; one is owned
                    // by an e-mail-keyed user, the other three by the GUID-keyed user. The Ids
                    // 1000A to 1003A are referenced by the attendee table, the internal and
                    // meeting activities, SeguimientoReserva and the seeded notification, so
                    // renaming one means updating all of those.
                    b.HasData(
                        new
                        {
                            Id = "1000A",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "AGENDA_RESERVA",
                            Fin = new DateTime(2025, 4, 15, 11, 0, 0, 0, DateTimeKind.Unspecified),
                            Inicio = new DateTime(2025, 4, 15, 10, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            Asunto = "Reunión de toma de contacto",
                            Descripcion = "Reunión con Elena y Diego, conocer el alcance de la necesidad.",
                            PerteneceAId = "carmen.gallardo@ruedasnorte.example"
                        },
                        new
                        {
                            Id = "1001A",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "AGENDA_RESERVA",
                            Fin = new DateTime(2025, 4, 22, 14, 0, 0, 0, DateTimeKind.Unspecified),
                            Inicio = new DateTime(2025, 4, 22, 12, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            Asunto = "Revisión tipos de sillines y accesorios",
                            Descripcion = "Reunión para revisar la distintas tipologías de asientos que hay y ver cual es la que mejor se adapta a la necesidad que tienen.",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787"
                        },
                        new
                        {
                            Id = "1002A",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "AGENDA_RESERVA",
                            Fin = new DateTime(2025, 5, 13, 11, 0, 0, 0, DateTimeKind.Unspecified),
                            Inicio = new DateTime(2025, 5, 13, 10, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "ZENFLOW",
                            Asunto = "Reunión presentación de oferta",
                            Descripcion = "Presentación y explicación de oferta, con diferentes opciones y facilidades de pago.",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787"
                        },
                        new
                        {
                            Id = "1003A",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "AGENDA_RESERVA",
                            Fin = new DateTime(2025, 5, 14, 11, 0, 0, 0, DateTimeKind.Unspecified),
                            Inicio = new DateTime(2025, 5, 14, 9, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "TRAVELPOINT",
                            Asunto = "Toma de contacto",
                            Descripcion = "La reunión en **Bici Sol**, para profundizar en las necesidades de sus nuevas tiendas.",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787"
                        });
                });

            // NotificacionActa rows in CRM_NOTIFICACIONACTA: a required link to a meeting activity
            // and an optional link to a Cuenta. CuentaId has only a column type, so its column
            // name comes from the property name.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.NotificacionActa", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Notificacion");

                    b.Property<string>("ActividadId")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("ActividadId");

                    b.Property<string>("CuentaId")
                        .HasColumnType("NVARCHAR2(36)");

                    b.HasIndex("ActividadId");

                    b.HasIndex("CuentaId");

                    b.ToTable("CRM_NOTIFICACIONACTA", (string)null);
                });

            // NotificacionEventoVencido rows in CRM_NOTIFICACIONEVENTOVENCIDO, each tied to a
            // required agenda entry. The link restricts, so an agenda entry with such a
            // notification cannot be deleted while it exists.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.NotificacionEventoVencido", b =>
                {
                    b.HasBaseType("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Notificacion");

                    b.Property<string>("AgendaId")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("NVARCHAR2(36)")
                        .HasColumnName("AgendaId");

                    b.HasIndex("AgendaId");

                    b.ToTable("CRM_NOTIFICACIONEVENTOVENCIDO", (string)null);

                    // One seeded row for agenda 1003A and opportunity TRAVELPOINT, with its Fecha
                    // set exactly one day after that agenda entry's Inicio.
                    b.HasData(
                        new
                        {
                            Id = "NOTI0",
                            FechaAlta = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Tipo = "USUARIO",
                            Descripcion = "Pendiente de acta visita reunión 2025-05-14",
                            Fecha = new DateTime(2025, 5, 15, 9, 0, 0, 0, DateTimeKind.Unspecified),
                            OportunidadId = "TRAVELPOINT",
                            PerteneceAId = "6CADA779-97A7-428A-BE56-97631733D787",
                            AgendaId = "1003A"
                        });
                });
#pragma warning restore 612, 618
            modelBuilder.Entity("CRM_AGENDARESERVA_ASISTENTE", b =>
                {
                    // Both links cascade: deleting an AgendaReserva or a Contacto removes its
                    // attendee rows, so neither delete is blocked by this table.
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.AgendaReserva", "Agenda")
                        .WithMany()
                        .HasForeignKey("AgendaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Contacto", "Contacto")
                        .WithMany()
                        .HasForeignKey("ContactoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Agenda");

                    b.Navigation("Contacto");
                });

            modelBuilder.Entity("CRM_CONTACTOS_USUARIOS", b =>
                {
                    // Both sides cascade: deleting a Contacto or a Usuario removes its link rows
                    // here and leaves the row on the other side untouched.
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Contacto", "Contacto")
                        .WithMany()
                        .HasForeignKey("ContactoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", "Usuario")
                        .WithMany()
                        .HasForeignKey("UsuarioId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Contacto");

                    b.Navigation("Usuario");
                });

            // Two-way cascade: deleting opportunity ZENFLOW would remove its seven link rows here
            // while the seven Contacto rows themselves stay.
            modelBuilder.Entity("CRM_OPORTUNIDADES_CONTACTOS", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Contacto", "Contacto")
                        .WithMany()
                        .HasForeignKey("ContactoId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", "Oportunidad")
                        .WithMany()
                        .HasForeignKey("OportunidadId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Contacto");

                    b.Navigation("Oportunidad");
                });

            // Two-way cascade between Cuenta and Oportunidad through this link table.
            modelBuilder.Entity("CRM_OPORTUNIDADES_CUENTAS", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Cuenta", "Cuenta")
                        .WithMany()
                        .HasForeignKey("CuentaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", "Oportunidad")
                        .WithMany()
                        .HasForeignKey("OportunidadId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Cuenta");

                    b.Navigation("Oportunidad");
                });

            // Two foreign keys from the same table to Usuario, both cascading, so deleting a user
            // removes every pair in which it appears on either side. For the GUID-keyed user that
            // is eight of the eleven seeded pairs.
            modelBuilder.Entity("CRM_USERAUT", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", "UsuarioAut")
                        .WithMany()
                        .HasForeignKey("UsuarioAutId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", "Usuario")
                        .WithMany()
                        .HasForeignKey("UsuarioId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Usuario");

                    b.Navigation("UsuarioAut");
                });

            // Role claims cascade with their role. RoleClaims names the collection on the role
            // type that the final pass registers.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.RoleClaim<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.HasOne("Dalrazo.Identity.Modelos.Role<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", "Role")
                        .WithMany("RoleClaims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Role");
                });

            // User claims cascade with their identity user and are reachable from it through the
            // Claims collection.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserClaim<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity", "User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // Logins cascade with their identity user and are reachable from it through the Logins
            // collection.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserLogin<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity", "User")
                        .WithMany("Logins")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // UserRole depends on both Role and the identity user, each cascading, so removing
            // either a role or a user removes the assignments that mention it. Both principals
            // expose a collection named UserRoles.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserRole<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.HasOne("Dalrazo.Identity.Modelos.Role<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", "Role")
                        .WithMany("UserRoles")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity", "User")
                        .WithMany("UserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Role");

                    b.Navigation("User");
                });

            // Tokens cascade with their identity user and are reachable from it through the Tokens
            // collection.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.UserToken<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity", "User")
                        .WithMany("Tokens")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // No delete rule and no IsRequired: these foreign keys are nullable, and EF's default
            // for optional relationships, ClientSetNull, nulls the key on tracked dependents
            // without giving the database constraint a delete action.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreAuthorization", b =>
                {
                    b.HasOne("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreApplication", "Application")
                        .WithMany("Authorizations")
                        .HasForeignKey("ApplicationId");

                    b.HasOne("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreSession", "Session")
                        .WithMany("Authorizations")
                        .HasForeignKey("SessionId");

                    b.Navigation("Application");

                    b.Navigation("Session");
                });

            // Optional application link on sessions with the same default delete rule as the
            // authorization links.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreSession", b =>
                {
                    b.HasOne("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreApplication", "Application")
                        .WithMany("Sessions")
                        .HasForeignKey("ApplicationId");

                    b.Navigation("Application");
                });

            // Tokens carry three optional links, to application, authorization and session, all
            // with the default rule for optional relationships.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreToken", b =>
                {
                    b.HasOne("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreApplication", "Application")
                        .WithMany("Tokens")
                        .HasForeignKey("ApplicationId");

                    b.HasOne("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreAuthorization", "Authorization")
                        .WithMany("Tokens")
                        .HasForeignKey("AuthorizationId");

                    b.HasOne("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreSession", "Session")
                        .WithMany("Tokens")
                        .HasForeignKey("SessionId");

                    b.Navigation("Application");

                    b.Navigation("Authorization");

                    b.Navigation("Session");
                });

            // The Oportunidad link cascades, so deleting an opportunity removes its activities of
            // every subtype. The Usuario link restricts, so a user cannot be deleted while owning
            // any activity.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Actividad", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", "Oportunidad")
                        .WithMany("Actividades")
                        .HasForeignKey("OportunidadId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", "Usuario")
                        .WithMany()
                        .HasForeignKey("PerteneceAId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Oportunidad");

                    b.Navigation("Usuario");
                });

            // Agenda entries cascade with their opportunity and appear on it through the Agenda
            // collection.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Agenda", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", "Oportunidad")
                        .WithMany("Agenda")
                        .HasForeignKey("OportunidadId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Oportunidad");
                });

            // Both links restrict. An opportunity that still has notifications cannot be deleted,
            // so its cascades to activities and agenda entries only run once those notifications
            // are gone.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Notificacion", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", "Oportunidad")
                        .WithMany()
                        .HasForeignKey("OportunidadId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", "Usuario")
                        .WithMany()
                        .HasForeignKey("PerteneceAId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Oportunidad");

                    b.Navigation("Usuario");
                });

            // Both links restrict: the owning user and the stage stay undeletable while any
            // opportunity uses them. Etapa.Oportunidades is the inverse collection of the stage
            // link.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", "De")
                        .WithMany()
                        .HasForeignKey("DeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Etapa", "Etapa")
                        .WithMany("Oportunidades")
                        .HasForeignKey("EtapaId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("De");

                    b.Navigation("Etapa");
                });

            // One-to-one: HasForeignKey names SeguimientoReserva explicitly because WithOne leaves
            // either end possible as dependent. Deleting the agenda entry deletes its row here by
            // cascade.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.SeguimientoReserva", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Agenda", "Agenda")
                        .WithOne()
                        .HasForeignKey("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.SeguimientoReserva", "AgendaId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Agenda");
                });

            // Two independent required references to Etapa from one row; with Restrict on both, a
            // stage used as either the old or the new stage of any move cannot be deleted.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadCambioEtapa", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Etapa", "EtapaAnterior")
                        .WithMany()
                        .HasForeignKey("EtapaAnteriorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Etapa", "EtapaNueva")
                        .WithMany()
                        .HasForeignKey("EtapaNuevaId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("EtapaAnterior");

                    b.Navigation("EtapaNueva");
                });

            // Mixed rules: deleting the referenced activity, agenda entry or account also deletes
            // these rows, while a referenced contact is protected by Restrict. Agenda 1000A, for
            // example, would lose its internal activity rows by cascade, yet its delete is still
            // blocked by the meeting activity that restricts it.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadInterna", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Actividad", "Actividad")
                        .WithMany()
                        .HasForeignKey("ActividadId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.AgendaReserva", "Agenda")
                        .WithMany()
                        .HasForeignKey("AgendaId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Contacto", "Contacto")
                        .WithMany()
                        .HasForeignKey("ContactoId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Cuenta", "Cuenta")
                        .WithMany()
                        .HasForeignKey("CuentaId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Actividad");

                    b.Navigation("Agenda");

                    b.Navigation("Contacto");

                    b.Navigation("Cuenta");
                });

            // Manual activities restrict deleting the account they point at.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadManual", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Cuenta", "Cuenta")
                        .WithMany()
                        .HasForeignKey("CuentaId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Cuenta");
                });

            // Meeting activities restrict deleting both the agenda entry and the account they
            // point at.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadReunion", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.AgendaReserva", "Agenda")
                        .WithMany()
                        .HasForeignKey("AgendaId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Cuenta", "Cuenta")
                        .WithMany()
                        .HasForeignKey("CuentaId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Agenda");

                    b.Navigation("Cuenta");
                });

            // AgendaReserva restricts deleting its account and its owning user; the account link
            // is optional, the owner link required.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.AgendaReserva", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Cuenta", "Cuenta")
                        .WithMany()
                        .HasForeignKey("CuentaId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Usuario", "Usuario")
                        .WithMany()
                        .HasForeignKey("PerteneceAId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Cuenta");

                    b.Navigation("Usuario");
                });

            // The meeting-activity link restricts; the Cuenta link is optional with the default
            // rule for optional relationships.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.NotificacionActa", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.ActividadReunion", "Actividad")
                        .WithMany()
                        .HasForeignKey("ActividadId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Cuenta", "Cuenta")
                        .WithMany()
                        .HasForeignKey("CuentaId");

                    b.Navigation("Actividad");

                    b.Navigation("Cuenta");
                });

            // Restrict on the required agenda link, so notifications must be removed before their
            // agenda entry can be.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.NotificacionEventoVencido", b =>
                {
                    b.HasOne("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Agenda", "Agenda")
                        .WithMany()
                        .HasForeignKey("AgendaId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Agenda");
                });

            // Final pass: navigation-only blocks attach to each principal the collections named in
            // WithMany above; keys and columns are not changed here.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Etapa", b =>
                {
                    b.Navigation("Oportunidades");
                });

            // Registers the four collections the identity relationships above named on the user
            // type.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity", b =>
                {
                    b.Navigation("Claims");

                    b.Navigation("Logins");

                    b.Navigation("Tokens");

                    b.Navigation("UserRoles");
                });

            // Registers the RoleClaims and UserRoles collections on the role type.
            modelBuilder.Entity("Dalrazo.Identity.Modelos.Role<Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.UsuarioIdentity>", b =>
                {
                    b.Navigation("RoleClaims");

                    b.Navigation("UserRoles");
                });

            // An application exposes its authorizations, sessions and tokens, each filled through
            // the optional foreign keys declared above.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreApplication", b =>
                {
                    b.Navigation("Authorizations");

                    b.Navigation("Sessions");

                    b.Navigation("Tokens");
                });

            // An authorization exposes its tokens through the optional AuthorizationId link.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreAuthorization", b =>
                {
                    b.Navigation("Tokens");
                });

            // A session exposes its authorizations and tokens through their optional SessionId
            // links.
            modelBuilder.Entity("Dalrazo.OpenId.EntityFrameworkCore.Models.OpenIdEntityFrameworkCoreSession", b =>
                {
                    b.Navigation("Authorizations");

                    b.Navigation("Tokens");
                });

            // Oportunidad exposes Actividades and Agenda, both filled by cascading relationships.
            // The Notificacion link declares no collection, so notifications are reached only from
            // their own side.
            modelBuilder.Entity("Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio.Oportunidad", b =>
                {
                    b.Navigation("Actividades");

                    b.Navigation("Agenda");
                });
        }
    }
}
