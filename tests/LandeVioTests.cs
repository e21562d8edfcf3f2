/*
 * Each test runs against a database that the constructor rebuilds: it deletes the file, reruns the
 * schema script and seeds reader Ana, book Aura with author Carlos and two genres, and cart rows
 * for Aura and a second book Zona. The tests read through the field context, which Dispose
 * releases.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using Xunit;

namespace BelneLio
{
    public class LandeVioTests : IDisposable
    {
        private LandeVioEntities db = new LandeVioEntities();

        public LandeVioTests()
        {
            // File.Delete does not throw when the file is absent, so the first run also works.
            File.Delete("LandeVio.db");
            using LandeVioEntities db = new LandeVioEntities();
            db.Database.ExecuteSqlCommand(File.ReadAllText("LandeVio.sql"));
            Libro libro = new Libro { NombreLibro = "Aura", Autor = new Autor { Persona = new Persona { strNombrePersona = "Carlos" } }, Genero = { new Genero { strNombreGenero = "Novela" }, new Genero { strNombreGenero = "Terror" } } };
            db.Usuario.Add(new Usuario { Persona = new Persona { strNombrePersona = "Ana" }, Libro = { libro } });
            // Both cart rows assume Ana gets key 1 in the freshly created database.
            db.CarritoUsuario.Add(new CarritoUsuario { Libro = libro, intIdUsuario = 1 });
            db.CarritoUsuario.Add(new CarritoUsuario { Libro = new Libro { NombreLibro = "Zona" }, intIdUsuario = 1 });
            db.SaveChanges();
        }

        public void Dispose()
        {
            this.db.Dispose();
        }

        [Fact]
        public void Catalogo()
        {
            Libro libro = this.db.Libro.First(l => l.NombreLibro == "Aura");
            Assert.Equal("Carlos", libro.Autor.Persona.strNombrePersona);
            // Sorting makes the check independent of the order in which the genres come back.
            Assert.Equal(new[] { "Novela", "Terror" }, libro.Genero.Select(g => g.strNombreGenero).OrderBy(n => n));
        }

        [Fact]
        public void Usuarios()
        {
            Usuario usuario = this.db.Usuario.Single();
            Assert.Equal("Ana", usuario.Persona.strNombrePersona);
            Assert.Equal("Aura", usuario.Libro.Single().NombreLibro);
        }

        [Fact]
        public void Carrito()
        {
            Assert.Equal(new[] { "Aura", "Zona" }, this.db.CarritoUsuario.ToList().Select(c => c.Libro.NombreLibro).OrderBy(n => n));
        }

        [Fact]
        public void ReglasDelCarrito()
        {
            // 1 ya está en el carrito del usuario 1; 99 no existe.
            foreach (int idLibro in new[] { 1, 99 })
            {
                using LandeVioEntities db = new LandeVioEntities();
                db.CarritoUsuario.Add(new CarritoUsuario { intidLibro = idLibro, intIdUsuario = 1 });
                // Each id gets its own context because an entity whose save failed stays pending
                // in its context and would make the next SaveChanges fail for it again.
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
        }
    }
}
