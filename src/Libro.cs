/*
 * Book entity holding prices, links and publication data. It connects one optional Autor, many
 * Genero and Usuario rows, and the cart rows that reference it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace BelneLio
{
    public class Libro
    {
        public Libro()
        {
            // Collections start empty, so a new book can take genres, users and cart rows before
            // saving.
            this.Genero = new HashSet<Genero>();
            this.Usuario = new HashSet<Usuario>();
            this.CarritoUsuario = new HashSet<CarritoUsuario>();
        }

        public int intIdLibor { get; set; }
        public string NombreLibro { get; set; }
        /// <summary>
        /// Null means no author; the name matches Autor's key, so the convention uses it as the
        /// foreign key.
        /// </summary>
        public Nullable<int> intIdAutor { get; set; }
        public Nullable<System.DateTime> dtFechaPublicacion { get; set; }
        public string strLinkImagenLibro { get; set; }
        public string strLinkLibro { get; set; }
        public string strSinopsis { get; set; }
        public string Extencion { get; set; }
        public Nullable<decimal> Precio_MXN { get; set; }
        public Nullable<decimal> Precio_USD { get; set; }

        public virtual Autor Autor { get; set; }
        public virtual ICollection<Genero> Genero { get; set; }
        public virtual ICollection<Usuario> Usuario { get; set; }
        public virtual ICollection<CarritoUsuario> CarritoUsuario { get; set; }
    }
}
