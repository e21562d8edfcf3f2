/*
 * Entity Framework context with a DbSet per entity; OnModelCreating sets the keys and maps the
 * foreign keys that conventions cannot find.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace BelneLio
{
    public class LandeVioEntities : DbContext
    {
        public LandeVioEntities()
            : base("name=LandeVioEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names stay equal to the class names.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // Keys are set by HasKey because none follows the Id naming convention; idPersona
            // differs from Persona's key name, so its foreign key is mapped explicitly.
            modelBuilder.Entity<Autor>().HasKey(a => a.intIdAutor).HasOptional(a => a.Persona).WithMany(p => p.Autor).HasForeignKey(a => a.idPersona);
            modelBuilder.Entity<Genero>().HasKey(g => g.intIdGenero);
            modelBuilder.Entity<Persona>().HasKey(p => p.intIdPersona);
            modelBuilder.Entity<Usuario>().HasKey(u => u.intIdUsuario);
            modelBuilder.Entity<Libro>().HasKey(l => l.intIdLibor);
            // The composite key rejects a duplicate book and user pair.
            modelBuilder.Entity<CarritoUsuario>().HasKey(c => new { c.intidLibro, c.intIdUsuario }).HasRequired(c => c.Libro).WithMany(l => l.CarritoUsuario).HasForeignKey(c => c.intidLibro);
        }

        public virtual DbSet<Autor> Autor { get; set; }
        public virtual DbSet<Genero> Genero { get; set; }
        public virtual DbSet<Persona> Persona { get; set; }
        public virtual DbSet<Usuario> Usuario { get; set; }
        public virtual DbSet<Libro> Libro { get; set; }
        public virtual DbSet<CarritoUsuario> CarritoUsuario { get; set; }
    }
}
