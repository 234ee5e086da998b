/*
 * Maps the Contacto entity to the CRM_CONTACTO table for EF Core, setting each column's name,
 * length and nullability, linking contacts to users through a pivot table, and seeding both tables
 * with sample rows. EF Core runs Configure while it builds the model, so any change here, seed
 * values included, reaches the database only through a new migration or through schema creation.
 * The seeded pivot rows point at contact keys that must exist among the contact rows seeded at the
 * end, and at user keys that must exist in the users table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeContacto))]
public class ConfiguracionDeContacto : IEntityTypeConfiguration<Contacto>
{
	/// <summary>
	/// Public so the table name can be used outside this class; ToTable reads it, so changing the
	/// value renames the table in the next migration.
	/// </summary>
	public const string TABLA = "CRM_CONTACTO";

	/// <summary>
	/// Properties that are not configured here keep EF Core's conventions; the calls below only add
	/// to what the conventions give.
	/// </summary>
	public void Configure(EntityTypeBuilder<Contacto> entity)
	{
		entity.ToTable(TABLA);
		// Column names come from nameof, so renaming a C# property also renames its column and
		// needs a migration. The max lengths shape the column types, but EF Core does not check
		// them before saving, so a value that is too long fails at the database.
		entity
			.Property(e => e.Nombre)
			.HasColumnName(nameof(Contacto.Nombre))
			.HasMaxLength(64)
			.IsRequired(false);
		entity
			.Property(e => e.Apellido)
			.HasColumnName(nameof(Contacto.Apellido))
			.HasMaxLength(64)
			.IsRequired(false);
		// Email is the only property configured here as required, which makes it a NOT NULL
		// column. The other properties accept null, and the seeded rows that omit Descripcion rely
		// on that.
		entity
			.Property(e => e.Email)
			.HasColumnName(nameof(Contacto.Email))
			.HasMaxLength(100)
			.IsRequired(true);
		entity
			.Property(e => e.Telefono)
			.HasColumnName(nameof(Contacto.Telefono))
			.HasMaxLength(20)
			.IsRequired(false);
		// The limit is tight for the seed data: the seeded title "Coordinadora de Proyectos" has
		// 12 + 1 + 2 + 1 + 9 = 25 characters, exactly the maximum, so lowering it would break the
		// seeded insert.
		entity
			.Property(e => e.Cargo)
			.HasColumnName(nameof(Contacto.Cargo))
			.HasMaxLength(25)
			.IsRequired(false);
		entity
			.Property(e => e.Descripcion)
			.HasColumnName(nameof(Contacto.Descripcion))
			.HasMaxLength(200)
			.IsRequired(false);

		// Referenciar a la tabla pivote de usuarios asociados
		entity
			.HasMany(e => e.De)
			.WithMany()
			.UsingEntity<ContactoPerteneceAUsuario>(
				"CRM_CONTACTOS_USUARIOS",
				r => r
					.HasOne(a => a.Usuario)
					.WithMany()
					.HasForeignKey(a => a.UsuarioId),
				l => l
					.HasOne(a => a.Contacto)
					.WithMany()
					.HasForeignKey(a => a.ContactoId),
				je =>
				{
					// The pivot rows are keyed by the pair of foreign keys, so each contact can be
					// linked to a given user only once, and seeding the same pair twice would
					// clash. WithMany() is called without an inverse navigation, so from this
					// mapping users do not expose their contacts.
					je.HasKey(a => new { a.ContactoId, a.UsuarioId });
					// Keep this table name equal to the name passed to UsingEntity above, so that
					// both refer to the same pivot table.
					je.ToTable("CRM_CONTACTOS_USUARIOS");

					// Each ContactoId here must equal the Id of a contact seeded at the end of
					// Configure. In those contact rows Id is set to the same string as Email, so
					// these keys match the seeded emails.
					je.HasData(
						new ContactoPerteneceAUsuario
						{
							ContactoId = "juan.perez@empresa-a.example",
							UsuarioId = "lucia.herrera@empresa.example"
						});
					// Separate HasData calls on the same join builder add rows rather than replace
					// earlier ones. This row and the next share a ContactoId, which links one
					// contact to two users.
					je.HasData(
						new ContactoPerteneceAUsuario
						{
							ContactoId = "ana.martinez@empresa-a.example",
							UsuarioId = "martin.pena@empresa.example"
						});
					// Like the rows above, this UsuarioId must match an existing user key exactly,
					// because the foreign key is checked when the seeded row is inserted.
					je.HasData(
						new ContactoPerteneceAUsuario
						{
							ContactoId = "ana.martinez@empresa-a.example",
							UsuarioId = "6CADA779-97A7-428A-BE56-97631733D787"
						});
				});

		// Datos de prueba para la tabla de contactos
		entity.HasData(
			new Contacto
			{
				Id = "juan.perez@empresa-a.example",
				Nombre = "Juan",
				Apellido = "Perez",
				Cargo = "Director General",
				Email = "juan.perez@empresa-a.example",
				Telefono = "+34 612 345 678"
			},
			new Contacto
			{
				Id = "ana.martinez@empresa-a.example",
				Nombre = "Ana",
				Apellido = "Martínez",
				Cargo = "Gerente de Marketing",
				Email = "ana.martinez@empresa-a.example",
				Telefono = "+34 612 987 654"
			},
			new Contacto
			{
				Id = "carlos.gomez@empresa-a.example",
				Nombre = "Carlos",
				Apellido = "Gómez",
				Cargo = "Jefe de Ventas",
				Email = "carlos.gomez@empresa-a.example",
				Telefono = "+34 613 246 813"
			},
			new Contacto
			{
				Id = "laura.sanchez@empresa-a.example",
				Nombre = "Laura",
				Apellido = "Sánchez",
				Cargo = "Responsable de Finanzas",
				Email = "laura.sanchez@empresa-a.example",
				Telefono = "+34 614 135 792"
			},
			new Contacto
			{
				Id = "david.lopez@empresa-a.example",
				Nombre = "David",
				Apellido = "López",
				Cargo = "Director de TI",
				Email = "david.lopez@empresa-a.example",
				Telefono = "+34 615 837 246"
			},
			new Contacto
			{
				Id = "marta.hernandez@empresa-a.example",
				Nombre = "Marta",
				Apellido = "Hernández",
				Cargo = "Coordinadora de Proyectos",
				Email = "marta.hernandez@empresa-a.example",
				Telefono = "+34 616 543 218"
			},
			new Contacto
			{
				Id = "jose.ruiz@empresa-a.example",
				Nombre = "José",
				Apellido = "Ruiz",
				Cargo = "Asesor Legal",
				Email = "jose.ruiz@empresa-a.example",
				Telefono = "+34 617 654 389"
			},
			new Contacto
			{
				Id = "ane.etxeberria@empresa-b.example",
				Nombre = "Ane",
				Apellido = "Etxeberria",
				Cargo = "Diseñadora UX",
				Email = "ane.etxeberria@empresa-b.example",
				Telefono = "+34 612 345 678",
				Descripcion = "Apasionada por mejorar la experiencia del usuario en productos digitales.",
			},
			new Contacto
			{
				Id = "unai.agirre@empresa-c.example",
				Nombre = "Unai",
				Apellido = "Agirre",
				Cargo = "Gerente",
				Email = "unai.agirre@empresa-c.example",
				Telefono = "+34 633 789 432",
				Descripcion = "Lleva tiempo gestionando Pedal Rápido."
			},
			new Contacto
			{
				Id = "nerea.ibarra@empresa-b.example",
				Nombre = "Nerea",
				Apellido = "Ibarra",
				Cargo = "Gerente de Proyectos",
				Email = "nerea.ibarra@empresa-b.example",
				Telefono = "+34 622 987 654",
				Descripcion = "Coordina equipos multidisciplinarios en metodologías ágiles."
			},
			new Contacto
			{
				Id = "iker.zubizarreta@empresa-b.example",
				Nombre = "Iker",
				Apellido = "Zubizarreta",
				Cargo = "Analista de Datos",
				Email = "iker.zubizarreta@empresa-b.example",
				Telefono = "+34 611 234 567",
				Descripcion = "Convierte datos en decisiones estratégicas."
			},
			new Contacto
			{
				Id = "maite.goikoetxea@empresa-b.example",
				Nombre = "Maite",
				Apellido = "Goikoetxea",
				Cargo = "Marketing Digital",
				Email = "maite.goikoetxea@empresa-b.example",
				Telefono = "+34 611 234 567",
				Descripcion = "Crea campañas de alto impacto en redes sociales."
			},
			new Contacto
			{
				Id = "lucia.ramirez@empresa-b.example",
				Nombre = "Lucía",
				Apellido = "Ramírez",
				Cargo = "Diseñadora UX",
				Email = "lucia.ramirez@empresa-b.example",
				Telefono = "+34 644 123 456",
				Descripcion = "Diseña interfaces limpias y usables para móviles y web."
			},
			new Contacto
			{
				Id = "martin.gomez@empresa-b.example",
				Nombre = "Martín",
				Apellido = "Gómez",
				Cargo = "Desarrollador Backend",
				Email = "martin.gomez@empresa-b.example",
				Telefono = "+34 665 456 789",
				Descripcion = "Trabaja principalmente con Node.js y bases de datos relacionales."
			},
			new Contacto
			{
				Id = "valentina.sosa@empresa-b.example",
				Nombre = "Valentina",
				Apellido = "Sosa",
				Cargo = "Gerente de Proyectos",
				Email = "valentina.sosa@empresa-b.example",
				Telefono = "+34 698 081 082",
				Descripcion = "Implementa metodologías ágiles en grandes organizaciones."
			},
			new Contacto
			{
				Id = "julian.pereyra@empresa-b.example",
				Nombre = "Julián",
				Apellido = "Pereyra",
				Cargo = "Analista de Datos",
				Email = "julian.pereyra@empresa-b.example",
				Telefono = "+34 677 205 078",
				Descripcion = "Especialista en visualización de datos con Power BI y Tableau."
			},
			new Contacto
			{
				Id = "camila.herrera@empresa-b.example",
				Nombre = "Camila",
				Apellido = "Herrera",
				Cargo = "Marketing Digital",
				Email = "camila.herrera@empresa-b.example",
				Telefono = "+34 688 341 151",
				Descripcion = "Diseña campañas SEO/SEM y optimiza conversiones."
			},
			new Contacto
			{
				Id = "santiago.vega@empresa-b.example",
				Nombre = "Santiago",
				Apellido = "Vega",
				Cargo = "Ingeniero de Software",
				Email = "santiago.vega@empresa-b.example",
				Telefono = "+34 699 769 993",
				Descripcion = "Desarrolla soluciones con enfoque en calidad y rendimiento."
			},
			new Contacto
			{
				Id = "ana.medina@empresa-b.example",
				Nombre = "Ana",
				Apellido = "Medina",
				Cargo = "Administrativa",
				Email = "ana.medina@empresa-b.example",
				Telefono = "+34 611 830 765",
				Descripcion = "Gestión eficiente del día a día administrativo."
			},
			new Contacto
			{
				Id = "facundo.torres@empresa-b.example",
				Nombre = "Facundo",
				Apellido = "Torres",
				Cargo = "Tester QA",
				Email = "facundo.torres@empresa-b.example",
				Telefono = "+34 622 672 267",
				Descripcion = "Automatiza pruebas funcionales y de regresión."
			},
			new Contacto
			{
				Id = "maria.lopez@empresa-b.example",
				Nombre = "María",
				Apellido = "López",
				Cargo = "Product Owner",
				Email = "maria.lopez@empresa-b.example",
				Telefono = "+34 622 451 341",
				Descripcion = "Traduce la visión del negocio en historias de usuario."
			},
			new Contacto
			{
				Id = "nicolas.fernandez@empresa-b.example",
				Nombre = "Nicolás",
				Apellido = "Fernández",
				Cargo = "Consultor IT",
				Email = "nicolas.fernandez@empresa-b.example",
				Telefono = "+34 611 555 000",
				Descripcion = "Optimiza procesos y sistemas de TI para empresas."
			}
			);
	}
}
