-- The sample local database CQDB1_3_0_1.sdf that the start makes when there is none, after src/Schema.sql:
-- last updated to 2026-10-01, with the older formulas of colours 101 and 102 and a tinter the updates no longer have.
INSERT INTO LocalState VALUES (1, '2026-07-01', '2026-10-01');
INSERT INTO ProdColr VALUES (101, 1, 'Rose', '2020-01-01', '2026-09-15', 'admin', 'unchanged since the last update'),
    (102, 1, 'Sand', '2020-01-01', '2026-06-01', 'admin', '');
INSERT INTO Formula VALUES (101, 1, 1, 40), (102, 1, 2, 25);
INSERT INTO ColrMaster VALUES (1, 'Rose', 'Dusky Rose', 'CH1', ''), (2, 'Sand', 'Desert Sand', 'CH1', '');
INSERT INTO Tinter VALUES (3, 'BK', 'Black', 100, 1600);
