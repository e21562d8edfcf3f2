/*
 * Genre entity whose Libro collection, together with Libro.Genero, forms a many-to-many link
 * between genres and books.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace BelneLio
{
    public class Genero
    {
        public Genero()
        {
            // Starts empty, so adding books never hits null.
            this.Libro = new HashSet<Libro>();
        }

        public int intIdGenero { get; set; }
        public string strNombreGenero { get; set; }

        public virtual ICollection<Libro> Libro { get; set; }
    }
}
