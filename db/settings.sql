-- Settings rows of this installation for PCParametro (load after db/default.sql).
-- Every outside service is the stand-in server at http://127.0.0.1:18080.
-- No procedure decrypts a value read here: all values are plain. ENCRIPTAR/KEY is
-- the key itself; prcaccesstoken uses it to encrypt "user:pass" for its request.

DELETE FROM PCParametro
 WHERE PCParametroTipo IN ('SOF', 'ENCRIPTAR', 'AMAZON', 'ws_access_token', 'ws_rpt_ppnd')
    OR PCParametroAtributo IN ('PRIMA_AVISO_LD', 'PRIMA_AVISO_P');

INSERT INTO PCParametro (PCParametroTipo, PCParametroAtributo, PCParametroValor) VALUES
-- prcobtenertokensof: TOKEN_URL is filled as %1 = TOKEN_APP, %2 = TOKEN_USR,
-- %3 = TOKEN_PASS, then fetched with GET; at most INTENTOS_MAX tries (0 means 3).
('SOF', 'TOKEN_URL',    'http://127.0.0.1:18080/sof/token?app=%1&usr=%2&pass=%3'),
('SOF', 'TOKEN_APP',    'portalcorredores'),
('SOF', 'TOKEN_USR',    'portal'),
('SOF', 'TOKEN_PASS',   'portal-sof-local'),
('SOF', 'INTENTOS_MAX', '3'),
-- prcobtenerpolizaamazon / prcObtenerPolizaEndosoAmazon: %1 = policy number,
-- %2 = version (or "0", or the endorsement number), %3 = SOF token; fetched with GET.
('SOF', 'URL_POLIZA',        'http://127.0.0.1:18080/sof/poliza?poliza=%1&version=%2&token=%3'),
('SOF', 'URL_POLIZA_ENDOSO', 'http://127.0.0.1:18080/sof/endoso?poliza=%1&version=%2&token=%3'),
-- prcaccesstoken: key for Encrypt64 of "user:pass" (this installation's own value).
('ENCRIPTAR', 'KEY', '10b3459b7b94cb05775d45cca69aa847'),
-- prcobtenerdatosamazon: keys passed to the WS_Amazon SOAP service (made-up values).
('AMAZON', 'AccessKey',       'PCLOCAL803A486CBEE53'),
('AMAZON', 'SecretAccessKey', 'SdI5GZwUgm7WGzbqxe9HlSwFJHm95AbwOge3cEff'),
-- prcobtenerestadoprima: day limits; its cursors match the attribute only, any type.
('PRIMA', 'PRIMA_AVISO_LD', '45'),
('PRIMA', 'PRIMA_AVISO_P',  '30'),
-- prcobtenerinfows: 'WS' is read under the type the caller passes (prcaccesstoken
-- passes ws_access_token, prcrptplanpagond ws_rpt_ppnd); the request is a POST to
-- http(s)://host:port + baseurl + WS. The other attributes are read under the
-- same type, so each type carries its own.
('ws_access_token', 'WS',        'accesstoken'),
('ws_access_token', 'host',      '127.0.0.1'),
('ws_access_token', 'port',      '18080'),
('ws_access_token', 'secure',    '0'),
('ws_access_token', 'baseurl',   '/api/'),
('ws_access_token', 'Client_id', 'portalcorredores'),
('ws_access_token', 'username',  'portal-ws'),
('ws_access_token', 'password',  'portal-ws-local'),
('ws_rpt_ppnd',     'WS',        'rptplanpagond'),
('ws_rpt_ppnd',     'host',      '127.0.0.1'),
('ws_rpt_ppnd',     'port',      '18080'),
('ws_rpt_ppnd',     'secure',    '0'),
('ws_rpt_ppnd',     'baseurl',   '/api/'),
('ws_rpt_ppnd',     'Client_id', 'portalcorredores'),
('ws_rpt_ppnd',     'username',  'portal-ws'),
('ws_rpt_ppnd',     'password',  'portal-ws-local');
