/*
 * Builds a book with two genres, an author with two books and a reader holding one of them, and
 * creates the SQLite schema from a script when no database file exists. It then saves this, fills
 * the reader's cart with the author's books and prints what a second context reads back.
 */
using System;
using System.IO;
using System.Linq;

namespace BelneLio
{
    public class Program
    {
        public static void Main()
        {
            Libro libro = new Libro { NombreLibro = "Aura", Precio_MXN = 99m, Genero = { new Genero { strNombreGenero = "Novela" }, new Genero { strNombreGenero = "Terror" } } };
            // The Aura instance sits in both the author's and the reader's lists; the context
            // tracks it once, so one row is saved for it.
            Autor autor = new Autor { Persona = new Persona { strNombrePersona = "Carlos" }, Libro = { libro, new Libro { NombreLibro = "Zona", Precio_MXN = 80m } } };
            Usuario usuario = new Usuario { Persona = new Persona { strNombrePersona = "Ana" }, Libro = { libro } };
            using LandeVioEntities db = new LandeVioEntities();
            if (!File.Exists(AppContext.BaseDirectory + "LandeVio.db"))
            {
                db.Database.ExecuteSqlCommand(File.ReadAllText(AppContext.BaseDirectory + "LandeVio.sql"));
            }
            db.Autor.Add(autor);
            db.Usuario.Add(usuario);
            // The cart rows below take their user key from intIdUsuario, which is read only after
            // this save.
            db.SaveChanges();
            foreach (Libro l in autor.Libro)
            {
                db.CarritoUsuario.Add(new CarritoUsuario { Libro = l, intIdUsuario = usuario.intIdUsuario });
            }
            db.SaveChanges();
            using LandeVioEntities leido = new LandeVioEntities();
            Usuario u = leido.Usuario.Find(usuario.intIdUsuario);
            Console.WriteLine("{0}: {1}", u.Persona.strNombrePersona, string.Join(", ", u.Libro.Select(l => l.NombreLibro)));
            foreach (CarritoUsuario c in leido.CarritoUsuario.Where(c => c.intIdUsuario == u.intIdUsuario).ToList())
            {
                Libro l = c.Libro;
                Console.WriteLine("Carrito: {0}, {1} MXN, {2}: {3}", l.NombreLibro, l.Precio_MXN, l.Autor.Persona.strNombrePersona, string.Join(", ", l.Genero.Select(g => g.strNombreGenero)));
            }
        }
    }
}
