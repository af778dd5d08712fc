-- Base MySQL/MariaDB de Servicios: las tablas que lee y escribe ClsMetodosServicios.
-- Los nombres de tabla respetan mayúsculas y minúsculas tal como aparecen en las consultas.
-- Usuario y contraseña: los de la sección [Database] de Config.ini.

CREATE DATABASE IF NOT EXISTS servicios;
USE servicios;

CREATE TABLE IF NOT EXISTS tbClientes (
  IdCliente INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nombre VARCHAR(150) NOT NULL DEFAULT '',
  NombreComercial VARCHAR(150) NOT NULL DEFAULT '',
  Numero VARCHAR(30) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS tbpersonas (
  IdPersona INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IdTipoPersona INT NOT NULL DEFAULT 1,
  Nombre VARCHAR(100) NOT NULL DEFAULT '',
  Apellido1 VARCHAR(100) NOT NULL DEFAULT '',
  Apellido2 VARCHAR(100) NOT NULL DEFAULT '',
  Telefono VARCHAR(30) NOT NULL DEFAULT '',
  Direccion VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS tbEmpleados (
  idempleado INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IdPersona INT NOT NULL
);

CREATE TABLE IF NOT EXISTS tbSistemas (
  IdSistema INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AcronimoSistema VARCHAR(20) NOT NULL DEFAULT '',
  Sistema VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS tbtiposervicio (
  IdTipoServicio INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IdSistema INT NULL,
  Tiposervicio VARCHAR(100) NOT NULL DEFAULT '',
  Mensualidad DECIMAL(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tbPaquetes (
  IdPaquete INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Paquete VARCHAR(100) NOT NULL DEFAULT '',
  TipoServicio INT NOT NULL
);

CREATE TABLE IF NOT EXISTS tbCatalogos (
  idCatalogo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NumeroCatalogo VARCHAR(30) NULL,
  idBanco INT NULL,
  BancoEmisor VARCHAR(100) NULL,
  NumeroCheque VARCHAR(30) NULL,
  CatalogoA VARCHAR(100) NULL,
  Titular VARCHAR(150) NULL,
  CatalogoB VARCHAR(100) NULL,
  Clabe VARCHAR(30) NULL,
  TipoCatalogo VARCHAR(30) NULL,
  EstatusCatalogo VARCHAR(30) NULL,
  ConfirmaCatalogoEM TINYINT NULL,
  NotificacionEnviada TINYINT NULL,
  DepCheqProceso TINYINT NULL,
  DateCreateCatalogo DATETIME NULL,
  FechaCatalogoRec DATETIME NULL,
  Recordatorio TINYINT NULL,
  CreadoPor VARCHAR(50) NULL,
  ModificadoPor VARCHAR(50) NULL,
  Vendedor VARCHAR(50) NULL,
  FechaDepositoCheque DATETIME NULL,
  TipoPago VARCHAR(30) NULL,
  idTipoPago INT NULL,
  MontoCatalogo DECIMAL(12,2) NULL,
  idMoneda INT NULL,
  idCliente INT NULL,
  Saldo DECIMAL(12,2) NULL,
  Adelanto DECIMAL(12,2) NULL,
  FechaEnvioCorreo DATETIME NULL,
  CorreoEnviado TINYINT NULL
);

CREATE USER IF NOT EXISTS 'ventas'@'localhost' IDENTIFIED BY 'ventas';
GRANT ALL PRIVILEGES ON servicios.* TO 'ventas'@'localhost';
FLUSH PRIVILEGES;
