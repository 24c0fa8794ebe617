-- Schema of the "SOF" data store (MariaDB 10.11).
-- Load into an already created and selected database: mariadb dbname < db/sof.sql
-- Read by prcobtenerversionpoliza (cursor P003O2):
--   SELECT cod_endoso, polizaid, versionid, periodocontable FROM poliza_contabilizada
--   WHERE polizaid = ? AND cod_endoso = ? ORDER BY polizaid LIMIT 1
-- cod_endoso holds the endorsement number as text ("3") and may be NULL, so it is
-- indexed rather than part of the primary key.

DROP TABLE IF EXISTS poliza_contabilizada;
CREATE TABLE poliza_contabilizada (
  polizaid        bigint      NOT NULL,
  versionid       bigint      NOT NULL,
  cod_endoso      varchar(40) NULL,
  periodocontable varchar(20) NOT NULL,
  PRIMARY KEY (polizaid, versionid),
  KEY Ipoliza_contabilizada_endoso (polizaid, cod_endoso)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
