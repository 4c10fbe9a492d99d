-- Base escolar: sólo las tablas y columnas que leen los reportes de servicio social.
-- Tipos que aceptan tanto SQL Server como PostgreSQL.

CREATE TABLE dbo.Alumnos (
    clave_unica varchar(10) NOT NULL PRIMARY KEY,
    apellido_paterno varchar(50),
    apellido_materno varchar(50),
    nombre varchar(50),
    email_jalvivio varchar(100)
);

CREATE TABLE dbo.Grados (
    clave_grado int NOT NULL PRIMARY KEY,
    nombre varchar(50)
);

CREATE TABLE dbo.Carreras (
    clave_carrera varchar(10) NOT NULL PRIMARY KEY,
    clave_grado int,
    nombre varchar(100),
    nombrecorto varchar(20)
);

CREATE TABLE dbo.AlumnosCarreras (
    clave_unica varchar(10) NOT NULL,
    clave_carrera varchar(10) NOT NULL,
    clave_plan_estudios varchar(10) NOT NULL,
    clave_grado int,
    generacion int,
    activo int
);

CREATE TABLE dbo.AlumnosDatosFacultad (
    clave_unica varchar(10) NOT NULL,
    clave_carrera varchar(10) NOT NULL,
    clave_plan_estudios varchar(10) NOT NULL,
    promedio decimal(5,2),
    promedio_inscripcion decimal(5,2)
);

CREATE TABLE dbo.AlumnosDatosParticulares (
    clave_unica varchar(10) NOT NULL PRIMARY KEY,
    colonia varchar(100),
    direccion varchar(200),
    telefono varchar(30)
);

CREATE TABLE dbo.Ciclos_SS (
    clave_ciclo_escolar varchar(9) NOT NULL,
    periodo varchar(2) NOT NULL
);

CREATE TABLE dbo.Alumnos_SS (
    clave_unica varchar(10) NOT NULL,
    clave_ciclo_escolar varchar(9) NOT NULL,
    periodo varchar(2) NOT NULL,
    plaza int,
    institucion int,
    departamento int
);

CREATE TABLE dbo.SsocialTipoInstitucion (
    Id_tipoInstitucion int NOT NULL PRIMARY KEY,
    TipoInstitucion varchar(100)
);

CREATE TABLE dbo.SsocialInstituciones (
    Id_TipoInstitucion int NOT NULL,
    Id_Institucion int NOT NULL,
    NombreInstitucion varchar(200)
);

CREATE TABLE dbo.SsocialDepartamentos (
    Id_tipoInstitucion int NOT NULL,
    Id_Institucion int NOT NULL,
    Id_Departamento int NOT NULL,
    NombreDepartamento varchar(200),
    TitularDepartamento varchar(100),
    DescripcionPrograma varchar(500),
    AsesorExterno varchar(100),
    Calle varchar(200),
    Colonia varchar(100),
    Telefono varchar(30),
    Fax_Telefono varchar(30),
    CorreoElectronico varchar(100)
);

CREATE TABLE dbo.Ssocial_Tipo_PrioridadPlaza (
    Clave_Prioridad_Plaza int NOT NULL PRIMARY KEY,
    Descripcion_Prioridad varchar(100)
);

CREATE TABLE dbo.SsocialPlazas (
    Id_tipoInstitucion int NOT NULL,
    Id_Institucion int NOT NULL,
    Id_departamento int NOT NULL,
    Clave_Prioridad_Plaza int
);
