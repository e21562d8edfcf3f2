/*
 * Author entity with an optional link to a Persona through idPersona and the set of Libro rows it
 * is tied to.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace BelneLio
{
    public class Autor
    {
        public Autor()
        {
            // Starts empty, so books can be added before saving.
            this.Libro = new HashSet<Libro>();
        }

        public int intIdAutor { get; set; }
        public Nullable<int> idPersona { get; set; }
        public string strLinkFoto { get; set; }
        public string strDescripcion { get; set; }

        public virtual Persona Persona { get; set; }
        public virtual ICollection<Libro> Libro { get; set; }
    }
}
