CREATE TABLE Persona (intIdPersona INTEGER PRIMARY KEY, strNombrePersona TEXT, strApellidoP TEXT, strApellidoM TEXT, dtFechaNacimiento DATETIME NOT NULL);
CREATE TABLE Autor (intIdAutor INTEGER PRIMARY KEY, idPersona INTEGER REFERENCES Persona, strLinkFoto TEXT, strDescripcion TEXT);
CREATE TABLE Libro (intIdLibor INTEGER PRIMARY KEY, NombreLibro TEXT, intIdAutor INTEGER REFERENCES Autor, dtFechaPublicacion DATETIME, strLinkImagenLibro TEXT, strLinkLibro TEXT, strSinopsis TEXT, Extencion TEXT, Precio_MXN DECIMAL, Precio_USD DECIMAL);
CREATE TABLE Genero (intIdGenero INTEGER PRIMARY KEY, strNombreGenero TEXT);
CREATE TABLE Usuario (intIdUsuario INTEGER PRIMARY KEY, strNombreUsuario TEXT, strCorreo TEXT, strContraseña TEXT, intIdPersona INTEGER REFERENCES Persona, Status TEXT);
CREATE TABLE CarritoUsuario (intidLibro INTEGER NOT NULL REFERENCES Libro, intIdUsuario INTEGER NOT NULL, PRIMARY KEY (intidLibro, intIdUsuario));
CREATE TABLE GeneroLibro (Genero_intIdGenero INTEGER REFERENCES Genero, Libro_intIdLibor INTEGER REFERENCES Libro, PRIMARY KEY (Genero_intIdGenero, Libro_intIdLibor));
CREATE TABLE UsuarioLibro (Usuario_intIdUsuario INTEGER REFERENCES Usuario, Libro_intIdLibor INTEGER REFERENCES Libro, PRIMARY KEY (Usuario_intIdUsuario, Libro_intIdLibor));
