/*
 * Maps the Oportunidad entity onto the Oracle table CRM_OPORTUNIDAD with the Entity Framework Core
 * fluent API, and seeds it with sample rows. Configure first sets column names, types, lengths and
 * nullability. It then wires the relations: a stage and the DeId reference, both Restrict on
 * delete; two many-to-many links, to accounts and to contacts, each through its own join table
 * with a composite key; and agenda and activity children that are deleted along with their
 * opportunity. Seed data comes last: contact links on the join entity, then ten opportunities,
 * which migrations turn into INSERT statements. The link rows name opportunity keys by the same
 * strings the opportunity seeds use, so the two must change together.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Conversores.Oracle;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeOportunidad))]
public class ConfiguracionDeOportunidad : IEntityTypeConfiguration<Oportunidad>
{
	/// <summary>
	/// Public and const, so other code can refer to the same table name at compile time; Configure
	/// uses it for the opportunity table itself, while the join tables take their own literal
	/// names.
	/// </summary>
	public const string TABLA = "CRM_OPORTUNIDAD";
	
	/// <summary>
	/// EF Core calls this while it builds the model; migrations and queries both work from that
	/// model, so any change here needs a new migration to reach the database.
	/// </summary>
	public void Configure(EntityTypeBuilder<Oportunidad> entity)
	{
		entity.ToTable(TABLA);
		// The DateOnly property passes through the named converter to reach an Oracle DATE column;
		// IsRequired makes the column NOT NULL, so a row cannot be saved without a date.
		entity
			.Property(e => e.Fecha)
			.HasConversion<DateOnlyToDateTimeConverter>()
			.HasColumnName("Fecha")
			.HasColumnType("DATE")
			.IsRequired();
		
		// HasMaxLength sizes the column to 200 characters in migrations; EF Core does not check
		// the length itself before saving, so a longer title fails in the database.
		entity
			.Property(e => e.Titulo)
			.HasColumnName("Titulo")
			.HasMaxLength(200)
			.IsRequired();
		
		// Optional; the seeded texts carry Markdown-style markup such as double asterisks and line
		// breaks, which are stored as plain characters and count toward the 4000 limit.
		entity
			.Property(e => e.Descripcion)
			.HasColumnName("Descripcion")
			.HasMaxLength(4000)
			.IsRequired(false);
		
		// NUMBER(13,4) holds 13 digits with 4 after the point, leaving 9 for the whole part; a
		// seeded value of 70_385 is stored as 70385.0000, and anything of 1,000,000,000 or more
		// does not fit.
		entity.Property(e => e.ValorEconomico)
		      .HasColumnName("ValorEconomico")
		      .HasColumnType("NUMBER(13,4)")
		      .IsRequired(false);
		
		// Restrict means that deleting a stage that still has opportunities fails instead of
		// removing them; the inverse collection Oportunidades lets a stage list its opportunities.
		entity
			.HasOne(e => e.Etapa)
			.WithMany(u => u.Oportunidades)
			.HasForeignKey(e => e.EtapaId)
			.OnDelete(DeleteBehavior.Restrict);
		
		// When EF Core sees this property at its CLR default on insert, it leaves the column out
		// of the INSERT and Oracle fills it with SYSDATE; every seed row below sets the value
		// explicitly, so the default never applies to them.
		entity
			.Property(e => e.UltimaActividad)
			.HasConversion<DateOnlyToDateTimeConverter>()
			.HasColumnName("UltimaActividad")
			.HasColumnType("DATE")
			.HasDefaultValueSql("SYSDATE")
			.IsRequired();
		
		//Cuentas asociadas
		entity.HasMany(e => e.Cuentas)
			  .WithMany(e => e.Oportunidades)
			  .UsingEntity<OportunidadEsDeCuenta>(
				   "CRM_OPORTUNIDADES_CUENTAS",
					r => r.HasOne(a => a.Cuenta).WithMany()
						  .HasForeignKey(a => a.CuentaId),
					l => l.HasOne(a => a.Oportunidad).WithMany()
						  .HasForeignKey(a => a.OportunidadId),
			        je =>
			        {
				        // The composite key of both foreign keys allows each opportunity–account
				        // pair only once; inserting the same pair twice violates the key.
				        je.HasKey(e => new { e.OportunidadId, e.CuentaId });
				        // The string passed to UsingEntity names the join entity type; this call
				        // is what sets the table it maps to.
				        je.ToTable("CRM_OPORTUNIDADES_CUENTAS");
			        }
			  );
		
		// Mapped through DeId with no inverse collection on the other side, and Restrict so the
		// referenced row cannot be deleted while an opportunity points at it; all seeded
		// opportunities share one DeId value.
		entity.HasOne(e => e.De)
			 .WithMany()
			 .HasForeignKey(e => e.DeId)
			 .OnDelete(DeleteBehavior.Restrict);
		
		// One constant serves as the Id of a seeded opportunity and as the OportunidadId of seven
		// contact links, so the key cannot drift between the two seeds.
		const string ZENFLOW = "ZENFLOW";
		
		//Contactos asociadas
		entity.HasMany(e => e.Contactos)
			  .WithMany()
			  .UsingEntity<OportunidadTieneContacto>(
					"CRM_OPORTUNIDADES_CONTACTOS",
					r => r.HasOne(a => a.Contacto).WithMany()
						  .HasForeignKey(a => a.ContactoId),
					l => l.HasOne(a => a.Oportunidad).WithMany()
						  .HasForeignKey(a => a.OportunidadId),
					je =>
					{
						// As with accounts, each opportunity–contact pair can appear only once.
						je.HasKey(e => new { e.OportunidadId, e.ContactoId });
						je.ToTable("CRM_OPORTUNIDADES_CONTACTOS");
						// Both columns are foreign keys, so each link seed needs both of its keys
						// to exist when seeding runs; seven rows point at ZENFLOW and one at
						// TRAVELPOINT, and both of those opportunities are seeded below.
						je.HasData(
							new OportunidadTieneContacto() { ContactoId = "juan.perez@empresa-a.example", OportunidadId = ZENFLOW },
							new OportunidadTieneContacto() { ContactoId = "ana.martinez@empresa-a.example", OportunidadId = ZENFLOW },
							new OportunidadTieneContacto() { ContactoId = "carlos.gomez@empresa-a.example", OportunidadId = ZENFLOW },
							new OportunidadTieneContacto() { ContactoId = "laura.sanchez@empresa-a.example", OportunidadId = ZENFLOW },
							new OportunidadTieneContacto() { ContactoId = "david.lopez@empresa-a.example", OportunidadId = ZENFLOW },
							new OportunidadTieneContacto() { ContactoId = "marta.hernandez@empresa-a.example", OportunidadId = ZENFLOW },
							new OportunidadTieneContacto() { ContactoId = "jose.ruiz@empresa-a.example", OportunidadId = ZENFLOW },
							new OportunidadTieneContacto() { ContactoId = "unai.agirre@empresa-c.example", OportunidadId = "TRAVELPOINT" }
							);
					}
				);
		
		//Agenda
		entity.HasMany(e => e.Agenda)
			  .WithOne(e => e.Oportunidad)
			  .HasForeignKey(o => o.OportunidadId)
			  .OnDelete(DeleteBehavior.Cascade);
		
		//Actividades
		entity.HasMany(e => e.Actividades)
			  .WithOne(e => e.Oportunidad)
			  .HasForeignKey(o => o.OportunidadId)
			  .OnDelete(DeleteBehavior.Cascade);
		
		
		// Stage key shared by three seeded opportunities; as a foreign key under Restrict, it must
		// match an existing stage row when the seed is applied.
		string venta = "6BB202DC-B2A5-F38C-CE43-8CB19C63D9C7";

		// Ten seeds in all, each with an explicit Id as HasData requires; three also set
		// FechaBaja, and the rest leave it unset.
		foreach (var datos in new Oportunidad[]
		         {
			         new ()
			         {
				         // A readable string key rather than a GUID string; the contact link seed
				         // above repeats this literal, so renaming it means changing both places.
				         Id = "TRAVELPOINT",
				         
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Venta a tienda de bicicletas en expansión",
				         Fecha = new DateOnly(2025, 03, 11),
				         UltimaActividad = new DateOnly(2025, 07, 23),
				         EtapaId = venta,
				         ValorEconomico = 16_800,
				         Descripcion = "La tienda **Pedal Rápido** está abriendo dos nuevas sucursales en el norte del país. \n\nEstán interesados en adquirir *bicicletas de montaña*, *pedales reforzados* y *cuadros de aluminio* para surtir su inventario inicial."
			         },
					new ()
			         {
				         Id = "9e610936-d2e4-490c-9218-bb219e68ff37",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Propuesta de suministro para equipo ciclista profesional",
				         Fecha = new DateOnly(2024, 07, 11),
				         UltimaActividad = new DateOnly(2025, 02, 28),
				         EtapaId = "3DD103D6-2542-7988-86B3-5B990FA61253",
				         ValorEconomico = 9_900,
				         Descripcion = "El equipo **Team Ciclón** busca un proveedor confiable para su temporada 2025. Necesitan **amortiguadores de alto rendimiento**, **sillines ergonómicos** y **pedales antideslizantes** para sus competiciones de ruta y montaña."
			         },
			         new ()
			         {
				         Id = "TRANSANDES",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Alianza con organizadores de eventos ciclistas",
				         Fecha = new DateOnly(2025, 03, 27),
				         UltimaActividad = new DateOnly(2025, 05, 07),
				         EtapaId = "DF0DCDD7-858F-C869-0A30-80601A035D73",
				         ValorEconomico = 66_746,
				         Descripcion = "Los organizadores del evento anual **Ruta del Sol** buscan socios para patrocinar y suministrar **bicicletas de exhibición**, **kits de reparación** y **accesorios promocionales**. Excelente oportunidad de visibilidad de marca."
			         },
			         new ()
			         {
				         Id = "655537f8-1a82-43e3-91f0-ac3ed3964e2b",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Venta corporativa a empresa de mensajería en bicicleta",
				         Fecha = new DateOnly(2025, 04, 11),
						 UltimaActividad = new DateOnly(2025, 04, 11),
				         EtapaId = venta,
				         ValorEconomico = 29_500,
				         Descripcion = "La empresa **EcoExpress** está renovando su flota de bicicletas urbanas. Buscan **bicicletas eléctricas resistentes**, **cadenas de alta seguridad** y **cuadros ligeros**, ideales para desplazamientos urbanos intensivos."
			         },
					new ()
			         {
						 Id = ZENFLOW,
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Oportunidad en complejo turístico familiar ZENFLOW",
				         Fecha = new DateOnly(2025, 04, 01),
				         UltimaActividad = new DateOnly(2025, 05, 10),
				         EtapaId = "12D39BE4-1182-1A21-172E-35B776744830",
				         ValorEconomico = 12_600,
				         Descripcion = "**Verano Park** es un complejo turístico con enfoque en actividades al aire libre que está incorporando un servicio de **alquiler de bicicletas**. Buscan:\n " +
				                       "\n- **Bicicletas híbridas** resistentes y versátiles  \n- **Sillines ergonómicos y cómodos**  \n- **Suministros de mantenimiento**: cámaras, lubricantes, bombas, kits de herramientas  \n- Opcionales de seguridad: candados inteligentes, GPS  \n \n" +
				                       "El cliente está interesado en una **colaboración a largo plazo**, incluyendo **servicio postventa** y **formación técnica básica** para su personal."
			         },
			         new ()
			         {
				         Id = "b6dfb3e1-69b2-47b8-84df-615d499190ea",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Exportación a distribuidor en Latinoamérica",
				         Fecha = new DateOnly(2025, 03, 07),
				         UltimaActividad = new DateOnly(2025, 04, 11),
				         EtapaId = "E55A4220-958E-F492-AE11-3701B7B29071",
				         FechaBaja = new DateTime(2025, 05, 02),
				         ValorEconomico = 70_385,
				         Descripcion = "Un distribuidor en **Colombia** está interesado en importar **cuadros de acero**, **pedales de competición** y **accesorios premium** para tiendas locales. Necesitan cotización y condiciones de envío."
			         },
			         new ()
			         {
				         Id = "e3055343-193e-4324-b229-ab5425bbba55",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Suministro para tienda online de repuestos",
				         Fecha = new DateOnly(2025, 04, 15),
				         UltimaActividad = new DateOnly(2025, 05, 05),
				         FechaBaja = new DateTime(2025, 05, 12),
				         EtapaId = "09172EDA-AF5C-CC9E-D4CB-FD0ACDBAC908",
				         ValorEconomico = 70_385,
				         Descripcion = "La tienda digital **BikeParts 24/7** busca proveedores para ampliar su catálogo. Están interesados en **sillines personalizables**, **amortiguadores ajustables** y **pedales con clip**."
			         },
			         new ()
			         {
				         Id = "8314d5fe-9c32-4df9-b2b7-bbd646e9a3f1",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Convenio con academia de ciclismo",
				         Fecha = new DateOnly(2025, 04, 15),
				         UltimaActividad = new DateOnly(2025, 04, 20),
				         EtapaId = venta,
				         ValorEconomico = 32_000,
				         Descripcion = "**Academia Ciclismo Elite** desea renovar su equipo de práctica. Buscan **bicicletas de entrenamiento**, **componentes resistentes** y **suministros de seguridad** para sus alumnos."
			         },
			         new ()
			         {
				         Id = "5062eec1-255c-40ac-9a6e-9a48f0526d0d",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Colaboración con influencers ciclistas",
				         Fecha = new DateOnly(2025, 01, 20),
				         UltimaActividad = new DateOnly(2025, 04, 12),
				         FechaBaja = new DateTime(2025, 04, 12),
				         EtapaId = "BF053C26-4F44-1EA2-3373-86890287C83C",
				         ValorEconomico = 8_200,
				         Descripcion = "Oportunidad para colaborar con **influencers en redes sociales** que realizan pruebas y reseñas de productos ciclistas. Ideal para promocionar **nuevos modelos de bicicletas**, **kits de mejora** y **productos exclusivos**."
			         },
			         new ()
			         {
				         Id = "68c39129-adc7-45ac-93e7-1d7a3a2eae0b",
				         DeId = "6CADA779-97A7-428A-BE56-97631733D787",
				         Titulo = "Licitación para gobierno local - Bicicletas públicas",
				         Fecha = new DateOnly(2025, 01, 13),
				         UltimaActividad = new DateOnly(2025, 04, 26),
				         EtapaId = "12D39BE4-1182-1A21-172E-35B776744830",
				         ValorEconomico = 23_000,
				         Descripcion = "El ayuntamiento de **Ciudad Verde** abrió licitación para un sistema de bicicletas públicas. Requieren **bicicletas urbanas durables**, **cadenas de seguridad certificadas** y **servicio de mantenimiento técnico mensual**."
			         }
		         })
		{
			// Calling HasData once per element has the same effect as passing the whole array;
			// migrations compare these values with the last snapshot, so editing, adding or
			// removing a seed here produces UPDATE, INSERT or DELETE statements in the next
			// migration.
			entity.HasData(datos);
		}
	}
}
