-- The table IXNOZA of the data store DalriTec.
CREATE TABLE IF NOT EXISTS IXNOZA (
  nro_trans integer NOT NULL,
  seccion char(10) NOT NULL,
  bloque char(10) NOT NULL,
  linea smallint NOT NULL,
  nro_docum integer,
  serie_docum char(10),
  xml text,
  estado_resg char(20),
  pdf bytea,
  observaciones text,
  adenda text,
  nro_dgi char(20),
  formulario char(20) NOT NULL,
  usuario_mod char(20) NOT NULL,
  fecha_mod timestamp(0) NOT NULL,
  terminal_mod char(20) NOT NULL,
  operacion_mod char(20) NOT NULL,
  estado_registro char(20) NOT NULL,
  id_modelo integer,
  pdf_resg bytea,
  PRIMARY KEY (nro_trans, seccion, bloque, linea)
);
