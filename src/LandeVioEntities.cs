using System.Data.Entity;
using System.Data.Entity.Infrastructure;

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
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Autor> Autor { get; set; }
        public virtual DbSet<Genero> Genero { get; set; }
        public virtual DbSet<Persona> Persona { get; set; }
        public virtual DbSet<Usuario> Usuario { get; set; }
        public virtual DbSet<Libro> Libro { get; set; }
        public virtual DbSet<CarritoUsuario> CarritoUsuario { get; set; }
    }
}
