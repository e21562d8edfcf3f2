/*
 * Cart row pairing one book with one user id.
 */
namespace BelneLio
{
    public class CarritoUsuario
    {
        public int intidLibro { get; set; }
        public int intIdUsuario { get; set; }
        public virtual Libro Libro { get; set; }
    }
}
