-- Stand-in for an AV Pro reader's results database (db1080.db): the tables the program maps
-- (004 ModelBuilderExtensions.ConfigureReaderEntities) with two readings of sample S1 (finished,
-- with a result) and S2 (error).
CREATE TABLE commodity (id INTEGER PRIMARY KEY, commodity_name TEXT);
CREATE TABLE method (id INTEGER PRIMARY KEY, method_name TEXT);
CREATE TABLE toxin (id INTEGER PRIMARY KEY, name TEXT, colour INTEGER NOT NULL);
CREATE TABLE toxinrange (id INTEGER PRIMARY KEY, toxin_id INTEGER NOT NULL, range_num INTEGER);
CREATE TABLE product (number TEXT, name TEXT, test_type_id INTEGER NOT NULL);
CREATE TABLE lot (id INTEGER PRIMARY KEY, lotnumber TEXT, testtype_id INTEGER, qrdata TEXT, strip_lotnumber TEXT, product_number_id TEXT);
CREATE TABLE reading (id INTEGER PRIMARY KEY, user_id INTEGER NOT NULL, sample_id TEXT, toxin_id INTEGER NOT NULL,
  timestamp TEXT NOT NULL, test_type_id INTEGER, lot_id INTEGER NOT NULL, state TEXT, ppm_id INTEGER, tox_range_id INTEGER,
  commodity_id INTEGER, mode TEXT, method_number TEXT, reading_data TEXT, tox_range INTEGER, strip_number TEXT,
  toxin_range TEXT, user_input_id TEXT, rprt_concntr TEXT, operator_uname TEXT, allrange_id INTEGER);
INSERT INTO commodity VALUES (1, 'Corn');
INSERT INTO method VALUES (1, 'Method 1');
INSERT INTO toxin VALUES (1, 'Aflatoxin', 16711680);
INSERT INTO toxinrange VALUES (1, 1, 2);
INSERT INTO product VALUES ('P-1', 'Product 1', 1);
INSERT INTO lot VALUES (1, 'LOT-1', 1, '{"Commodity 1":{"Curve Ranges":{"Range2":7}}}', 'SL-1', 'P-1');
INSERT INTO reading VALUES (1, 1, '6f1c2d3e-0000-4000-8000-000000000001', 1, '2026-12-01 10:00:00', 1, 1, 'FINISHED', NULL, 1,
  1, 'Mtx', '1', '{"NumberTestLines":1,"TestPeaks":[1234.5],"Quotients":[0.42],"ControlPeak":2345.5}', 2, '3',
  '{"LOD":"2","UOD":"100","unit":"ppb"}', 'S1', '{"Concentrations":["12.5"]}', 'op1', NULL);
INSERT INTO reading VALUES (2, 1, '6f1c2d3e-0000-4000-8000-000000000002', 1, '2026-12-01 11:00:00', 1, 1, 'ERROR', NULL, 1,
  1, 'Mtx', '1', '{"NumberTestLines":1,"TestPeaks":[0],"Quotients":[0],"ControlPeak":0}', 2, '4',
  '{"LOD":"2","UOD":"100","unit":"ppb"}', 'S2', '{"Concentrations":["0"]}', 'op1', NULL);
