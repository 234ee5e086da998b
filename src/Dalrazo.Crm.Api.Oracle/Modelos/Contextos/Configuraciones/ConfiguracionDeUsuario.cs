/*
 * Maps the Usuario entity onto CRM_USUARIO for Entity Framework Core. It sets column names, length
 * caps and required flags, and stores a self-referencing many-to-many in CRM_USERAUT through the
 * Autoriza join entity. It also seeds users and the directional links between them. Every
 * UsuarioId and UsuarioAutId in the seeded join rows is the Id of a user seeded further down. The
 * two seed sets must change together, or the migration inserts would break the join table's
 * foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Dalrazo.Crm.Api.Abstracciones.Modelos.Dominio;

namespace Dalrazo.Crm.Api.Oracle.Modelos.Contextos.Configuraciones;

[EntityTypeConfiguration(typeof(ConfiguracionDeUsuario))]
public class ConfiguracionDeUsuario : IEntityTypeConfiguration<Usuario>
{
	public const string TABLA = "CRM_USUARIO";

	public void Configure(EntityTypeBuilder<Usuario> entity)
	{
		entity.ToTable(TABLA);
		
		// Nombre, Apellido, Telefono and Cargo are optional, capped at 64, 64, 20 and 50
		// characters. HasMaxLength sets the column size in the generated schema.
		entity.Property(e => e.Nombre)
			.HasColumnName("Nombre")
			.HasMaxLength(64)
			.IsRequired(false);

		entity.Property(e => e.Apellido)
			.HasColumnName("Apellido")
			.HasMaxLength(64)
			.IsRequired(false);

		// Of the text columns configured here, Email is the only required one, with a cap of 100
		// characters.
		entity.Property(e => e.Email)
			.HasColumnName("Email")
			.HasMaxLength(100)
			.IsRequired(true);

		entity.Property(e => e.Telefono)
			.HasColumnName("Telefono")
			.HasMaxLength(20)
			.IsRequired(false);

		entity.Property(e => e.Cargo)
		.HasColumnName("Cargo")
		.HasMaxLength(50)
		.IsRequired(false);

		// Admin must always have a value, so every seeded user sets it explicitly.
		entity.Property(e => e.Admin)
			.HasColumnName("Admin")
			.IsRequired(true);

		// Both navigations sit on Usuario, so each Autoriza row joins two users. UsuarioAutId
		// points to UsuarioAut and UsuarioId points to Usuario. Only the UsuarioId relationship
		// sets cascade delete explicitly, so deleting a user removes the rows where it appears as
		// UsuarioId.
		entity.HasMany(e => e.PermiteUsuarios).WithMany(e => e.PuedeVerUsuarios)
		.UsingEntity<Autoriza>("CRM_USERAUT", l => l.HasOne(a => a.UsuarioAut).WithMany().HasForeignKey(a => a.UsuarioAutId), r => r.HasOne(a => a.Usuario).WithMany().HasForeignKey(a => a.UsuarioId).OnDelete(DeleteBehavior.Cascade), a =>
		{
			// The composite key on both Ids allows each ordered pair only once. Direction matters:
			// the administrator and another user are seeded both ways, as two separate rows.
			a.HasKey(e => new { e.UsuarioId, e.UsuarioAutId });
			a.ToTable("CRM_USERAUT");
			// Seeded join rows must supply both key values, because HasData cannot generate them.
			// Here the administrator is referenced by the Id given to the administrator variable
			// below.
			a.HasData(new Autoriza() { UsuarioId = "lucia.herrera@empresa.example", UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787" });
			a.HasData(new Autoriza() { UsuarioId = "6CADA779-97A7-428A-BE56-97631733D787", UsuarioAutId = "mikel.ibarra@empresa.example" });
			a.HasData(new Autoriza() { UsuarioId = "6CADA779-97A7-428A-BE56-97631733D787", UsuarioAutId = "leire.solano@empresa.example" });
			a.HasData(new Autoriza() { UsuarioId = "mikel.ibarra@empresa.example", UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787" });
			a.HasData(new Autoriza() { UsuarioId = "mikel.ibarra@empresa.example", UsuarioAutId = "ane.olano@empresa.example" });
			a.HasData(new Autoriza() { UsuarioId = "mikel.ibarra@empresa.example", UsuarioAutId = "gorka.urrutia@empresa.example" });
			a.HasData(new Autoriza() { UsuarioId = "mikel.ibarra@empresa.example", UsuarioAutId = "leire.solano@empresa.example" });
			a.HasData(new Autoriza() { UsuarioId = "ane.olano@empresa.example", UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787" });
			a.HasData(new Autoriza() { UsuarioId = "gorka.urrutia@empresa.example", UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787" });
			a.HasData(new Autoriza() { UsuarioId = "leire.solano@empresa.example", UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787" });
			a.HasData(new Autoriza() { UsuarioId = "ander.salaberri@empresa.example", UsuarioAutId = "6CADA779-97A7-428A-BE56-97631733D787" });
		});

		// UsuarioUsuario is kept out of the model, so no column or relationship is mapped for it.
		entity.Ignore(e => e.UsuarioUsuario);

		// The administrator's Id is the value repeated in the join rows above. Changing it here
		// means changing each of those rows too.
		Usuario administrador = new Usuario()
		{
			Id = "6CADA779-97A7-428A-BE56-97631733D787",
			Nombre = "Luis",
			Apellido = "Romero",
			Cargo = "Comercial",
			Email = "luis.romero@empresa.example",
			Telefono = "+34 600 000 001",
			Admin = true
		};

		entity.HasData(administrador);

		// In these users the Id equals the Email value, which is why join rows can refer to them
		// by address. Admin is true for two of them.
		entity.HasData(
			new Usuario
			{
				Id = "mikel.ibarra@empresa.example",
				Nombre = "Mikel",
				Apellido = "Ibarra",
				Cargo = "Responsable de Ventas Regional",
				Email = "mikel.ibarra@empresa.example",
				Telefono = "+34 600 000 002",
				Admin = false
			},
			new Usuario
			{
				Id = "ane.olano@empresa.example",
				Nombre = "Ane",
				Apellido = "Olano",
				Cargo = "Ejecutiva de Cuentas",
				Email = "ane.olano@empresa.example",
				Telefono = "+34 600 000 003",
				Admin = true

			},
			new Usuario
			{
				Id = "gorka.urrutia@empresa.example",
				Nombre = "Gorka",
				Apellido = "Urrutia",
				Cargo = "Jefe de Canal Distribuidores",
				Email = "gorka.urrutia@empresa.example",
				Telefono = "+34 600 000 004",
				Admin = false
			},
			new Usuario
			{
				Id = "leire.solano@empresa.example",
				Nombre = "Leire",
				Apellido = "Solano",
				Cargo = "Gestora Comercial",
				Email = "leire.solano@empresa.example",
				Telefono = "+34 600 000 005",
				Admin = false
			},
			new Usuario
			{
				Id = "ander.salaberri@empresa.example",
				Nombre = "Ander",
				Apellido = "Salaberri",
				Cargo = "Director Comercial",
				Email = "ander.salaberri@empresa.example",
				Telefono = "+34 600 000 006",
				Admin = false
			},
			new Usuario
			{
				Id = "lucia.herrera@empresa.example",
				Nombre = "Lucía",
				Apellido = "Herrera",
				Cargo = "CEO",
				Email = "lucia.herrera@empresa.example",
				Telefono = "+34 600 000 007",
				Admin = true 
			},
			new Usuario
			{
				Id = "martin.pena@empresa.example",
				Nombre = "Martín",
				Apellido = "Peña",
				Cargo = "CTO",
				Email = "martin.pena@empresa.example",
				Telefono = "+34 600 000 008",
				Admin = false

			},
			new Usuario
			{
				Id = "sofia.lara@empresa.example",
				Nombre = "Sofía",
				Apellido = "Lara",
				Cargo = "Gerente de Producto",
				Email = "sofia.lara@empresa.example",
				Telefono = "+34 600 000 009",
				Admin = false
			},
			new Usuario
			{
				Id = "diego.navas@empresa.example",
				Nombre = "Diego",
				Apellido = "Navas",
				Cargo = "Líder de Desarrollo",
				Email = "diego.navas@empresa.example",
				Telefono = "+34 600 000 010",
				Admin = false
			},
			new Usuario
			{
				Id = "paula.rivas@empresa.example",
				Nombre = "Paula",
				Apellido = "Rivas",
				Cargo = "Especialista en UX/UI",
				Email = "paula.rivas@empresa.example",
				Telefono = "+34 600 000 011",
				Admin = false
			},
			new Usuario
			{
				Id = "tomas.pardo@empresa.example",
				Nombre = "Tomás",
				Apellido = "Pardo",
				Cargo = "Analista de Datos",
				Email = "tomas.pardo@empresa.example",
				Telefono = "+34 600 000 012",
				Admin = false
			},
			new Usuario
			{
				Id = "clara.fuentes@empresa.example",
				Nombre = "Clara",
				Apellido = "Fuentes",
				Cargo = "Asistente de Ventas",
				Email = "clara.fuentes@empresa.example",
				Telefono = "+34 600 000 013",
				Admin = false
			});


	}

}
