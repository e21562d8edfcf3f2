/*
 * User account with an optional Persona link and a many-to-many set of Libro rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace BelneLio
{
    public class Usuario
    {
        public Usuario()
        {
            this.Libro = new HashSet<Libro>();
        }

        public int intIdUsuario { get; set; }
        public string strNombreUsuario { get; set; }
        public string strCorreo { get; set; }
        public string strContraseña { get; set; }
        /// <summary>
        /// Null leaves the user without a Persona; it is named like Persona's key, so the
        /// convention maps it.
        /// </summary>
        public Nullable<int> intIdPersona { get; set; }
        public string Status { get; set; }

        public virtual Persona Persona { get; set; }
        public virtual ICollection<Libro> Libro { get; set; }
    }
}
