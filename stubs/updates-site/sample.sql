-- Sample rows of the updates website's two databases (stand-in, see server.py), after src/Schema.sql.
-- Colour 101 last changed before the sample local database's date (2026-10-01), colours 102 and 103 after it.
INSERT INTO ColrChart VALUES ('CH1', 'Heritage Colours'), ('CH2', 'Modern Neutrals');
INSERT INTO CrossProd VALUES (1, 2, '2026-09-10', 'admin'), (2, 1, '2026-09-10', 'admin');
INSERT INTO CrossTint VALUES (1, 1, 2, 10, 12, 'red oxide swap', '2026-09-12', 'admin');
INSERT INTO GenericItem VALUES ('G100', 'GEN-W', 'White emulsion', 'Merlin', 'Paint', 'Emulsion', '5L', 'tin', 'White',
    'Matt', 'Matt', 'Pastel', 'Merlin Paints', 'interior', 'active');
INSERT INTO ItemMaster VALUES ('I100', 1, 'Matt emulsion 5L', '5L', 'tin', '5012345678900', 2499),
    ('I101', 2, 'Gloss 1L', '1L', 'tin', '5012345678917', 1299);
INSERT INTO MixRatios VALUES (1, 'Standard', 100, 90, 80, 70, 60, 50, 40, 30, '2026-09-15', 'admin');
INSERT INTO PriceGrp VALUES (1, 1, 1, 2499, 'Matt emulsion 5L'), (2, 2, 1, 1299, 'Gloss 1L');
INSERT INTO ProdDirections VALUES ('MATT', 'Preparation', 'Make sure the surface is clean and dry.');
INSERT INTO ProdProp VALUES (1, 1, 1, 90, 98, 5, 13, 'Pastel', '5L', 'Matt', '2026-09-15', 'admin');
INSERT INTO ProdTintAllow VALUES (1, 1), (1, 2), (2, 1);
INSERT INTO Product VALUES (1, 'MATT', 'Matt Emulsion', 5000, 4900, 100, 1, 1), (2, 'GLOSS', 'Gloss', 1000, 980, 20, 2, 2);
INSERT INTO TextureRatios VALUES (1, 'Smooth', 'Smooth finish', 100, '2026-09-15', 'admin');
INSERT INTO Tinter VALUES (1, 'RO', 'Red Oxide', 100, 1500), (2, 'YO', 'Yellow Oxide', 100, 1400);
INSERT INTO TinterDilution VALUES (1, 1, 100, 50, 25, 12, 6, 'standard', '2026-09-15', 'admin');
INSERT INTO TintProp VALUES (1, 1.9, 1.0, 1.2, 0.1, 'PR101', 'iron oxide', '2026-09-15', 'admin'),
    (2, 1.7, 0.9, 1.1, 0.1, 'PY42', 'iron oxide', '2026-09-15', 'admin');
INSERT INTO TraceTint VALUES (1, 1, 1, 5, '2026-09-15', 'admin');
INSERT INTO ProdColr VALUES (101, 1, 'Rose', '2020-01-01', '2026-09-15', 'admin', 'unchanged since the last update'),
    (102, 1, 'Sand', '2020-01-01', '2026-11-10', 'admin', 'reformulated'),
    (103, 2, 'Sage', '2026-11-20', '2026-11-20', 'admin', 'new colour');
INSERT INTO Formula VALUES (101, 1, 1, 40), (102, 1, 2, 30), (102, 2, 1, 5), (103, 1, 1, 10), (103, 2, 2, 20);
INSERT INTO ColrMaster VALUES (1, 'Rose', 'Dusky Rose', 'CH1', ''), (2, 'Sand', 'Desert Sand', 'CH1', 'reformulated'),
    (3, 'Sage', 'Sage Green', 'CH2', 'new');
