-- MariaDB schema of the security module: tables, the stored procedures the screens call, and
-- the rows of this module's own screens. Loaded by db/servidor.sh into the database `seguridad`.

CREATE TABLE SEGURI_GRUPO (
  seguri_codigo      VARCHAR(10)  NOT NULL PRIMARY KEY,
  seguri_descripcion VARCHAR(100) NOT NULL
);

CREATE TABLE SEGURI_MODULO (
  seguri_codigo      INT          NOT NULL PRIMARY KEY,
  seguri_descripcion VARCHAR(100) NOT NULL,
  seguri_servidor    VARCHAR(100) NOT NULL,
  seguri_base        VARCHAR(100) NOT NULL,
  seguri_estado      BOOLEAN      NOT NULL DEFAULT 0
);

-- Keys are kept as SHA2(key, 256).
CREATE TABLE SEGURI_USUARIO (
  seguri_codigo    VARCHAR(15) NOT NULL PRIMARY KEY,
  seguri_clave     CHAR(64)    NOT NULL,
  seguri_fecreg    DATETIME    NOT NULL,
  seguri_apellidop VARCHAR(50) NOT NULL,
  seguri_apellidom VARCHAR(50) NOT NULL DEFAULT '',
  seguri_nombre1   VARCHAR(50) NOT NULL,
  seguri_nombre2   VARCHAR(50) NOT NULL DEFAULT '',
  seguri_estado    BOOLEAN     NOT NULL DEFAULT 1,
  seguri_email     VARCHAR(50) NULL
);

-- The users of each group.
CREATE TABLE SEGURI_USUXGRUPO (
  seguri_usuario VARCHAR(15) NOT NULL,
  seguri_grupo   VARCHAR(10) NOT NULL,
  PRIMARY KEY (seguri_usuario, seguri_grupo)
);

CREATE TABLE SEGURI_EMPRESA (
  seguri_codigo          VARCHAR(4)   NOT NULL PRIMARY KEY,
  seguri_registro        DATETIME     NOT NULL,
  seguri_nombrecomercial VARCHAR(100) NOT NULL,
  seguri_nombrecompleto  VARCHAR(200) NOT NULL,
  seguri_correo          VARCHAR(100) NOT NULL,
  seguri_ruc             VARCHAR(20)  NOT NULL,
  seguri_estado          BOOLEAN      NOT NULL DEFAULT 1,
  seguri_imagen          LONGBLOB     NOT NULL,
  seguri_pie             VARCHAR(500) NULL
);

-- The work methods (branches) of each company.
CREATE TABLE SEGURI_METODOTRABAJO (
  seguri_empresa   VARCHAR(4)   NOT NULL,
  seguri_codigo    INT          NOT NULL,
  seguri_sucursal  VARCHAR(100) NOT NULL,
  seguri_direccion VARCHAR(200) NULL,
  seguri_telefono1 VARCHAR(20)  NULL,
  seguri_telefono2 VARCHAR(20)  NULL,
  seguri_celular   VARCHAR(20)  NULL,
  seguri_fax       VARCHAR(20)  NULL,
  PRIMARY KEY (seguri_empresa, seguri_codigo)
);

-- The screens of each module; seguri_padre is the parent screen's code, '0' for a root.
CREATE TABLE SEGURI_PANTALLA (
  seguri_modulo       INT          NOT NULL,
  seguri_cod          VARCHAR(10)  NOT NULL,
  seguri_nombrefisico VARCHAR(100) NOT NULL,
  seguri_padre        VARCHAR(10)  NOT NULL DEFAULT '0',
  PRIMARY KEY (seguri_modulo, seguri_cod)
);

-- The rights of a group on a screen.
CREATE TABLE SEGURI_PANTXGRUPO (
  seguri_grupo      VARCHAR(10) NOT NULL,
  seguri_modulo     INT         NOT NULL,
  seguri_pantalla   VARCHAR(10) NOT NULL,
  seguri_insertar   BOOLEAN     NOT NULL DEFAULT 0,
  seguri_modificar  BOOLEAN     NOT NULL DEFAULT 0,
  seguri_eliminar   BOOLEAN     NOT NULL DEFAULT 0,
  seguri_consultar  BOOLEAN     NOT NULL DEFAULT 0,
  seguri_imprimir   BOOLEAN     NOT NULL DEFAULT 0,
  PRIMARY KEY (seguri_grupo, seguri_modulo, seguri_pantalla)
);

-- The groups allowed to approve for each module.
CREATE TABLE SEGURI_APROB_MODXGRUPO (
  seguri_modulo INT         NOT NULL,
  seguri_grupo  VARCHAR(10) NOT NULL,
  PRIMARY KEY (seguri_modulo, seguri_grupo)
);

CREATE TABLE SOL_SEGURI_AUTORIZACIONES (
  seguri_id              INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  seguri_comentarios     VARCHAR(500) NOT NULL,
  seguri_fecAprobacion   DATETIME     NOT NULL,
  seguri_grupo           VARCHAR(10)  NOT NULL,
  seguri_usuarioSolicita VARCHAR(15)  NOT NULL,
  seguri_usuarioAprueba  VARCHAR(15)  NOT NULL
);

-- This module and its own screens under their menu headings.
INSERT INTO SEGURI_MODULO VALUES (1, 'SEGURIDAD', '127.0.0.1', 'seguridad', 1);
INSERT INTO SEGURI_PANTALLA VALUES
  (1, 'M01', 'MANTENIMIENTOS', '0'),
  (1, 'M0101', 'SEGURI_Grupo', 'M01'),
  (1, 'M0102', 'SEGURI_Modulos', 'M01'),
  (1, 'M0103', 'SEGURI_Usu', 'M01'),
  (1, 'M02', 'METODOS DE TRABAJO', '0'),
  (1, 'M0201', 'SEGURI_Empresa', 'M02'),
  (1, 'M0202', 'SEGURI_Metodo', 'M02'),
  (1, 'M03', 'PERMISOS', '0'),
  (1, 'M0301', 'SEGURI_Permisos', 'M03'),
  (1, 'M0302', 'FrmMerge', 'M03'),
  (1, 'M0303', 'SEGURI_Autorizar', 'M03'),
  (1, 'M04', 'REPORTES', '0'),
  (1, 'M0401', 'SEGURI_OpcionesPorGrupo', 'M04'),
  (1, 'M0402', 'SEGURI_UsuarioPorGrupo', 'M04');

DELIMITER //

-- Search procedures take (field, value): field '1' searches the description, any other the code.
CREATE PROCEDURE SEGURI_GRUPO_CS(IN p_campo VARCHAR(2), IN p_valor VARCHAR(110))
BEGIN
  SELECT seguri_codigo AS CODIGO, seguri_descripcion AS DESCRIPCION FROM SEGURI_GRUPO
  WHERE IF(p_campo = '1', seguri_descripcion, seguri_codigo) LIKE p_valor ORDER BY seguri_codigo;
END //

CREATE PROCEDURE SEGURI_GRUPO_T()
BEGIN
  SELECT seguri_codigo, seguri_descripcion FROM SEGURI_GRUPO ORDER BY seguri_codigo;
END //

CREATE PROCEDURE SEGURI_GRUPO_AME(IN p_codigo VARCHAR(10), IN p_descripcion VARCHAR(100), IN p_dato VARCHAR(20))
BEGIN
  IF p_dato = 'NUEVO' THEN
    INSERT INTO SEGURI_GRUPO (seguri_codigo, seguri_descripcion) VALUES (p_codigo, p_descripcion);
  ELSEIF p_dato = 'MODIFICAR' THEN
    UPDATE SEGURI_GRUPO SET seguri_descripcion = p_descripcion WHERE seguri_codigo = p_codigo;
  ELSEIF p_dato = 'ELIMINAR' THEN
    DELETE FROM SEGURI_GRUPO WHERE seguri_codigo = p_codigo;
  END IF;
END //

CREATE PROCEDURE SEGURI_MODULO_CS(IN p_campo VARCHAR(2), IN p_valor VARCHAR(110))
BEGIN
  SELECT seguri_codigo AS CODIGO, seguri_descripcion AS DESCRIPCION FROM SEGURI_MODULO
  WHERE IF(p_campo = '1', seguri_descripcion, seguri_codigo) LIKE p_valor ORDER BY seguri_codigo;
END //

CREATE PROCEDURE SEGURI_MODULO_T()
BEGIN
  SELECT seguri_codigo, seguri_descripcion, seguri_servidor, seguri_base, seguri_estado
  FROM SEGURI_MODULO ORDER BY seguri_codigo;
END //

CREATE PROCEDURE SEGURI_MODULO_AME(IN p_codigo INT, IN p_descripcion VARCHAR(100), IN p_servidor VARCHAR(100),
  IN p_base VARCHAR(100), IN p_estado BOOLEAN, IN p_dato VARCHAR(20))
BEGIN
  IF p_dato = 'NUEVO' THEN
    INSERT INTO SEGURI_MODULO VALUES (p_codigo, p_descripcion, p_servidor, p_base, p_estado);
  ELSEIF p_dato = 'MODIFICAR' THEN
    UPDATE SEGURI_MODULO SET seguri_descripcion = p_descripcion, seguri_servidor = p_servidor,
      seguri_base = p_base, seguri_estado = p_estado WHERE seguri_codigo = p_codigo;
  ELSEIF p_dato = 'ELIMINAR' THEN
    DELETE FROM SEGURI_MODULO WHERE seguri_codigo = p_codigo;
  END IF;
END //

CREATE PROCEDURE SEGURI_USUARIO_CS(IN p_campo VARCHAR(2), IN p_valor VARCHAR(110))
BEGIN
  SELECT seguri_codigo AS CODIGO,
    TRIM(CONCAT_WS(' ', NULLIF(seguri_apellidop, ''), NULLIF(seguri_apellidom, ''), NULLIF(seguri_nombre1, ''), NULLIF(seguri_nombre2, ''))) AS DESCRIPCION
  FROM SEGURI_USUARIO
  WHERE IF(p_campo = '1', CONCAT_WS(' ', NULLIF(seguri_apellidop, ''), NULLIF(seguri_apellidom, ''), NULLIF(seguri_nombre1, ''), NULLIF(seguri_nombre2, '')), seguri_codigo) LIKE p_valor
  ORDER BY seguri_codigo;
END //

CREATE PROCEDURE SEGURI_USUARIO_E(IN p_codigo VARCHAR(15))
BEGIN
  SELECT seguri_codigo, seguri_apellidop, seguri_apellidom, seguri_nombre1, seguri_nombre2, seguri_email, seguri_estado
  FROM SEGURI_USUARIO WHERE seguri_codigo = p_codigo;
END //

-- The screen shows a stored key only as 'CLAVE ENCRIPTADA', so that text never replaces one.
CREATE PROCEDURE SEGURI_USUARIO_AME(IN p_usuario VARCHAR(15), IN p_clave VARCHAR(20), IN p_fecreg DATETIME,
  IN p_apellidop VARCHAR(50), IN p_apellidom VARCHAR(50), IN p_nombre1 VARCHAR(50), IN p_nombre2 VARCHAR(50),
  IN p_estado BOOLEAN, IN p_clanueva VARCHAR(20), IN p_estmod BOOLEAN, IN p_dato VARCHAR(20), IN p_email VARCHAR(50))
BEGIN
  IF p_dato = 'NUEVO' THEN
    INSERT INTO SEGURI_USUARIO VALUES (p_usuario, SHA2(p_clave, 256), p_fecreg, p_apellidop, p_apellidom,
      p_nombre1, p_nombre2, p_estado, p_email);
  ELSEIF p_dato = 'MODIFICAR' THEN
    UPDATE SEGURI_USUARIO SET seguri_apellidop = p_apellidop, seguri_apellidom = p_apellidom,
      seguri_nombre1 = p_nombre1, seguri_nombre2 = p_nombre2, seguri_estado = p_estado, seguri_email = p_email,
      seguri_clave = IF(p_clave = 'CLAVE ENCRIPTADA', seguri_clave, SHA2(p_clave, 256))
    WHERE seguri_codigo = p_usuario;
  ELSEIF p_dato = 'ELIMINAR' THEN
    DELETE FROM SEGURI_USUXGRUPO WHERE seguri_usuario = p_usuario;
    DELETE FROM SEGURI_USUARIO WHERE seguri_codigo = p_usuario;
  END IF;
END //

CREATE PROCEDURE SEGURI_EMPRESA_CS(IN p_campo VARCHAR(2), IN p_valor VARCHAR(110))
BEGIN
  SELECT seguri_codigo AS CODIGO, seguri_nombrecomercial AS DESCRIPCION FROM SEGURI_EMPRESA
  WHERE IF(p_campo = '1', seguri_nombrecomercial, seguri_codigo) LIKE p_valor ORDER BY seguri_codigo;
END //

CREATE PROCEDURE SEGURI_EMPRESA_C(IN p_codigo VARCHAR(4))
BEGIN
  SELECT seguri_codigo, seguri_registro, seguri_nombrecomercial, seguri_nombrecompleto, seguri_correo,
    seguri_ruc, seguri_estado, seguri_imagen, seguri_pie
  FROM SEGURI_EMPRESA WHERE seguri_codigo = p_codigo;
END //

-- INICIALIZAR is the update of a loaded company.
CREATE PROCEDURE SEGURI_EMPRESA_AME(IN p_codigo VARCHAR(4), IN p_registro DATETIME, IN p_nombrecomercial VARCHAR(100),
  IN p_nombrecompleto VARCHAR(200), IN p_correo VARCHAR(100), IN p_ruc VARCHAR(20), IN p_estado BOOLEAN,
  IN p_dato VARCHAR(20), IN p_imagen LONGBLOB, IN p_pie VARCHAR(500))
BEGIN
  IF p_dato = 'NUEVO' THEN
    INSERT INTO SEGURI_EMPRESA VALUES (p_codigo, p_registro, p_nombrecomercial, p_nombrecompleto, p_correo,
      p_ruc, p_estado, p_imagen, p_pie);
  ELSEIF p_dato = 'INICIALIZAR' THEN
    UPDATE SEGURI_EMPRESA SET seguri_registro = p_registro, seguri_nombrecomercial = p_nombrecomercial,
      seguri_nombrecompleto = p_nombrecompleto, seguri_correo = p_correo, seguri_ruc = p_ruc,
      seguri_estado = p_estado, seguri_imagen = p_imagen, seguri_pie = p_pie
    WHERE seguri_codigo = p_codigo;
  ELSEIF p_dato = 'ELIMINAR' THEN
    DELETE FROM SEGURI_EMPRESA WHERE seguri_codigo = p_codigo;
  END IF;
END //

CREATE PROCEDURE SEGURI_METODOTRABAJO_E(IN p_empresa VARCHAR(4))
BEGIN
  SELECT m.seguri_empresa, e.seguri_nombrecomercial, m.seguri_codigo, m.seguri_sucursal, m.seguri_direccion,
    m.seguri_telefono1, m.seguri_telefono2, m.seguri_celular, m.seguri_fax
  FROM SEGURI_METODOTRABAJO m JOIN SEGURI_EMPRESA e ON e.seguri_codigo = m.seguri_empresa
  WHERE m.seguri_empresa = p_empresa ORDER BY m.seguri_codigo;
END //

CREATE PROCEDURE SEGURI_METODOTRABAJO_AME(IN p_empresa VARCHAR(4), IN p_codigo INT, IN p_sucursal VARCHAR(100),
  IN p_direccion VARCHAR(200), IN p_telefono1 VARCHAR(20), IN p_telefono2 VARCHAR(20), IN p_celular VARCHAR(20),
  IN p_fax VARCHAR(20), IN p_dato VARCHAR(20))
BEGIN
  IF p_dato = 'NUEVO' THEN
    INSERT INTO SEGURI_METODOTRABAJO VALUES (p_empresa, p_codigo, p_sucursal, p_direccion, p_telefono1,
      p_telefono2, p_celular, p_fax);
  ELSEIF p_dato = 'MODIFICAR' THEN
    UPDATE SEGURI_METODOTRABAJO SET seguri_sucursal = p_sucursal, seguri_direccion = p_direccion,
      seguri_telefono1 = p_telefono1, seguri_telefono2 = p_telefono2, seguri_celular = p_celular, seguri_fax = p_fax
    WHERE seguri_empresa = p_empresa AND seguri_codigo = p_codigo;
  ELSEIF p_dato = 'ELIMINAR' THEN
    DELETE FROM SEGURI_METODOTRABAJO WHERE seguri_empresa = p_empresa AND seguri_codigo = p_codigo;
  END IF;
END //

CREATE PROCEDURE SEGURI_CARGAR_PANTALLAS(IN p_modulo INT)
BEGIN
  SELECT seguri_cod, seguri_nombrefisico, seguri_modulo, seguri_padre
  FROM SEGURI_PANTALLA WHERE seguri_modulo = p_modulo ORDER BY seguri_cod;
END //

CREATE PROCEDURE SEGURI_PANTXGRUPO_T(IN p_grupo VARCHAR(10), IN p_modulo INT)
BEGIN
  SELECT g.seguri_pantalla, p.seguri_nombrefisico, g.seguri_grupo, g.seguri_modulo, p.seguri_padre,
    g.seguri_insertar, g.seguri_modificar, g.seguri_eliminar, g.seguri_consultar, g.seguri_imprimir
  FROM SEGURI_PANTXGRUPO g
  JOIN SEGURI_PANTALLA p ON p.seguri_modulo = g.seguri_modulo AND p.seguri_cod = g.seguri_pantalla
  WHERE g.seguri_grupo = p_grupo AND g.seguri_modulo = p_modulo ORDER BY g.seguri_pantalla;
END //

CREATE PROCEDURE SEGURI_PANTXGRUPO_AME(IN p_grupo VARCHAR(10), IN p_modulo INT, IN p_pantalla VARCHAR(10),
  IN p_insertar BOOLEAN, IN p_modificar BOOLEAN, IN p_eliminar BOOLEAN, IN p_consultar BOOLEAN,
  IN p_imprimir BOOLEAN, IN p_dato VARCHAR(20))
BEGIN
  IF p_dato = 'NUEVO' THEN
    INSERT INTO SEGURI_PANTXGRUPO VALUES (p_grupo, p_modulo, p_pantalla, p_insertar, p_modificar, p_eliminar,
      p_consultar, p_imprimir);
  ELSEIF p_dato = 'MODIFICAR' THEN
    UPDATE SEGURI_PANTXGRUPO SET seguri_insertar = p_insertar, seguri_modificar = p_modificar,
      seguri_eliminar = p_eliminar, seguri_consultar = p_consultar, seguri_imprimir = p_imprimir
    WHERE seguri_grupo = p_grupo AND seguri_modulo = p_modulo AND seguri_pantalla = p_pantalla;
  ELSEIF p_dato = 'ELIMINAR' THEN
    DELETE FROM SEGURI_PANTXGRUPO
    WHERE seguri_grupo = p_grupo AND seguri_modulo = p_modulo AND seguri_pantalla = p_pantalla;
  END IF;
END //

-- Mode 3: the groups. Mode 4: the users of each group (or of p_grupo), then the company's logo.
-- Mode 5: the screens and rights of each group (or of p_grupo), then the company's logo.
CREATE PROCEDURE SEGURI_REPORTES_VARIOS(IN p_empresa VARCHAR(4), IN p_metodo VARCHAR(10), IN p_grupo VARCHAR(10), IN p_modo INT)
BEGIN
  IF p_modo = 3 THEN
    SELECT seguri_codigo AS GRUPO, seguri_descripcion AS DESCRIPCION FROM SEGURI_GRUPO ORDER BY seguri_codigo;
  ELSEIF p_modo = 4 THEN
    SELECT g.seguri_codigo AS GRUPO, g.seguri_descripcion AS DESCRIPCION, u.seguri_codigo AS USUARIO,
      TRIM(CONCAT_WS(' ', NULLIF(u.seguri_apellidop, ''), NULLIF(u.seguri_apellidom, ''), NULLIF(u.seguri_nombre1, ''), NULLIF(u.seguri_nombre2, ''))) AS NOMBRE,
      u.seguri_estado AS ESTADO
    FROM SEGURI_USUXGRUPO x
    JOIN SEGURI_GRUPO g ON g.seguri_codigo = x.seguri_grupo
    JOIN SEGURI_USUARIO u ON u.seguri_codigo = x.seguri_usuario
    WHERE p_grupo = '' OR g.seguri_codigo = p_grupo
    ORDER BY g.seguri_codigo, u.seguri_codigo;
    SELECT seguri_imagen AS IMAGEN FROM SEGURI_EMPRESA WHERE seguri_codigo = p_empresa;
  ELSEIF p_modo = 5 THEN
    SELECT g.seguri_codigo AS GRUPO, g.seguri_descripcion AS DESCRIPCION, m.seguri_descripcion AS MODULO,
      p.seguri_cod AS PANTALLA, p.seguri_nombrefisico AS NOMBRE, x.seguri_insertar AS INSERTAR,
      x.seguri_modificar AS MODIFICAR, x.seguri_eliminar AS ELIMINAR, x.seguri_consultar AS CONSULTAR
    FROM SEGURI_PANTXGRUPO x
    JOIN SEGURI_GRUPO g ON g.seguri_codigo = x.seguri_grupo
    JOIN SEGURI_MODULO m ON m.seguri_codigo = x.seguri_modulo
    JOIN SEGURI_PANTALLA p ON p.seguri_modulo = x.seguri_modulo AND p.seguri_cod = x.seguri_pantalla
    WHERE p_grupo = '' OR g.seguri_codigo = p_grupo
    ORDER BY g.seguri_codigo, m.seguri_codigo, p.seguri_cod;
    SELECT seguri_imagen AS IMAGEN FROM SEGURI_EMPRESA WHERE seguri_codigo = p_empresa;
  END IF;
END //

-- The active user with that key in a group allowed to approve for the module.
CREATE PROCEDURE SEGURI_APROB_MODXGRUPO_VALIDA(IN p_modulo INT, IN p_clave VARCHAR(20))
BEGIN
  SELECT x.seguri_grupo, u.seguri_codigo
  FROM SEGURI_USUARIO u
  JOIN SEGURI_USUXGRUPO x ON x.seguri_usuario = u.seguri_codigo
  JOIN SEGURI_APROB_MODXGRUPO a ON a.seguri_grupo = x.seguri_grupo AND a.seguri_modulo = p_modulo
  WHERE u.seguri_clave = SHA2(p_clave, 256) AND u.seguri_estado = 1
  LIMIT 1;
END //

DELIMITER ;
