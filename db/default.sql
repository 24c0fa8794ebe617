-- Schema of the "Default" data store (MariaDB 10.11).
-- Load into an already created and selected database: mariadb dbname < db/default.sql
--
-- PCPolizaND: the 34 columns read by cursor H002I2 of the syleto web component,
-- in the order of its H002I2_ buffers (src/syleto.InitializeAndCleanup.cs):
--   1 NDPolizaReaseguroFacultativo   2 NDPolizaParticipacionDes       3 NDDeudorId
--   4 NDPreguntaFacturarA            5 NDPlanPagoDocumentado          6 NDMonedaPlanPagoDescripcion
--   7 NDFormaPagoPlanCodigo          8 NDCorredorId                   9 NDPlanPagoTasaInteres
--  10 NDConsultaFechaHora           11 NDPlanPagoCuotas              12 NDPlanPagoDocumentadoFolio
--  13 NDPlanPagoId                  14 NDPlanPagoMontoCLP            15 NDContratanteNombreCompleto
--  16 NDContratanteCodIdentificador 17 NDPlanPagoVigenciaHasta       18 NDFormaPagoPlanDescripcion
--  19 NDPlanPagoMontoFinal          20 NDPlanPagoInteresTotal        21 NDPlanPagoMonto
--  22 NDMonedaPlanPagoCodigo        23 NDPlanPagoPrimerVencimiento   24 NDPlanPagoDiaVencimientoMes
--  25 NDPlanPagoFecha               26 NDPlanPagoCantidadCuotas      27 NDPlanPagoFechaEmision
--  28 NDPolizaEndosoNumeros         29 NDPolizaNumero                30 NDPlanPagoFolio
--  31 NDSesion                      32 PCPolizaNDId                  33 NDPolizaParticipacion
--  34 NDPlanPagoVigenciaDesde
-- NDEstado (A155) is not a column: syleto computes it per row with prcobtenerestadoprima.

DROP TABLE IF EXISTS PCParametro;
CREATE TABLE PCParametro (
  PCParametroID       bigint       NOT NULL AUTO_INCREMENT,
  PCParametroTipo     varchar(400) NULL,
  PCParametroAtributo varchar(400) NULL,
  PCParametroValor    longtext     NULL,
  PRIMARY KEY (PCParametroID),
  KEY IPCParametroTipoAtributo (PCParametroTipo(100), PCParametroAtributo(100))
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS SecUserRole;
CREATE TABLE SecUserRole (
  SecUserId smallint NOT NULL,
  SecRoleId smallint NOT NULL,
  PRIMARY KEY (SecUserId, SecRoleId)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS SecFunctionalityRole;
CREATE TABLE SecFunctionalityRole (
  SecFunctionalityId bigint   NOT NULL,
  SecRoleId          smallint NOT NULL,
  PRIMARY KEY (SecFunctionalityId, SecRoleId)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS PCPolizaND;
CREATE TABLE PCPolizaND (
  NDPolizaReaseguroFacultativo  tinyint(1)    NULL,
  NDPolizaParticipacionDes      varchar(100)  NULL,
  NDDeudorId                    bigint        NULL,
  NDPreguntaFacturarA           tinyint(1)    NULL,
  NDPlanPagoDocumentado         tinyint(1)    NULL,
  NDMonedaPlanPagoDescripcion   varchar(100)  NULL,
  NDFormaPagoPlanCodigo         varchar(20)   NULL,
  NDCorredorId                  bigint        NULL,
  NDPlanPagoTasaInteres         decimal(15,4) NULL,
  NDConsultaFechaHora           datetime      NULL,
  NDPlanPagoCuotas              smallint      NULL,
  NDPlanPagoDocumentadoFolio    varchar(40)   NULL,
  NDPlanPagoId                  bigint        NULL,
  NDPlanPagoMontoCLP            decimal(15,2) NULL,
  NDContratanteNombreCompleto   varchar(200)  NULL,
  NDContratanteCodIdentificador varchar(20)   NULL,
  NDPlanPagoVigenciaHasta       date          NULL,
  NDFormaPagoPlanDescripcion    varchar(100)  NULL,
  NDPlanPagoMontoFinal          decimal(15,2) NULL,
  NDPlanPagoInteresTotal        decimal(15,2) NULL,
  NDPlanPagoMonto               decimal(15,2) NULL,
  NDMonedaPlanPagoCodigo        varchar(10)   NULL,
  NDPlanPagoPrimerVencimiento   date          NULL,
  NDPlanPagoDiaVencimientoMes   smallint      NULL,
  NDPlanPagoFecha               date          NULL,
  NDPlanPagoCantidadCuotas      smallint      NULL,
  NDPlanPagoFechaEmision        date          NULL,
  NDPolizaEndosoNumeros         smallint      NULL,
  NDPolizaNumero                varchar(40)   NULL,
  NDPlanPagoFolio               varchar(40)   NULL,
  NDSesion                      varchar(200)  NULL,
  PCPolizaNDId                  bigint        NOT NULL AUTO_INCREMENT,
  NDPolizaParticipacion         char(1)       NULL,
  NDPlanPagoVigenciaDesde       date          NULL,
  PRIMARY KEY (PCPolizaNDId),
  KEY IPCPolizaNDCorredor (NDCorredorId),
  KEY IPCPolizaNDPlanPago (NDPlanPagoId)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
