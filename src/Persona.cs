/*
 * Person record shared by Autor and Usuario rows, each pointing back through its own foreign key.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace BelneLio
{
    public class Persona
    {
        public Persona()
        {
            // Both start empty, so adding never hits null.
            this.Autor = new HashSet<Autor>();
            this.Usuario = new HashSet<Usuario>();
        }

        public int intIdPersona { get; set; }
        public string strNombrePersona { get; set; }
        public string strApellidoP { get; set; }
        public string strApellidoM { get; set; }
        /// <summary>
        /// Not nullable, so it holds DateTime.MinValue if never set.
        /// </summary>
        public System.DateTime dtFechaNacimiento { get; set; }

        public virtual ICollection<Autor> Autor { get; set; }
        public virtual ICollection<Usuario> Usuario { get; set; }
    }
}
